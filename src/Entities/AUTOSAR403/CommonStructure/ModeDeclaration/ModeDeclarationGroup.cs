/*
 * Models an AUTOSAR mode declaration group that is stored through the ORM. Its initial-mode
 * reference, mode declaration list and on-transition value are exposed through descriptors that
 * are built on first use and wrap private fields. ReadFromXml first clears each property and then
 * fills it from the matching child element, so any element missing from the XML leaves that
 * property empty. Declarations are matched to existing children by short name and reused, and new
 * ones are created. WriteToXml emits the same three elements in the same order and skips any that
 * are unset or empty.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Provides functionality for the ModeDeclarationGroup element.
    /// </summary>
    [ContextID(101, 700, 169)]
    [Persistent]
    public class ModeDeclarationGroup : ARElement, IModeDeclarationGroup
    {
        /// <summary>
        /// Backing field for the InitialModeRef descriptor; WriteToXml also reads it directly.
        /// </summary>
        private ObjectReference initialModeRef;
        private IORPropertyDescriptor<IModeDeclaration> initialModeRefDescriptor;
        private ICreateableListDescriptor<IModeDeclaration> modeDeclarationsDescriptor;
        /// <summary>
        /// Null means no value, and WriteToXml then omits ON-TRANSITION-VALUE.
        /// </summary>
        private uint? onTransitionValue;
        private IPrimitiveDescriptor<uint?> onTransitionValueDescriptor;

        /// <summary>
        /// Customizes the descriptor of the <see cref="ModeDeclarations"/> collection by enabling the default sorting.
        /// </summary>
        private void ModeDeclarationsCustomDescriptor(CreateableListDescriptor<IModeDeclaration, ModeDeclaration> descriptor)
        {
            // While this flag is set, ReadFromXml skips its reordering branch, because that branch
            // requires IsDefaultSorting to be false.
            descriptor.IsDefaultSorting = true;
        }

        /// <summary>
        /// Initialized at declaration, so the list exists even for instances built through the ORM
        /// constructor; the ModeDeclarations descriptor reaches it through its accessor lambda.
        /// </summary>
        private IList<ModeDeclaration> modeDeclarations = new List<ModeDeclaration>();

        /// <summary>
        /// Reserved for the ORM and leaves every field at its initializer.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ModeDeclarationGroup()
        {
        }

        /// <summary>
        /// Builds a default name from the owner and DefaultName, then chains to the named
        /// constructor.
        /// </summary>
        public ModeDeclarationGroup(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, (string)null), owner)
        {
        }

        private static string DefaultName
        {
            get { return "ModeDeclarationGroup"; }
        }

        public ModeDeclarationGroup(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; only the base constructor copies state here.
        /// </summary>
        protected ModeDeclarationGroup(ModeDeclarationGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter]
        public IORPropertyDescriptor<IModeDeclaration> InitialModeRef
        {
            get
            {
                // Built once per instance and cached, so later calls return the same descriptor.
                if (initialModeRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<IModeDeclaration>.Checks();
                    // The getter and setter lambdas cast the owner back to this type to reach the
                    // private field.
                    initialModeRefDescriptor = new ORPropertyDescriptor<IModeDeclaration>(
                        "InitialModeRef",
                        this,
                        owner => ((ModeDeclarationGroup)owner).initialModeRef,
                        (owner, value) => ((ModeDeclarationGroup)owner).initialModeRef = value,
                        checks,
                        true,
                        true);
                }
                return initialModeRefDescriptor;
            }
        }

        public ICreateableListDescriptor<IModeDeclaration> ModeDeclarations
        {
            get
            {
                if (modeDeclarationsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IModeDeclaration, ModeDeclaration>.Checks();
                    // The factory lambda makes each new ModeDeclaration owned by the element
                    // passed in, which is this group when AddNew is called.
                    var descriptor = new CreateableListDescriptor<IModeDeclaration, ModeDeclaration>(
                        "ModeDeclarations",
                        this,
                        owner => ((ModeDeclarationGroup)owner).modeDeclarations,
                        owner => new ModeDeclaration(owner),
                        checks,
                        true,
                        (Func<BaseElement, IMixedContentDescriptor>)null,
                        1,
                        255);
                    // Customized before it is cached, so no caller ever sees the descriptor
                    // without default sorting.
                    ModeDeclarationsCustomDescriptor(descriptor);
                    modeDeclarationsDescriptor = descriptor;
                }
                return modeDeclarationsDescriptor;
            }
        }

        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> OnTransitionValue
        {
            get
            {
                if (onTransitionValueDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<uint?>.Checks();
                    onTransitionValueDescriptor = new PrimitiveDescriptor<uint?>(
                        "OnTransitionValue",
                        this,
                        owner => ((ModeDeclarationGroup)owner).onTransitionValue,
                        (owner, value) => ((ModeDeclarationGroup)owner).onTransitionValue = value,
                        checks,
                        true,
                        false);
                }
                return onTransitionValueDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationGroup(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own elements first, leaving the reader on the first element that
            // belongs to this class; the checks below depend on that order.
            base.ReadFromXml(reader, header);

            ((IPropertyDescriptor<IModeDeclaration>)InitialModeRef).Clear();
            // Optional element; if it is absent, the reference stays cleared.
            if (reader.IsStartElement("INITIAL-MODE-REF", reader.NamespaceURI))
            {
                string referenceDestination;
                string referencePath;
                ObjectReference reference = XmlReaderHelper.ReadObjectReferenceContent(reader, out referenceDestination, out referencePath);
                InitialModeRef.Set(reference, referenceDestination, referencePath);
            }

            if (reader.IsStartElement("MODE-DECLARATIONS", reader.NamespaceURI))
            {
                // A bare <MODE-DECLARATIONS/> is skipped, so no child is marked as touched in this
                // read.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps past the container's start tag to its first child.
                    reader.Read();
                    reader.MoveToContent();
                    var declarationList = (IListDescriptor<IModeDeclaration>)ModeDeclarations;
                    int position = 0;
                    // The loop ends when ReadIdentifiableHeader returns null.
                    for (IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                         childHeader != null;
                         childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader))
                    {
                        int existingIndex;
                        // Looks for an existing declaration with the same short name;
                        // existingIndex receives its current position.
                        ARObject child = XmlReaderHelper.TryGetByShortName(ModeDeclarations, childHeader.ShortName, out existingIndex, false);
                        if (child == null)
                        {
                            child = (ARObject)ModeDeclarations.AddNew();
                        }
                        else if (!declarationList.IsDefaultSorting && position != existingIndex)
                        {
                            // Example: with A at index 0 and B at 1, XML order B, A gives B
                            // position 0 and existingIndex 1, so B moves to 0.
                            declarationList.TryMove((IModeDeclaration)child, position);
                        }
                        position++;
                        ((Referrable)child).TouchedByXmlRead = true;
                        // The child reads its own content, and SkipOutToNext then moves past its
                        // end tag to the next sibling.
                        child.ReadFromXml(reader, childHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Leaves the MODE-DECLARATIONS container.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs even when the container is absent; TouchedByXmlRead marks the children this
            // read saw.
            XmlReaderHelper.DeleteUntouched(ModeDeclarations);

            // Resets the value to null, so an absent element results in no value.
            OnTransitionValue.Set(default(uint?));
            if (reader.IsStartElement("ON-TRANSITION-VALUE", reader.NamespaceURI))
            {
                // An element with content or attributes is parsed; an empty one is skipped, and
                // the value stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    OnTransitionValue.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Written only when the reference has a non-empty export path; a reference without one
            // is dropped on write.
            if (initialModeRef != null && !string.IsNullOrEmpty(initialModeRef.ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, initialModeRef, "INITIAL-MODE-REF");
            }

            // An empty list writes no container, which a later read handles like an absent
            // element.
            if (((IListDescriptor<IModeDeclaration>)ModeDeclarations).Count > 0)
            {
                writer.WriteStartElement("MODE-DECLARATIONS");
                foreach (ModeDeclaration declaration in (IEnumerable<IModeDeclaration>)ModeDeclarations)
                {
                    writer.WriteStartElement("MODE-DECLARATION");
                    declaration.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (onTransitionValue.HasValue)
            {
                // Invariant formatting keeps the number's text independent of the thread culture.
                writer.WriteElementString("ON-TRANSITION-VALUE", onTransitionValue.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }
    }
}
