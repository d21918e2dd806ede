using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// Defines if the Communication Buffer Locking must be supported.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 996)]
    public class CommunicationBufferLocking: SwcSupportedFeature, ICommunicationBufferLocking
    {
        [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<SupportBufferLockingEnum> supportBufferLockingDescriptor;
        /// <summary>
        /// Initializes a new instance of the CommunicationBufferLocking
        /// </summary>
        /// <param name="owner">The owner of the new CommunicationBufferLocking</param>
        [GeneratedCode("AR","")]
        public CommunicationBufferLocking(BaseElement owner)
            : base(owner)
        {
        }
        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR","")]
        protected CommunicationBufferLocking(CommunicationBufferLocking source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
            : base(source, newOwner, copyProtocol)
        {
        }
        /// <summary>
        /// Descriptor to access property CommunicationBufferLocking.SupportBufferLocking
        /// <para>
        /// MinOccurs: 0
        /// </para>
        /// <para>
        /// MaxOccurs: 1
        /// </para>
        /// <para>
        /// Standard Symbol: SUPPORT-BUFFER-LOCKING
        /// </para>
        /// </summary>
        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<SupportBufferLockingEnum> SupportBufferLocking
        {
            get
            {
                supportBufferLockingDescriptor = supportBufferLockingDescriptor ?? new PrimitiveDescriptor<SupportBufferLockingEnum>();
                if (!supportBufferLockingDescriptor.IsInitialized)
                {
                    supportBufferLockingDescriptor.Initialize(this, SupportBufferLockingStatic, true, false);
                }
                return supportBufferLockingDescriptor;
            }
        }
        /// <summary>
        /// Static access property to obtain information about CommunicationBufferLocking.SupportBufferLocking
        /// </summary>
        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic SupportBufferLockingStatic
        {
            get
            { 
                return CommunicationBufferLockingStatic.SupportBufferLocking ?? (CommunicationBufferLockingStatic.SupportBufferLocking = new PrimitiveDescriptorStatic("SupportBufferLocking"));
            }
        }
        [GeneratedCode("AR","")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CommunicationBufferLocking(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the content of <paramref name="node"/> element into this instance of a communication buffer locking element.
        /// </summary>
        /// <param name="node">Xml element containing the description of this communication buffer locking element</param>
        /// <param name="atElement">Index to the next element to be processed. The method increments this index </param>
        /// <param name="protocol">Object that collects warning events that might happen as a result of this import</param>
        /// <param name="clearNonSplits">Set this value to false in order to prevent clearing the element's
        /// non-split properties before importing an element of the same type
        ///</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement xelement;
            #region SUPPORT-BUFFER-LOCKING - 0:1
            if((xelement = node.Element(node.Name.Namespace + "SUPPORT-BUFFER-LOCKING")) != null)
            {
                switch(xelement.Value)
                {
                    case "DOES-NOT-SUPPORT-BUFFER-LOCKING":
                        SupportBufferLocking.Set(SupportBufferLockingEnum.NoSupportForBufferLocking);
                        break;
                    case "SUPPORTS-BUFFER-LOCKING":
                        SupportBufferLocking.Set(SupportBufferLockingEnum.BufferLockingSupported);
                        break;
                }
            }
            else if(clearNonSplits)
            {
                SupportBufferLocking.Set(SupportBufferLockingEnum.None);
            }
            #endregion
        }
        /// <summary>
        /// This method serializes the object into XML.
        /// </summary>
        /// <param name="writer">The XML writer used for export.</param>
        /// <param name="autosarProjectFile">The AutosarProjectFile used for export.</param>
        /// <param name="writeNonSplits">If set to true then the complete element is exported, else only the serialized wrapped element is exported (e.g. to split the element)</param>
        /// <param name="splitKeyList">If not empty items in this list will not be serialized since the items are marked as covered by middle split files</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if(writeNonSplits)
			{
                    switch(SupportBufferLocking.Value)
                    {
                        case SupportBufferLockingEnum.NoSupportForBufferLocking:
                            writer.WriteElementString("SUPPORT-BUFFER-LOCKING", "DOES-NOT-SUPPORT-BUFFER-LOCKING");
                            break;
                        case SupportBufferLockingEnum.BufferLockingSupported:
                            writer.WriteElementString("SUPPORT-BUFFER-LOCKING", "SUPPORTS-BUFFER-LOCKING");
                            break;
                    }
			}
		}
		#region HasNonSplits, Delete NonSplits
		/// <summary>
		/// Helper method to delete non split properties
		/// </summary>
		/// <param name="splitKeyList">A hash set containing all split property descriptors. 
		/// The element to clear will be contained in the list, if the current element is the element which should be splitted.
		/// </param>
		protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(SupportBufferLocking))
            {
                SupportBufferLocking.Set(SupportBufferLockingEnum.None);
            }
		}
		/// <summary>
        /// Helper method to check, if all properties to split are successfully exported
        /// </summary>
        /// <param name="node">XML node to the base classes</param>
        /// <param name="splitKeyList">Current list of split keys to prevent cyclical splits of a node</param>
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains("SUPPORT-BUFFER-LOCKING") && node.Element(node.Name.Namespace + "SUPPORT-BUFFER-LOCKING") != null);
		}

        /// <summary>
		/// Helper method to check, if the element has non split properties
		/// </summary>
		/// <param name="splitKeyList">A hash set containing all split property descriptors. </param>
		/// <returns>Returns true, if the element has non split properties</returns>
		protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains(SupportBufferLocking) && SupportBufferLocking.Value != SupportBufferLockingEnum.None);
		}

		#endregion
	}
}
