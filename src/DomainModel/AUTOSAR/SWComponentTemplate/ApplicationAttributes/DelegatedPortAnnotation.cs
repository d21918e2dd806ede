using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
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
	/// <para>Denotes if the signal of the delegated port is fanned out singly or n-fold</para>
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextID(101, 700, 136)]
	
	public class DelegatedPortAnnotation : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.GeneralAnnotation, IDelegatedPortAnnotation
	{

		#region instance fields

        [GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<SignalFanEnum> signalFanDescriptor;

		#endregion

		#region construction & destruction

        [GeneratedCode("AR", "")]
		public DelegatedPortAnnotation(BaseElement owner)
        : base(owner)
		{
		}
        [GeneratedCode("AR", "")]
		protected DelegatedPortAnnotation(DelegatedPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region	properties

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<SignalFanEnum> SignalFan
		{
            get
            {
                this.signalFanDescriptor = this.signalFanDescriptor ?? new PrimitiveDescriptor<SignalFanEnum>();
                if (!this.signalFanDescriptor.IsInitialized)
                {
                    this.signalFanDescriptor.Initialize(this, SignalFanStatic,true,false);
                }
                return this.signalFanDescriptor;
            }
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SignalFanStatic
		{
			get
			{
				return DelegatedPortAnnotationStatic.SignalFan ?? (DelegatedPortAnnotationStatic.SignalFan = new PrimitiveDescriptorStatic("SignalFan"));
			}
		}

		#endregion

		#region Clone

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DelegatedPortAnnotation(this, newOwner, copyProtocol);
		}
		#endregion
		#region	Read

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement signalFan = node.Element(node.Name.Namespace + "SIGNAL-FAN");
            if (signalFan != null)
            {
                switch (signalFan.Value)
                {
                    case "NFOLD":
                        SignalFan.Set((SignalFanEnum)Enum.Parse(typeof(SignalFanEnum), "nFold"));
                        break;
                    case "SINGLE":
                        SignalFan.Set((SignalFanEnum)Enum.Parse(typeof(SignalFanEnum), "single"));
                        break;
                    default:
                        break;
                }
            }
            else 
            {
                if (clearNonSplits)
                {
                    SignalFan.Set((SignalFanEnum)Enum.Parse(typeof(SignalFanEnum), "Undefined"));
                }
            }
		}
		#endregion

		#region	Write

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits)
			{
				if (this.SignalFan.Value.ToString() == "nFold")
				{
                    writer.WriteElementString("SIGNAL-FAN", "NFOLD");
				}
				else if (this.SignalFan.Value.ToString() == "single")
				{
                    writer.WriteElementString("SIGNAL-FAN", "SINGLE");
				}
			}
		}
		#endregion

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.SignalFan))
            {
                SignalFan.Set((SignalFanEnum)Enum.Parse(typeof(SignalFanEnum), "Undefined"));
            }
        }

        #region HasNonSplits
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            if ((!splitKeyList.Contains("SIGNAL-FAN")) && (node.Element(node.Name.Namespace + "SIGNAL-FAN") != null))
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
            
            if ((!splitKeyList.Contains(this.SignalFan)) && (this.SignalFan.Value.ToString() != "Undefined"))
            {
                return true;
            }

            return false;
        }
        #endregion

    }

}
