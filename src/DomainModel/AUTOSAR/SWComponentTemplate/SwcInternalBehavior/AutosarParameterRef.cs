using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using ILocalParameterRef = AutosarParameterRefSubtypes.ILocalParameterRef;
	using ITargetDataPrototypeRef = ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef;
	using IPortPrototypeRef = ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef;

	[DataContract(IsReference = true)]
	public class AutosarParameterRef : ARObject, IAutosarParameterRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef, ParameterInAtomicSWCTypeInstanceRef> autosarParameterIrefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<ILocalParameterRef> localParameterRefDescriptor;

		private System.Collections.Generic.IEnumerable<IAutosarDataPrototype> GetAllParameters()
		{
			if (this.AutosarParameterIref.Value != null)
			{
				yield return this.AutosarParameterIref.Value.TargetDataPrototypeRef.Value as IAutosarDataPrototype;
			}
			yield return this.LocalParameterRef.Value as IAutosarDataPrototype;
		}

		public IAutosarDataPrototype GetParameter()
		{
			return this.GetAllParameters().FirstOrDefault(parameter => parameter != null);
		}

		public int CountParameterReferences()
		{
			return this.GetAllParameters().Count(parameter => parameter != null);
		}

		public ParameterInstance GetParameterInstance()
		{
			var localParameterRef = this.LocalParameterRef.Value;
			var autosarParameterIref = this.AutosarParameterIref.Value;
			if (localParameterRef is IParameterDataPrototype localParameter)
			{
				return new ParameterInstance(localParameter);
			}
			if (autosarParameterIref != null)
			{
				if (autosarParameterIref.PortPrototypeRef?.Value is IRPortPrototype port && autosarParameterIref.TargetDataPrototypeRef?.Value is IParameterDataPrototype parameter)
				{
					return new ParameterInstance(port, parameter);
				}
			}

			return default;
		}

		public void SetParameterInstance(ParameterInstance parameterInstance)
		{
			this.LocalParameterRef.Clear();
			this.AutosarParameterIref.Clear();

			if (parameterInstance.Port != null)
			{
				var autosarParameterIref = this.AutosarParameterIref.SetNew(false);
				autosarParameterIref.PortPrototypeRef.Set((IPortPrototypeRef)parameterInstance.Port);
				autosarParameterIref.TargetDataPrototypeRef.Set((ITargetDataPrototypeRef)parameterInstance.Parameter);
			}
			else
			{
				this.LocalParameterRef.Set((ILocalParameterRef)parameterInstance.Parameter);
			}
		}

		[GeneratedCode("AR", "")]
		public AutosarParameterRef(BaseElement owner)
			: base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected AutosarParameterRef(AutosarParameterRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef> AutosarParameterIref
		{
			get
			{
				this.autosarParameterIrefDescriptor = this.autosarParameterIrefDescriptor ?? new CreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef, ParameterInAtomicSWCTypeInstanceRef>();
				if (!this.autosarParameterIrefDescriptor.IsInitialized)
				{
					this.autosarParameterIrefDescriptor.Initialize(this, AutosarParameterIrefStatic, () => new ParameterInAtomicSWCTypeInstanceRef(this), true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
				}
				return this.autosarParameterIrefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic AutosarParameterIrefStatic
		{
			get
			{
				var descriptorStatic = AutosarParameterRefStatic.AutosarParameterIref;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("AutosarParameterIref");
					AutosarParameterRefStatic.AutosarParameterIref = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<ILocalParameterRef> LocalParameterRef
		{
			get
			{
				this.localParameterRefDescriptor = this.localParameterRefDescriptor ?? new ARPropertyDescriptor<ILocalParameterRef>();
				if (!this.localParameterRefDescriptor.IsInitialized)
				{
					this.localParameterRefDescriptor.Initialize(this, LocalParameterRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<ILocalParameterRef, ElementCheckResult>)null);
				}
				return this.localParameterRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic LocalParameterRefStatic
		{
			get
			{
				var descriptorStatic = AutosarParameterRefStatic.LocalParameterRef;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("LocalParameterRef");
					AutosarParameterRefStatic.LocalParameterRef = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new AutosarParameterRef(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "AUTOSAR-PARAMETER-IREF")) != null)
			{
				if (this.AutosarParameterIref.Value == null)
				{
					this.AutosarParameterIref.SetNew(false);
				}
				((ARObject)this.AutosarParameterIref.Value).ReadFromXml(element, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.AutosarParameterIref.Value != null)
			{
				this.AutosarParameterIref.Clear();
			}

			if ((element = node.Element(node.Name.Namespace + "LOCAL-PARAMETER-REF")) != null)
			{
				string referenceType, referencePath;
				uint? referenceIndex;
				string referenceInfo;
				this.LocalParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out referenceType, out referencePath, out referenceIndex, out referenceInfo), referenceType, referencePath, referenceIndex, referenceInfo);
				return;
			}
			if (clearNonSplits && this.LocalParameterRef.Value != null)
			{
				this.LocalParameterRef.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (this.AutosarParameterIref.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.AutosarParameterIref))
				{
					writer.WriteStartElement("AUTOSAR-PARAMETER-IREF");
					((IARObject)this.AutosarParameterIref.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (!string.IsNullOrEmpty(this.LocalParameterRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.LocalParameterRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.LocalParameterRef.AUTOSARReference, "LOCAL-PARAMETER-REF");
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains((IBaseDescriptor)this.AutosarParameterIref))
			{
				this.AutosarParameterIref.Clear();
			}
			if (!splitKeyList.Contains((IBaseDescriptor)this.LocalParameterRef))
			{
				this.LocalParameterRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains("AUTOSAR-PARAMETER-IREF") && node.Element(node.Name.Namespace + "AUTOSAR-PARAMETER-IREF") != null
				|| !splitKeyList.Contains("LOCAL-PARAMETER-REF") && node.Element(node.Name.Namespace + "LOCAL-PARAMETER-REF") != null;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains((IBaseDescriptor)this.AutosarParameterIref) && this.AutosarParameterIref.Value != null
				|| !splitKeyList.Contains((IBaseDescriptor)this.LocalParameterRef) && this.LocalParameterRef.Value != null;
		}
	}
}
