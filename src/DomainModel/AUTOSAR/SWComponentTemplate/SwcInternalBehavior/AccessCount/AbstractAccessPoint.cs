using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

#pragma warning disable CS1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
	/// <summary>
	/// This element represents every possibility to implicitly or explicitly read
	/// or write variable data.
	/// 
	/// Tags: atp.recommendedPackage=AbstractAccessPoints
	/// </summary>
	[ContextID(101, 700, 966)]
	[DataContract(IsReference=true)]
	public abstract class AbstractAccessPoint : Identifiable, IAbstractAccessPoint
	{
		/// <summary>
		/// Tags: xml.typeElement="false"
		/// </summary>
		[DataMember(IsRequired=false, EmitDefaultValue=false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<RteApiReturnValueProvisionEnum> returnValueProvisionDescriptor;

		[GeneratedCode("AR", "")]
		public AbstractAccessPoint(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "AbstractAccessPoint";
			}
		}

		[GeneratedCode("AR", "")]
		public AbstractAccessPoint(string name, BaseElement owner) : base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected AbstractAccessPoint(AbstractAccessPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Tags: atp.Status=draft; xml.tagName="RETURN-VALUE-PROVISION"; xml.typeElement="false"
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<RteApiReturnValueProvisionEnum> ReturnValueProvision
		{
			get
			{
				returnValueProvisionDescriptor = returnValueProvisionDescriptor ?? new PrimitiveDescriptor<RteApiReturnValueProvisionEnum>();
				
				if(!returnValueProvisionDescriptor.IsInitialized)
				{
					returnValueProvisionDescriptor.Initialize(this, ReturnValueProvisionStatic, true, false, null);
				}
				return returnValueProvisionDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ReturnValueProvisionStatic
		{
			get
			{
				IPrimitiveDescriptorStatic returnValueProvisionStatic = AbstractAccessPointStatic.ReturnValueProvision;
				
				if(returnValueProvisionStatic == null)
				{
					returnValueProvisionStatic = new PrimitiveDescriptorStatic("ReturnValueProvision");
					AbstractAccessPointStatic.ReturnValueProvision = returnValueProvisionStatic;
				}
				return returnValueProvisionStatic;
			}
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			XNamespace ns = node.Name.Namespace;
			
			XElement returnValueProvisionNode = node.Element(ns + "RETURN-VALUE-PROVISION");
			if(returnValueProvisionNode != null)
			{
				string returnValueProvision = returnValueProvisionNode.Value;
				switch(returnValueProvision)
				{
					case "NO-RETURN-VALUE-PROVIDED":
					{
						ReturnValueProvision.Set(RteApiReturnValueProvisionEnum.noReturnValueProvided);
						return;
					}
					case "RETURN-VALUE-PROVIDED":
					{
						ReturnValueProvision.Set(RteApiReturnValueProvisionEnum.returnValueProvided);
						return;
					}
				}
			}
			else if(clearNonSplits)
			{
				ReturnValueProvision.Set(RteApiReturnValueProvisionEnum.undefined);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
			if(writeNonSplits)
			{
				switch(ReturnValueProvision.Value)
				{
					case RteApiReturnValueProvisionEnum.noReturnValueProvided:
					{
						writer.WriteElementString("RETURN-VALUE-PROVISION", "NO-RETURN-VALUE-PROVIDED");
						break;
					}
					case RteApiReturnValueProvisionEnum.returnValueProvided:
					{
						writer.WriteElementString("RETURN-VALUE-PROVISION", "RETURN-VALUE-PROVIDED");
						break;
					}
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			if(!splitKeyList.Contains(ReturnValueProvision))
			{
				ReturnValueProvision.Set(RteApiReturnValueProvisionEnum.undefined);
			}
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			
			XNamespace ns = node.Name.Namespace;
			
			if((!splitKeyList.Contains("RETURN-VALUE-PROVISION")) && (node.Element(ns + "RETURN-VALUE-PROVISION") != null))
			{
				return true;
			}
			
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			
			if((!splitKeyList.Contains(ReturnValueProvision)) && (ReturnValueProvision.Value != RteApiReturnValueProvisionEnum.undefined))
			{
				return true;
			}
			
			return false;
		}
	}

	#pragma warning restore CS1591
}
