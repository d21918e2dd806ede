using System.CodeDom.Compiler;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Definition of one potential wait point. A wait point is a point within the flow of events at which the RTE may
    /// perform a wait operation.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 296)]
    public class WaitPoint: Identifiable, IWaitPoint, ICanBeCleanedUp
    {

        /// <summary>
        /// Determines if the data on the element can be cleaned up. To do this, all required properties must be set and
        /// the required references must point to existing elements.
        /// </summary>
        /// <returns>Returns the reason why the element can be cleaned up, or null if it cannot.</returns>
        public RawMessage GetCleanUpReason()
        {
            if(TriggerRef.Value == null)
            {
                return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage(nameof(TriggerRef));
            }
            return null;
        }

        [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> timeoutDescriptor;
        [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue-3)]
        private ARPropertyDescriptor<WaitPointSubtypes.ITriggerRef> triggerRefDescriptor;

        /// <summary>
        /// Initializes a new instance of the WaitPoint
        /// </summary>
        /// <param name="owner">The owner of the new WaitPoint</param>
        [GeneratedCode("AR","")]
        public WaitPoint(BaseElement owner)
            :this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR","")]
        private static string DefaultName
        {
            get
            {
                return "WaitPoint"; 
            }
        }

        /// <summary>
        /// Initializes a new instance of the WaitPoint
        /// </summary>
        /// <param name="name">The new name of the WaitPoint</param>
        /// <param name="owner">The owner of the new WaitPoint</param>
        [GeneratedCode("AR","")]
        public WaitPoint(string name, BaseElement owner)
            :base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR","")]
        protected WaitPoint(WaitPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Descriptor to access property WaitPoint.Timeout
        /// <para>
        /// MinOccurs: 0
        /// </para>
        /// <para>
        /// MaxOccurs: 1
        /// </para>
        /// <para>
        /// Standard Symbol: TIMEOUT
        /// </para>
        /// </summary>
        [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<double?> Timeout
        {
            get
            {
                timeoutDescriptor = timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!timeoutDescriptor.IsInitialized)
                {
                    timeoutDescriptor.Initialize(this, TimeoutStatic, true, false);
                }
                return timeoutDescriptor;
            }
        }

        /// <summary>
        /// Static access property to obtain information about WaitPoint.Timeout
        /// </summary>
        [GeneratedCode("AR","")]
        public static IPrimitiveDescriptorStatic TimeoutStatic
        {
            get
            { 
                return WaitPointStatic.Timeout ?? (WaitPointStatic.Timeout = new PrimitiveDescriptorStatic("Timeout"));
            }
        }

        /// <summary>
        /// Descriptor to access property WaitPoint.TriggerRef.
        /// <para>
        /// MinOccurs: 1
        /// </para>
        /// <para>
        /// MaxOccurs: 1
        /// </para>
        /// <para>
        /// Standard Symbol: TRIGGER-REF
        /// </para>
        /// </summary>
        /// <remarks>
        /// Reference to the RTE event for which the wait function is evaluated, for example, WaitForSender/ServerTimeout in case of client server blocking calls.
        /// </remarks>
        [GeneratedCode("AR","")]
        public IARPropertyDescriptor<WaitPointSubtypes.ITriggerRef> TriggerRef
        {
            get
            {
                triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<WaitPointSubtypes.ITriggerRef>();
                if (!triggerRefDescriptor.IsInitialized)
                {
                    triggerRefDescriptor.Initialize(this, TriggerRefStatic, true, false, false, false);
                }
                return triggerRefDescriptor;
            }
        }

        /// <summary>
        /// Static access property to obtain information about WaitPoint.TriggerRef
        /// </summary>
        [GeneratedCode("AR","")]
        public static IPropertyDescriptorStatic TriggerRefStatic
        {
            get
            { 
                return WaitPointStatic.TriggerRef ?? (WaitPointStatic.TriggerRef = new PropertyDescriptorStatic("TriggerRef"));
            }
        }

        #region Copy & Paste

        /// <summary>
        /// Creates a shallow copy of the element. 
        /// </summary>
        /// <param name="newOwner">The new owner of the copied element</param>
        /// <param name="copyProtocol">The current copy protocol</param>
        /// <returns>The copy of the element</returns>
        [GeneratedCode("AR","")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new WaitPoint(this, newOwner, copyProtocol);
        }

        #endregion

        #region Xml

        /// <summary>
        /// Reads the content of <paramref name="node"/> element into this instance of a wait point element.
        /// </summary>
        /// <param name="node">Xml element containing the description of this wait point element</param>
        /// <param name="atElement">Index to the next element to be processed. The method increments this index </param>
        /// <param name="protocol">Object that collects warning events that might happen as a result of this import</param>
        /// <param name="clearNonSplits">Set this value to false in order to prevent clearing the element's
        /// non-split properties before importing an element of the same type
        ///</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement xelement;

            #region TIMEOUT - 0:1
            if((xelement = node.Element(node.Name.Namespace + "TIMEOUT")) != null)
            {
                Timeout.Set(XmlReaderHelper.ReadCustomDouble(xelement, this));
            }
            else if(clearNonSplits)
            {
                Timeout.Set(null);
            }
            #endregion

            #region TRIGGER-REF
            if((xelement = node.Element(node.Name.Namespace + "TRIGGER-REF")) != null)
            {
                string referencePath = XmlReaderHelper.ReadObjectReferenceContent(
                    xelement, out string packagePath, out string strReferencedElement, out uint? lastKnownIndex, out string xpath);
                TriggerRef.Set(referencePath, packagePath, strReferencedElement, lastKnownIndex, xpath);
            }
            else if(clearNonSplits && TriggerRef.Value != null)
            {
                TriggerRef.Clear();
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
			if(Timeout.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("TIMEOUT", XmlReaderHelper.GetCustomDoubleString(Timeout.Value.Value));
            }
			if(!string.IsNullOrEmpty(TriggerRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TriggerRef))))
			{
				XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
			}
		}
		#endregion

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
			if(!splitKeyList.Contains(Timeout))
			{
				Timeout.Set(null);
			}
			if(!splitKeyList.Contains(TriggerRef))
			{
				TriggerRef.Clear();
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
			return (!splitKeyList.Contains("TIMEOUT") && node.Element(node.Name.Namespace + "TIMEOUT") != null) ||
			  (!splitKeyList.Contains("TRIGGER-REF") && node.Element(node.Name.Namespace + "TRIGGER-REF") != null);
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
            return ((!splitKeyList.Contains(Timeout)) && Timeout.Value.HasValue) || 
                ((!splitKeyList.Contains(TriggerRef)) && TriggerRef.Value != null);
		}

		#endregion
	}
}
