using System.Xml.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml;
using torneTec.ZalmeRa.Core;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Model class for 'element' ModeSwitchedAckRequest.
    /// </summary>
    [ContextID(101, 700, 186), DataContract(IsReference=true)]
    public class ModeSwitchedAckRequest : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IModeSwitchedAckRequest
     {
        #region Internal
        internal bool CheckCompatible(IModeSwitchedAckRequest right,IList<RawMessage> result)
        {
            if (Timeout.Value != right.Timeout.Value)
            {
                if (result != null)
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityModeSwitchedAckRequest(Timeout.Value.ToString(), right.Timeout.Value.ToString()));
                return false;
            }

            return result == null || result.Count == 0;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new element with the given owner.
        /// </summary>
        /// <param name="owner">The owner of the element.</param>
        [GeneratedCode("AR", "")]
        public ModeSwitchedAckRequest(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The element to copy from.</param>
        /// <param name="newOwner">The new owner of the element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected ModeSwitchedAckRequest(ModeSwitchedAckRequest source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Collections

        #endregion

        #region AttributeAccess
        /// <summary>
		/// Returns the timeout property descriptor.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> Timeout
		{
			get
			{
				timeoutDescriptor = timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
				
				if (!timeoutDescriptor.IsInitialized)
				{
					timeoutDescriptor.Initialize(this, TimeoutStatic, writable: false);
				}
				
				return timeoutDescriptor;
			}
		}

		/// <summary>
		/// Returns the timeout static descriptor.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TimeoutStatic
		{
			get { return ModeSwitchedAckRequestStatic.Timeout = ModeSwitchedAckRequestStatic.Timeout ?? new PrimitiveDescriptorStatic("Timeout"); }
		}
        [DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
        private PrimitiveDescriptor<double?> timeoutDescriptor = null;
        #endregion

        #region Delta


        /// <summary>
        /// Create a new element for copying. This is a template method: to guarantee that a the meta model object is created with
        /// all necessary internal arguments the copy constructor with the two internal protocol arguments needed for copying has to
        /// be called. Subclasses using the copy constructor without those internal arguments will compile with warnings but fail
        /// at runtime.
        /// </summary>
        /// <param name="newOwner">  The new owner of the element.</param>
        /// <param name="copyProtocol">  The copy protocol.</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeSwitchedAckRequest(this, newOwner, copyProtocol);
        }
        #endregion

        #region XMLReadWrite


        /// <summary>
        /// Read from an XML node of type ModeSwitchedAckRequest.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">Last number of elements defined for resolving external references or for splits.</param>
        /// <param name="protocol">The read protocol for parsing a XML file.</param>
        /// <param name="clearNonSplits">Indicates whether properties have to be deleted before reading from the XML node.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            {var childNode = node.Element(node.Name.Namespace + @"TIMEOUT"); if (childNode != null)
            {
                Timeout.Set(childNode.ReadCustomDouble(this));
            }
            else
            {
                if (clearNonSplits)
                    Timeout.Set(null);
            }
            }
		}

        /// <summary>
        /// Write out as XML of type ModeSwitchedAckRequest.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">AUTOSAR project file related to this XML node.</param>
        /// <param name="writeNonSplits">Indicates whether all properties should be written.</param>
        /// <param name="splitKeyList">List of properties that have to be written because they carry a split key.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            
            if (Timeout.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Timeout))))
            {
                writer.WriteElementString(
                    @"TIMEOUT"
                    ,
                    Timeout.Value.Value.GetCustomDoubleString()
                );
            }
}
        #endregion

        #region Copy


        /// <summary>
        /// Internal method to delete all properties that do not belong to the split list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            
	
		  
            if (!splitKeyList.Contains(Timeout)) Timeout.Set(null);
		  
        }
        #endregion

        #region SplitableElementInterface


        /// <summary>
        /// Test whether the node has non splits adding split keys to the list.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">List of properties that have to be written because they carry a split key.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList )
        {
            if (base.HasNonSplits(node, splitKeyList)) return true;

            return ((!splitKeyList.Contains(@"TIMEOUT")) && (node.Element(node.Name.Namespace + @"TIMEOUT") != null));
		}

        /// <summary>
        /// Test for non-splits: only return something that isn't returned below.
        /// </summary>
        /// <param name="splitKeyList">List of properties that have to be written because they carry a split key.</param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) return true;
            return (!splitKeyList.Contains(Timeout)) && Timeout.Value != null;
        }
        #endregion
    }
}
