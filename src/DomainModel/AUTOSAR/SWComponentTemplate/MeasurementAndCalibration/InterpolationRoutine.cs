using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

#pragma warning disable CS1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 386)]
	public class InterpolationRoutine : ARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine
	{
		#region Generated Code
		[GeneratedCode("AR", "")]
		public InterpolationRoutine(BaseElement owner) : base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected InterpolationRoutine(InterpolationRoutine source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#region Descriptors
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false,IsRequired = false)]
		private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
		{
			get
			{
				shortLabelBlueprintValueDescriptor = shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if (!shortLabelBlueprintValueDescriptor.IsInitialized)
				{
					shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic, true, false, null);
				}
				return shortLabelBlueprintValueDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
		{
			get
			{
				return InterpolationRoutineStatic.ShortLabelBlueprintValue 
					?? (InterpolationRoutineStatic.ShortLabelBlueprintValue = new PrimitiveDescriptorStatic("ShortLabelBlueprintValue"));
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false,IsRequired = false)]
		private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ShortLabelNamePattern
		{
			get
			{
				shortLabelNamePatternDescriptor = shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if (!shortLabelNamePatternDescriptor.IsInitialized)
				{
					shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic, true, false, null);
				}
				return shortLabelNamePatternDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
		{
			get
			{
				return InterpolationRoutineStatic.ShortLabelNamePattern 
					?? (InterpolationRoutineStatic.ShortLabelNamePattern = new PrimitiveDescriptorStatic("ShortLabelNamePattern"));
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false,IsRequired = false)]
		private PrimitiveDescriptor<string> shortLabelDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ShortLabel
		{
			get
			{
				shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
				if (!shortLabelDescriptor.IsInitialized)
				{
					shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
				}
				return shortLabelDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ShortLabelStatic
		{
			get
			{
				return InterpolationRoutineStatic.ShortLabel 
					?? (InterpolationRoutineStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false,IsRequired = false)]
		private PrimitiveDescriptor<bool?> isDefaultDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> IsDefault
		{
			get
			{
				isDefaultDescriptor = isDefaultDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!isDefaultDescriptor.IsInitialized)
				{
					isDefaultDescriptor.Initialize(this, IsDefaultStatic, true, false, null);
				}
				return isDefaultDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic IsDefaultStatic
		{
			get
			{
				return InterpolationRoutineStatic.IsDefault 
					?? (InterpolationRoutineStatic.IsDefault = new PrimitiveDescriptorStatic("IsDefault"));
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false,IsRequired = false,Order = 2147483644)]
		private ARPropertyDescriptor<IBswModuleEntry> interpolationRoutineRefDescriptor;
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IBswModuleEntry> InterpolationRoutineRef
		{
			get
			{
				interpolationRoutineRefDescriptor = interpolationRoutineRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
				if (!interpolationRoutineRefDescriptor.IsInitialized)
				{
					interpolationRoutineRefDescriptor.Initialize(this, InterpolationRoutineRefStatic, true, false, false, false, null, null);
				}
				return interpolationRoutineRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic InterpolationRoutineRefStatic
		{
			get
			{
				return InterpolationRoutineStatic.InterpolationRoutineRef 
					?? (InterpolationRoutineStatic.InterpolationRoutineRef = new PropertyDescriptorStatic("InterpolationRoutineRef"));
			}
		}

		#endregion
		#region Override methods
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new InterpolationRoutine(this, newOwner, copyProtocol);
		}
		#endregion
		#region Xml Serialization
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XAttribute attribute;
			if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
			{
				ShortLabelBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				ShortLabelBlueprintValue.Set(null);
			}
			if ((attribute = node.Attribute("NAME-PATTERN")) != null)
			{
				ShortLabelNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				ShortLabelNamePattern.Set(null);
			}

			XElement childNode;
			if ((childNode = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
			{
				if ((attribute = childNode.Attribute("BLUEPRINT-VALUE")) != null)
				{
					ShortLabelBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					ShortLabelBlueprintValue.Set(null);
				}
				if ((attribute = childNode.Attribute("NAME-PATTERN")) != null)
				{
					ShortLabelNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					ShortLabelNamePattern.Set(null);
				}
				ShortLabel.Set(childNode.Value == string.Empty ? null : childNode.Value);
			}
			else if (clearNonSplits)
			{
				ShortLabel.Set(null);
			}

			if ((childNode = node.Element(node.Name.Namespace + "IS-DEFAULT")) != null)
			{
				IsDefault.Set((bool)childNode);
			}
			else if (clearNonSplits)
			{
				IsDefault.Set(null);
			}

			if ((childNode = node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINE-REF")) != null)
			{
				string refPackagePath, refName;
				uint? refIndex;
				string refType;
				var objectRef = childNode.ReadObjectReferenceContent(out refPackagePath, out refName, out refIndex, out refType);
				InterpolationRoutineRef.Set(objectRef, refPackagePath, refName, refIndex, refType);
			}
			else if (clearNonSplits && InterpolationRoutineRef.Value != null)
			{
				InterpolationRoutineRef.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortLabel)))
			{
				if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(ShortLabelNamePattern.Value))
				{
					if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(ShortLabel, "[a-zA-Z][a-zA-Z0-9_]*", ShortLabelBlueprintValue, ShortLabelNamePattern))
					{
						writer.WriteStartElement("SHORT-LABEL");
						if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", ShortLabelBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(ShortLabelNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", ShortLabelNamePattern.Value);
						}
						writer.WriteString(ShortLabel.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(ShortLabel.Value))
				{
					writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
				}
			}

			if (IsDefault.Value != null && writeNonSplits)
			{
				writer.WriteElementString("IS-DEFAULT", IsDefault.Value.Value ? "true" : "false");
			}

			if (!string.IsNullOrEmpty(InterpolationRoutineRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(InterpolationRoutineRef)))
				{
					writer.WriteObjectReference(InterpolationRoutineRef.AUTOSARReference, "INTERPOLATION-ROUTINE-REF");
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ShortLabel))
			{
				ShortLabel.Set(null);
			}
			if (!splitKeyList.Contains(IsDefault))
			{
				IsDefault.Set(null);
			}
			if (!splitKeyList.Contains(InterpolationRoutineRef))
			{
				InterpolationRoutineRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if ((!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null) ||
				(!splitKeyList.Contains("IS-DEFAULT") && node.Element(node.Name.Namespace + "IS-DEFAULT") != null) ||
				(!splitKeyList.Contains("INTERPOLATION-ROUTINE-REF") && node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINE-REF") != null))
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
			if ((!splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null) ||
				(!splitKeyList.Contains(IsDefault) && IsDefault.Value != null) ||
				(!splitKeyList.Contains(InterpolationRoutineRef) && InterpolationRoutineRef.Value != null))
			{
				return true;
			}
			return false;
		}

		#endregion
		#endregion
	}
}
