/*
 * Holds an element's optional artifact descriptor, its list of dependency usages and its optional
 * variation point, and maps them to and from XML. Each value is reached through a property
 * descriptor that is built on first use and then cached; the descriptor wraps lambdas over the
 * private fields. ReadFromXml first lets the base class read its own content. It then expects
 * ARTIFACT-DESCRIPTOR, USAGES and VARIATION-POINT in that fixed order, clearing any value whose
 * element is missing. WriteToXml writes the same three elements in the same order and leaves out
 * empty ones.
 */
using System;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
[ContextID(101, 700, 332)]
[Persistent]
public class DependencyOnArtifact : Identifiable, IDependencyOnArtifact
{
    #region fields

    /// <summary>
    /// Backing value for ArtifactDescriptor; while it is null, WriteToXml writes no
    /// ARTIFACT-DESCRIPTOR element.
    /// </summary>
    private AutosarEngineeringObject artifactDescriptor;
    private ICreateablePropertyDescriptor<IAutosarEngineeringObject> artifactDescriptorDescriptor;
    /// <summary>
    /// Holds the usage values as integers, while the Usages descriptor exposes them as
    /// DependencyUsageEnum and reaches this list through its getter lambda.
    /// </summary>
    private TrackedList<int> usages = new TrackedList<int>();
    private IPrimitiveListDescriptor<DependencyUsageEnum> usagesDesriptor;
    private VariationPoint variationPoint;
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

    #endregion

#region public members

    [Obsolete("Only ORM purposes")]
    protected DependencyOnArtifact() { }

    /// <summary>
    /// Delegates to the named constructor, using a name that ElementNameHelper derives from
    /// DefaultName for the given owner.
    /// </summary>
    public DependencyOnArtifact(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

    static string DefaultName { get { const string defaultName = "DependencyOnArtifact"; return defaultName; } }

    public DependencyOnArtifact(String name, BaseElement owner) : base(name, owner) { }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IAutosarEngineeringObject> ArtifactDescriptor
    {
        get
        {
            // The descriptor is created once and cached. Its lambdas cast the owner they receive,
            // so they work on whichever DependencyOnArtifact the descriptor hands them.
            if (artifactDescriptorDescriptor == null)
            {
                CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>.Checks checks = new CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>.Checks();
                #region Checks
                #endregion
                CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject> descriptor = new CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>("ArtifactDescriptor", this,
                    owner => ((DependencyOnArtifact)owner).artifactDescriptor,
                    (owner, value) => ((DependencyOnArtifact)owner).artifactDescriptor = value,
                    owner => new AutosarEngineeringObject((DependencyOnArtifact)owner),
                    checks, true, true);
                artifactDescriptorDescriptor = descriptor;
            }
            return artifactDescriptorDescriptor;
        }
    }

    [UncheckedGetter]
    public IPrimitiveListDescriptor<DependencyUsageEnum> Usages
    {
        get
        {
            // Lazily built like ArtifactDescriptor; its getter lambda returns the live usages list
            // itself.
            if (usagesDesriptor == null)
            {
                PrimitiveListDescriptor<DependencyUsageEnum>.Checks checks = new PrimitiveListDescriptor<DependencyUsageEnum>.Checks();
                #region Checks
                #endregion
                PrimitiveListDescriptor<DependencyUsageEnum> descriptor = new PrimitiveListDescriptor<DependencyUsageEnum>("Usages", this,
                    owner => ((DependencyOnArtifact)owner).usages,
                    checks, true, null, 1, 255);
                usagesDesriptor = descriptor;
            }
            return usagesDesriptor;
        }
    }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            if (variationPointDescriptor == null)
            {
                CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                #region Checks
                #endregion
                CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this,
                    owner => ((DependencyOnArtifact)owner).variationPoint,
                    (owner, value) => ((DependencyOnArtifact)owner).variationPoint = value,
                    owner => new VariationPoint((DependencyOnArtifact)owner),
                    checks, true, false);
                variationPointDescriptor = descriptor;
            }
            return variationPointDescriptor;
        }
    }

    #endregion

    #region protected members

    protected DependencyOnArtifact(DependencyOnArtifact source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new DependencyOnArtifact(this, newOwner, copyProtocol);
    }

    #endregion

    #region implements XML serialization

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
        base.ReadFromXml(reader, header);

        // If the element is present, an existing descriptor object is reused and re-read in place,
        // and a new one is created only when none exists. If the element is absent, any earlier
        // value is cleared, so reading into an existing object leaves no stale descriptor behind.
        if (reader.IsStartElement("ARTIFACT-DESCRIPTOR", reader.NamespaceURI))
        {
            ARObject value = (ARObject)ArtifactDescriptor.Value;
            if (value == null)
            {
                value = (ARObject)ArtifactDescriptor.SetNew();
            }
            value.ReadFromXml(reader);
            // Moves the reader on after the child has been read, so the USAGES check below starts
            // from the next node.
            XmlReaderHelper.SkipOutToNext(reader);
        }
        else if (ArtifactDescriptor.Value != null)
        {
            ArtifactDescriptor.Clear();
        }
        // The list is cleared before the element check. A missing USAGES element therefore leaves
        // the list empty, and each read replaces the items instead of appending to them.
        Usages.Clear();
        if (reader.IsStartElement("USAGES", reader.NamespaceURI))
        {
            // An empty USAGES element without attributes has no children and no separate end tag.
            // Stepping into it with Read would break the end-tag loop below, so the whole element
            // is skipped.
            if (reader.IsEmptyElement && !reader.HasAttributes)
            {
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                reader.Read();
                reader.MoveToContent();
                // Runs until the closing USAGES tag. ReadElementContentAsString consumes each
                // child, and MoveToContent then skips any whitespace before the next child or the
                // end tag.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.IsEmptyElement && !reader.HasAttributes)
                    {
                        // An empty child without attributes adds no entry to the list.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    else
                    {
                        // The text is matched exactly and with case. Any other text, such as
                        // "Link" or "TEST", is stored as undef, so the number of entries still
                        // matches the number of elements read.
                        switch (reader.ReadElementContentAsString())
                        {
                            case "BUILD":
                                Usages.Add(DependencyUsageEnum.BUILD);
                                break;
                            case "CODEGENERATION":
                                Usages.Add(DependencyUsageEnum.CODEGENERATION);
                                break;
                            case "COMPILE":
                                Usages.Add(DependencyUsageEnum.COMPILE);
                                break;
                            case "EXECUTE":
                                Usages.Add(DependencyUsageEnum.EXECUTE);
                                break;
                            case "LINK":
                                Usages.Add(DependencyUsageEnum.LINK);
                                break;
                            default:
                                Usages.Add(DependencyUsageEnum.undef);
                                break;
                        }
                    }
                    reader.MoveToContent();
                }
                // After the loop the reader sits on the USAGES end tag, and this moves past it to
                // the VARIATION-POINT check.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
        {
            // Handled the same way as the artifact descriptor: the existing object is reused, or a
            // new one is created, and a missing element clears the value.
            ARObject value = (ARObject)VariationPoint.Value;
            if (value == null)
            {
                value = (ARObject)VariationPoint.SetNew();
            }
            value.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
        }
        else if (VariationPoint.Value != null)
        {
            VariationPoint.Clear();
        }
    }

    /// <summary>
    /// The element order must match ReadFromXml, because the reader only checks for each element at
    /// its expected position.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
        base.WriteToXml(writer);

        if (artifactDescriptor != null)
        {
            writer.WriteStartElement("ARTIFACT-DESCRIPTOR");
            ((ARObject)artifactDescriptor).WriteToXml(writer);
            writer.WriteEndElement();
        }

        // An empty list produces no USAGES element, which reads back as an empty list.
        if (Usages.Count > 0)
        {
            writer.WriteStartElement("USAGES");
            foreach (var item in Usages)
            {
                switch (item)
                {
                    case DependencyUsageEnum.BUILD:
                        writer.WriteElementString("USAGE", "BUILD");
                        break;
                    case DependencyUsageEnum.CODEGENERATION:
                        writer.WriteElementString("USAGE", "CODEGENERATION");
                        break;
                    case DependencyUsageEnum.COMPILE:
                        writer.WriteElementString("USAGE", "COMPILE");
                        break;
                    case DependencyUsageEnum.EXECUTE:
                        writer.WriteElementString("USAGE", "EXECUTE");
                        break;
                    case DependencyUsageEnum.LINK:
                        writer.WriteElementString("USAGE", "LINK");
                        break;
                    // undef entries are written as nothing. For example, reading USAGE values
                    // BUILD and FOO gives [BUILD, undef], and writing that back emits only BUILD.
                    // A list made only of undef entries is written as an empty USAGES element.
                    default:
                        break;
                }
            }
            writer.WriteEndElement();
        }

        // Written last, to match the read order; a null variation point writes no element, and
        // reading that back clears the value.
        if (variationPoint != null)
        {
            writer.WriteStartElement("VARIATION-POINT");
            ((ARObject)variationPoint).WriteToXml(writer);
            writer.WriteEndElement();
        }

    }
    #endregion
}
}
