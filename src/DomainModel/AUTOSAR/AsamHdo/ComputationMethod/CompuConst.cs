using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;

[DataContract(IsReference = true)]
[ContextID(101, 700, 362)]
public class CompuConst : ARObject, ICompuConst, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
{
	[TransientField]
	private IDoubleFormula vfProxy;

	[GeneratedCode("AR", "")]
	[field: DataMember(EmitDefaultValue = false, IsRequired = false)]
	private PrimitiveDescriptor<string> vtBlueprintValueDescriptor;

	[GeneratedCode("AR", "")]
	[field: DataMember(EmitDefaultValue = false, IsRequired = false)]
	private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> vfDescriptor;

	[GeneratedCode("AR", "")]
	[field: DataMember(EmitDefaultValue = false, IsRequired = false)]
	private PrimitiveDescriptor<double?> vDescriptor;

	[GeneratedCode("AR", "")]
	[field: DataMember(EmitDefaultValue = false, IsRequired = false)]
	private PrimitiveDescriptor<string> vtDescriptor;

	public IDoubleFormula VfProxy
	{
		get
		{
			if (vfProxy == null)
			{
				vfProxy = new DoubleFormula(Vf);
			}
			return vfProxy;
		}
	}

	[GeneratedCode("AR", "")]
	public IPrimitiveDescriptor<string> VtBlueprintValue
	{
		get
		{
			vtBlueprintValueDescriptor = vtBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
			if (!((BaseDescriptor)vtBlueprintValueDescriptor).IsInitialized)
			{
				vtBlueprintValueDescriptor.Initialize(this, VtBlueprintValueStatic, writable: true);
			}
			return vtBlueprintValueDescriptor;
		}
	}

	[GeneratedCode("AR", "")]
	public static IPrimitiveDescriptorStatic VtBlueprintValueStatic
	{
		get
		{
			IPrimitiveDescriptorStatic vtBlueprintValue = CompuConstStatic.VtBlueprintValue;
			if (vtBlueprintValue == null)
			{
				vtBlueprintValue = new PrimitiveDescriptorStatic("VtBlueprintValue");
				CompuConstStatic.VtBlueprintValue = vtBlueprintValue;
			}
			return vtBlueprintValue;
		}
	}

	[GeneratedCode("AR", "")]
	public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf
	{
		get
		{
			vfDescriptor = vfDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
			if (!((BaseDescriptor)vfDescriptor).IsInitialized)
			{
				vfDescriptor.Initialize(this, VfStatic, (Func<NumericalValueVariationPoint>)(() => new NumericalValueVariationPoint(this)), true, false, null, null);
			}
			return vfDescriptor;
		}
	}

	[GeneratedCode("AR", "")]
	public static IPropertyDescriptorStatic VfStatic
	{
		get
		{
			IPropertyDescriptorStatic vf = CompuConstStatic.Vf;
			if (vf == null)
			{
				vf = new PropertyDescriptorStatic("Vf");
				CompuConstStatic.Vf = vf;
			}
			return vf;
		}
	}

	[GeneratedCode("AR", "")]
	public IPrimitiveDescriptor<double?> V
	{
		get
		{
			vDescriptor = vDescriptor ?? new PrimitiveDescriptor<double?>();
			if (!((BaseDescriptor)vDescriptor).IsInitialized)
			{
				vDescriptor.Initialize(this, VStatic, writable: true);
			}
			return vDescriptor;
		}
	}

	[GeneratedCode("AR", "")]
	public static IPrimitiveDescriptorStatic VStatic
	{
		get
		{
			IPrimitiveDescriptorStatic v = CompuConstStatic.V;
			if (v == null)
			{
				v = new PrimitiveDescriptorStatic("V");
				CompuConstStatic.V = v;
			}
			return v;
		}
	}

	[GeneratedCode("AR", "")]
	public IPrimitiveDescriptor<string> Vt
	{
		get
		{
			vtDescriptor = vtDescriptor ?? new PrimitiveDescriptor<string>();
			if (!((BaseDescriptor)vtDescriptor).IsInitialized)
			{
				vtDescriptor.Initialize(this, VtStatic, writable: true);
			}
			return vtDescriptor;
		}
	}

	[GeneratedCode("AR", "")]
	public static IPrimitiveDescriptorStatic VtStatic
	{
		get
		{
			IPrimitiveDescriptorStatic vt = CompuConstStatic.Vt;
			if (vt == null)
			{
				vt = new PrimitiveDescriptorStatic("Vt");
				CompuConstStatic.Vt = vt;
			}
			return vt;
		}
	}

	[GeneratedCode("AR", "")]
	public CompuConst(BaseElement owner)
		: base(owner)
	{
	}

	[GeneratedCode("AR", "")]
	protected CompuConst(CompuConst source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
	{
	}

	[GeneratedCode("AR", "")]
	public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
	{
		return new CompuConst(this, newOwner, copyProtocol);
	}

	public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
	{
		base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
		XAttribute xAttribute = node.Attribute("BLUEPRINT-VALUE");
		if (xAttribute != null)
		{
			VtBlueprintValue.Set((string)xAttribute);
		}
		else if (clearNonSplits)
		{
			VtBlueprintValue.Set(null);
		}
		XElement xElement = node.Element(node.Name.Namespace + "VF");
		if (xElement != null)
		{
			if (((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value == null)
			{
				Vf.SetNew(false);
			}
			((ARObject)(object)((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value).ReadFromXml(xElement, ref atElement, protocol, true);
		}
		else if (clearNonSplits && ((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value != null)
		{
			((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Clear();
		}
		xElement = node.Element(node.Name.Namespace + "V");
		if (xElement != null)
		{
			V.Set(XmlReaderHelper.ReadCustomDouble(xElement, this));
		}
		else if (clearNonSplits)
		{
			V.Set(null);
		}
		xElement = node.Element(node.Name.Namespace + "VT");
		if (xElement == null)
		{
			if (clearNonSplits)
			{
				Vt.Set(null);
			}
			return;
		}
		XAttribute xAttribute2 = xElement.Attribute("BLUEPRINT-VALUE");
		if (xAttribute2 != null)
		{
			VtBlueprintValue.Set((string)xAttribute2);
		}
		else if (clearNonSplits)
		{
			VtBlueprintValue.Set(null);
		}
		Vt.Set((xElement.Value == string.Empty) ? null : xElement.Value);
	}

	[GeneratedCode("ARXML", "")]
	public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
	{
		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
		if (((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value != null && writeNonSplits)
		{
			writer.WriteStartElement("VF");
			((IARObject)((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
			writer.WriteEndElement();
		}
		else if ((!string.IsNullOrEmpty(Vt.Value) || !string.IsNullOrEmpty(VtBlueprintValue.Value)) && writeNonSplits)
		{
			writer.WriteStartElement("VT");
			if (!string.IsNullOrEmpty(VtBlueprintValue.Value))
			{
				writer.WriteAttributeString("BLUEPRINT-VALUE", VtBlueprintValue.Value);
			}
			if (!string.IsNullOrEmpty(Vt.Value))
			{
				writer.WriteString(Vt.Value);
			}
			writer.WriteEndElement();
		}
		else if (V.Value.HasValue && writeNonSplits)
		{
			writer.WriteElementString("V", XmlReaderHelper.GetCustomDoubleString(V.Value.Value));
		}
	}

	protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
	{
		base.InternalDeleteNonSplitProperties(splitKeyList);
		if (!splitKeyList.Contains(Vf))
		{
			((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Clear();
		}
		if (!splitKeyList.Contains(V))
		{
			V.Set(null);
		}
		if (!splitKeyList.Contains(Vt))
		{
			Vt.Set(null);
		}
	}

	protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
	{
		if (!base.HasNonSplits(node, splitKeyList) && (splitKeyList.Contains("VF") || node.Element(node.Name.Namespace + "VF") == null) && (splitKeyList.Contains("V") || node.Element(node.Name.Namespace + "V") == null))
		{
			return !splitKeyList.Contains("VT") && node.Element(node.Name.Namespace + "VT") != null;
		}
		return true;
	}

	protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
	{
		if (!base.HasNonSplits(splitKeyList) && (splitKeyList.Contains(Vf) || ((IPropertyDescriptor<INumericalValueVariationPoint>)Vf).Value == null) && (splitKeyList.Contains(V) || !V.Value.HasValue))
		{
			if (!splitKeyList.Contains(Vt))
			{
				return Vt.Value != null;
			}
			return false;
		}
		return true;
	}
}
