/*
 * Adds the multilingual LONG-NAME to the short-name handling inherited from Referrable. The long
 * name sits in a descriptor that is created and bound on first access, with a factory that makes a
 * MultilanguageLongName owned by this element. Every XML and split method calls its base first and
 * then handles LONG-NAME, so the long name is read and written after the base content and before
 * any content a subclass adds after its own base call. For splitting, LONG-NAME counts as a
 * non-split property unless its tag (in the XML check) or its descriptor (in the object checks) is
 * in the split key list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element that carries a long name in several languages (LONG-NAME).
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class MultilanguageReferrable : Referrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Stays null until LongName is first read; the getter creates it and binds it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> longNameDescriptor;

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected MultilanguageReferrable(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected MultilanguageReferrable(MultilanguageReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the long name of the element (LONG-NAME).
        /// </summary>
        public ICreateablePropertyDescriptor<IMultilanguageLongName> LongName
        {
            get
            {
                // A descriptor can exist without being initialized, so the IsInitialized check
                // runs separately from the null check.
                longNameDescriptor = longNameDescriptor ?? new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>();
                if (!longNameDescriptor.IsInitialized)
                {
                    // SetNew uses this factory to make a new long name owned by this element.
                    longNameDescriptor.Initialize(this, LongNameStatic, () => new MultilanguageLongName(this));
                }
                return longNameDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="LongName"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LongNameStatic =>
            MultilanguageReferrableStatic.LongName ?? (MultilanguageReferrableStatic.LongName = new PropertyDescriptorStatic("LongName"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            // The tag is looked up in the node's own namespace, so a namespaced ARXML node still
            // matches. An existing long name is reused and read into; otherwise one is created
            // first. Without the tag, the old long name is cleared only when clearNonSplits is
            // set, so reading a split part with it false keeps a long name from another part.
            if ((child = node.Element(node.Name.Namespace + "LONG-NAME")) != null)
            {
                (LongName.Value ?? LongName.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && LongName.Value != null)
            {
                LongName.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Example: with writeNonSplits false and a null split list, nothing is written even if
            // a long name exists. The nested call passes a null split list, so the long name is
            // written whole.
            if (LongName.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName))))
            {
                writer.WriteStartElement("LONG-NAME");
                LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Works on raw XML, so the split list holds tag names here rather than descriptors.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("LONG-NAME") && node.Element(node.Name.Namespace + "LONG-NAME") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(LongName) && LongName.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The long name survives only when its descriptor is listed as a split key.
            if (!splitKeyList.Contains(LongName))
            {
                LongName.Clear();
            }
        }
    }
}
