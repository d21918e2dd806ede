using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{

	/// <summary>
	/// <para>Marks the data annotation as being in a client server interface</para>
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextID(101, 700, 120)]
	
	public class ClientServerAnnotation : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.GeneralAnnotation, IClientServerAnnotation
	{

		#region instance fields

        [GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue-3)]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> operationRefDescriptor;

		#endregion

		#region construction & destruction

        [GeneratedCode("AR", "")]
		public ClientServerAnnotation(BaseElement owner)
        : base(owner)
		{
		}
        [GeneratedCode("AR", "")]
		protected ClientServerAnnotation(ClientServerAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region	properties

        [GeneratedCode("AR", "")]
		public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> OperationRef
		{
			get
			{
				this.operationRefDescriptor = this.operationRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation>();
				if (!this.operationRefDescriptor.IsInitialized)
				{
					this.operationRefDescriptor.Initialize(this, OperationRefStatic,true,false,false,false);
				}
				return this.operationRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic OperationRefStatic
		{
			get
			{
				return ClientServerAnnotationStatic.OperationRef ?? (ClientServerAnnotationStatic.OperationRef = new PropertyDescriptorStatic("OperationRef"));
			}
		}

		#endregion

		#region Clone

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ClientServerAnnotation(this, newOwner, copyProtocol);
		}
		#endregion
		#region	Read

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement operationref = node.Element(node.Name.Namespace + "OPERATION-REF");
            if (operationref != null)
            {
                string itemPackageRef;
                string itemName;
                uint? itemNumber;
                string itemPath;
                OperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(operationref, out itemPackageRef, out itemName, out itemNumber, out itemPath), itemPackageRef, itemName, itemNumber, itemPath);
            }
            else
            {
                if ((clearNonSplits) && (OperationRef.Value != null))
                {
                    OperationRef.Clear();
                }
            }
		}
		#endregion

		#region	Write

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!String.IsNullOrEmpty(OperationRef.AUTOSARReference.ExportInformation.Path))
			{
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.OperationRef)))
				{
                    writer.WriteObjectReference(this.OperationRef.AUTOSARReference, "OPERATION-REF");
				}
			}
		}
		#endregion

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.OperationRef))
            {
                OperationRef.Clear();
            }
        }

        #region HasNonSplits
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            if ((!splitKeyList.Contains("OPERATION-REF")) && (node.Element(node.Name.Namespace + "OPERATION-REF") != null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            
            if ((!splitKeyList.Contains(this.OperationRef)) && (this.OperationRef.Value != null))
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
