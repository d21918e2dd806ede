/*
 * Defines the serializable property sets of port prototypes. The abstract PortPrototypeProps only
 * passes its owner, or a copy source, up to ARObject. RPortPrototypeProps adds one enum value,
 * SearchIntention, and stores it in a descriptor that is created and initialized on first access.
 * It maps the value to and from a SEARCH-INTENTION element in ARXML. Reading, writing, clearing
 * and the non-split checks each run the base class first and then handle this one element, and the
 * split key lists decide whether this file part owns it.
 */
#pragma warning disable 1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so shared
    /// references stay shared. The class declares only constructors, so derived classes supply
    /// every property.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1012)]
    public abstract class PortPrototypeProps: torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IPortPrototypeProps
    {
        /// <summary>
        /// Passes the owning element to ARObject; the class adds no state of its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public PortPrototypeProps(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner): base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor for derived copy constructors; it forwards the source, the new owner
        /// and the copy protocol unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected PortPrototypeProps(PortPrototypeProps source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        
    }
}
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1011)]
    public class RPortPrototypeProps : PortPrototypeProps, IRPortPrototypeProps
    {
        /// <summary>
        /// Stays null until SearchIntention is first read. With EmitDefaultValue=false, the data
        /// contract serializer leaves out a null field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum> searchIntentionDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public RPortPrototypeProps(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner): base(owner)
        {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected RPortPrototypeProps(RPortPrototypeProps source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// The descriptor is created and initialized on first access, so callers always get a
        /// usable descriptor and never see the null field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum> SearchIntention
        {
            get
            {
                searchIntentionDescriptor = searchIntentionDescriptor ?? new PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum>();
                // The IsInitialized check makes Initialize run once per descriptor, even when the
                // getter is called many times.
                if(!searchIntentionDescriptor.IsInitialized)
                {
                    searchIntentionDescriptor.Initialize(this, SearchIntentionStatic, true, false);
                }
                return searchIntentionDescriptor;
            }
        }

        /// <summary>
        /// A single static descriptor is shared by every instance and cached in
        /// RPortPrototypePropsStatic.SearchIntention. It is created on first access under the name
        /// "SearchIntention".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SearchIntentionStatic
        {
            get => RPortPrototypePropsStatic.SearchIntention ?? (RPortPrototypePropsStatic.SearchIntention = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SearchIntention"));
        }

        /// <summary>
        /// The copy machinery calls this to build the clone under newOwner, which goes through the
        /// protected copy constructor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new RPortPrototypeProps(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Base properties are read first; then only the child element in the same XML
            // namespace as node is looked up.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var nonSplitValue1 = node.Element(node.Name.Namespace + "SEARCH-INTENTION");
            if(nonSplitValue1 != null)
            {
                // Text that matches neither case leaves the current value unchanged. For example,
                // "SEARCH-FOR-SPECIFIC-INSTANCE" sets SearchForSpecificInstance.
                switch(nonSplitValue1.Value)
                {
                    case "SEARCH-FOR-ALL-INSTANCES":
                    {
                        SearchIntention.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.SearchForAllInstances);
                        break;
                    }
                    case "SEARCH-FOR-SPECIFIC-INSTANCE":
                    {
                        SearchIntention.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.SearchForSpecificInstance);
                        break;
                    }
                }
            }
            else if(clearNonSplits)
            {
                SearchIntention.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.Unset);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Nothing is written when writeNonSplits is false. Unset, or any other value, matches
            // no case and writes no element, so Unset reads back as a missing element.
            if(writeNonSplits)
            {
                switch(SearchIntention.Value)
                {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.SearchForAllInstances:
                    {
                        writer.WriteElementString("SEARCH-INTENTION", "SEARCH-FOR-ALL-INSTANCES");
                        break;
                    }
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.SearchForSpecificInstance:
                    {
                        writer.WriteElementString("SEARCH-INTENTION", "SEARCH-FOR-SPECIFIC-INSTANCE");
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets SearchIntention to Unset unless its descriptor is in splitKeyList; base
        /// properties are cleared first.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(SearchIntention))
            {
                SearchIntention.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.Unset);
            }
        }
        
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            // True if the base finds non-split content, or if SEARCH-INTENTION is not a split key
            // and the node has that element in its own namespace.
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("SEARCH-INTENTION") && (node.Element(node.Name.Namespace + "SEARCH-INTENTION") != null));
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The in-memory counterpart of the XML check: the value counts only when it is not
            // Unset and its descriptor is not a split key.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(SearchIntention) && (this.SearchIntention.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SearchIntentionEnum.Unset));
        }
    }
    #pragma warning restore 1591
}
