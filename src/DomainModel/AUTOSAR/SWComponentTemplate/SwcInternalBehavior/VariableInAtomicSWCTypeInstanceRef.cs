using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// used to identify a variable within the data element structure of a sender-receiver or non-volatile data port prototype, or of a variable of the internal behavior.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 236)]
	public class VariableInAtomicSWCTypeInstanceRef : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IVariableInAtomicSWCTypeInstanceRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, Order = 2147483644, IsRequired = false)]
		private ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> portPrototypeRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, Order = 2147483644, IsRequired = false)]
		private ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef> rootVariableDataPrototypeRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, Order = 2147483644, IsRequired = false)]
		private ARListDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef> contextDataPrototypeRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, Order = 2147483644, IsRequired = false)]
		private ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

		#region constructors

		#region normal

		[GeneratedCode("AR", "")]
		public VariableInAtomicSWCTypeInstanceRef(DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner) { }

		#endregion

		#region copy

		[GeneratedCode("AR", "")]
		protected VariableInAtomicSWCTypeInstanceRef(VariableInAtomicSWCTypeInstanceRef source, DomainModel.EntityFoundation.Core.IBaseElement newOwner, DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		#endregion

		#endregion constructors

		#region properties

		#region PortPrototypeRef

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef
		{
			get
			{
				portPrototypeRefDescriptor = portPrototypeRefDescriptor ?? new ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>();
				if (!portPrototypeRefDescriptor.IsInitialized)
				{
					portPrototypeRefDescriptor.Initialize(this, PortPrototypeRefStatic, true, false, false, false, null, null);
				}
				return portPrototypeRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic PortPrototypeRefStatic
		{
			get
			{
				return VariableInAtomicSWCTypeInstanceRefStatic.PortPrototypeRef ?? (VariableInAtomicSWCTypeInstanceRefStatic.PortPrototypeRef = new PropertyDescriptorStatic("PortPrototypeRef"));
			}
		}

		#endregion

		#region RootVariableDataPrototypeRef

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef> RootVariableDataPrototypeRef
		{
			get
			{
				rootVariableDataPrototypeRefDescriptor = rootVariableDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef>();
				if (!rootVariableDataPrototypeRefDescriptor.IsInitialized)
				{
					rootVariableDataPrototypeRefDescriptor.Initialize(this, RootVariableDataPrototypeRefStatic, true, false, false, false, null, null);
				}
				return rootVariableDataPrototypeRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic RootVariableDataPrototypeRefStatic
		{
			get
			{
				return VariableInAtomicSWCTypeInstanceRefStatic.RootVariableDataPrototypeRef ?? (VariableInAtomicSWCTypeInstanceRefStatic.RootVariableDataPrototypeRef = new PropertyDescriptorStatic("RootVariableDataPrototypeRef"));
			}
		}

		#endregion

		#region ContextDataPrototypeRef

		[GeneratedCode("AR", "")]
		public IARListDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef> ContextDataPrototypeRef
		{
			get
			{
				contextDataPrototypeRefDescriptor = contextDataPrototypeRefDescriptor ?? new ARListDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef>();
				if (!contextDataPrototypeRefDescriptor.IsInitialized)
				{
					contextDataPrototypeRefDescriptor.Initialize(this, ContextDataPrototypeRefStatic, true, 0, 255, true, false, false, null, null, null, null);
				}
				return contextDataPrototypeRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ContextDataPrototypeRefStatic
		{
			get
			{
				return VariableInAtomicSWCTypeInstanceRefStatic.ContextDataPrototypeRef ?? (VariableInAtomicSWCTypeInstanceRefStatic.ContextDataPrototypeRef = new ListDescriptorStatic("ContextDataPrototypeRef"));
			}
		}

		#endregion

		#region TargetDataPrototypeRef

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
		{
			get
			{
				targetDataPrototypeRefDescriptor = targetDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>();
				if (!targetDataPrototypeRefDescriptor.IsInitialized)
				{
					targetDataPrototypeRefDescriptor.Initialize(this, TargetDataPrototypeRefStatic, true, false, false, false, null, null);
				}
				return targetDataPrototypeRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TargetDataPrototypeRefStatic
		{
			get
			{
				return VariableInAtomicSWCTypeInstanceRefStatic.TargetDataPrototypeRef ?? (VariableInAtomicSWCTypeInstanceRefStatic.TargetDataPrototypeRef = new PropertyDescriptorStatic("TargetDataPrototypeRef"));
			}
		}

		#endregion

		#endregion properties

		#region copy

		[GeneratedCode("AR", "")]
		public override DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(DomainModel.EntityFoundation.Core.IBaseElement newOwner, DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new VariableInAtomicSWCTypeInstanceRef(this, newOwner, copyProtocol);
		}

		#endregion

		#region load

		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			// Associations, BlueprintAssociations
			XElement refProp;
			if ((refProp = node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF")) != null)
			{
				string refBasePath;
				string refPath;
				uint? refAtElement;
				string refPrivateIndex;
				PortPrototypeRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(refProp, out refBasePath, out refPath, out refAtElement, out refPrivateIndex), refBasePath, refPath, refAtElement, refPrivateIndex);
			}
			else if (clearNonSplits && PortPrototypeRef.Value != null)
			{
				PortPrototypeRef.Clear();
			}
			if ((refProp = node.Element(node.Name.Namespace + "ROOT-VARIABLE-DATA-PROTOTYPE-REF")) != null)
			{
				string refBasePath;
				string refPath;
				uint? refAtElement;
				string refPrivateIndex;
				RootVariableDataPrototypeRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(refProp, out refBasePath, out refPath, out refAtElement, out refPrivateIndex), refBasePath, refPath, refAtElement, refPrivateIndex);
			}
			else if (clearNonSplits && RootVariableDataPrototypeRef.Value != null)
			{
				RootVariableDataPrototypeRef.Clear();
			}
			if (clearNonSplits)
			{
				ContextDataPrototypeRef.Clear();
			}
			foreach (XElement refProp2 in node.Elements(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF"))
			{
				string refBasePath;
				string refPath;
				uint? refAtElement;
				string refPrivateIndex;
				ContextDataPrototypeRef.Add(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(refProp2, out refBasePath, out refPath, out refAtElement, out refPrivateIndex), refBasePath, refPath, refAtElement, refPrivateIndex);
			}
			if ((refProp = node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF")) != null)
			{
				string refBasePath;
				string refPath;
				uint? refAtElement;
				string refPrivateIndex;
				TargetDataPrototypeRef.Set(EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(refProp, out refBasePath, out refPath, out refAtElement, out refPrivateIndex), refBasePath, refPath, refAtElement, refPrivateIndex);
			}
			else if (clearNonSplits && TargetDataPrototypeRef.Value != null)
			{
				TargetDataPrototypeRef.Clear();
			}
		}

		#endregion

		#region write

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(PortPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(PortPrototypeRef))))
			{
				EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, PortPrototypeRef.AUTOSARReference, "PORT-PROTOTYPE-REF");
			}
			if (!string.IsNullOrEmpty(RootVariableDataPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RootVariableDataPrototypeRef))))
			{
				EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, RootVariableDataPrototypeRef.AUTOSARReference, "ROOT-VARIABLE-DATA-PROTOTYPE-REF");
			}
			if (ContextDataPrototypeRef.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextDataPrototypeRef))))
			{
				foreach (var item in ContextDataPrototypeRef.AUTOSARReferences)
				{
					if (!string.IsNullOrEmpty(item.ExportInformation.Path))
					{
						EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "CONTEXT-DATA-PROTOTYPE-REF");
					}
				}
			}
			if (!string.IsNullOrEmpty(TargetDataPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetDataPrototypeRef))))
			{
				EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, TargetDataPrototypeRef.AUTOSARReference, "TARGET-DATA-PROTOTYPE-REF");
			}
		}

		#endregion

		#region delete

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(PortPrototypeRef))
			{
				PortPrototypeRef.Clear();
			}
			if (!splitKeyList.Contains(RootVariableDataPrototypeRef))
			{
				RootVariableDataPrototypeRef.Clear();
			}
			if (!splitKeyList.Contains(ContextDataPrototypeRef))
			{
				ContextDataPrototypeRef.Clear();
			}
			if (!splitKeyList.Contains(TargetDataPrototypeRef))
			{
				TargetDataPrototypeRef.Clear();
			}
		}

		#endregion

		#region nonsplitability

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("PORT-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("ROOT-VARIABLE-DATA-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "ROOT-VARIABLE-DATA-PROTOTYPE-REF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("CONTEXT-DATA-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("TARGET-DATA-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF") != null)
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
			if (!splitKeyList.Contains(PortPrototypeRef) && PortPrototypeRef.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(RootVariableDataPrototypeRef) && RootVariableDataPrototypeRef.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(ContextDataPrototypeRef) && (ContextDataPrototypeRef.Any()))
			{
				return true;
			}
			if (!splitKeyList.Contains(TargetDataPrototypeRef) && TargetDataPrototypeRef.Value != null)
			{
				return true;
			}
			return false;
		}

		#endregion
	}
}
