using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
	/// <summary>
	/// This provides a lightweight class to store a numerical value as a formula.
	///  </summary>

	[DataContract(IsReference = true)]

	[ContextIDAttribute(101, 700, 150)]
	public class NumericalValueSpecification : ValueSpecification, INumericalValueSpecification
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<INumericalValueVariationPoint,NumericalValueVariationPoint> valueDescriptor;

		protected override void Configure()
		{
			base.Configure();
			// default override for [VALUE]
			Value.SetNew(true);
			// default override for [SHORT-LABEL]
			ShortLabel.Set("Value");
		}
		
		/// <summary>
		/// This provides the formula as simple one-line text for displaying purposes.
		/// </summary>
		public override String ReadableString()
		{
			return Value.Value != null ? Value.Value.ReadableContent() : string.Empty;
		}
		
		
		/// <summary>
		/// This sets the formula content as a text string.
		/// <para>This returns a <see cref="NoElementCheckResult"/> object on success
		/// (including no modification at all) or an <see cref="ElementCheckResult"/> object
		/// carrying an error message in case of error.</para>
		///  </summary>
		public ElementCheckResult TrySetScalarFormula(string text)
		{
			ElementCheckResult checkResult = CheckIsWriteable();
			if (!checkResult)
				return checkResult;
			if (Value.Value == null)
				// Lazy init if needed.
				Value.SetNew(true);
			return Value.Value.TrySetReadableContent(text);
		}
		
		/// <summary>
		/// This returns an error result object if the value cannot be calculated.
		/// </summary>
		public ElementCheckResult CheckCalculatedValue()
		{
			return Value.Value != null ? Value.Value.CheckCalculate() : new ElementCheckResult(()=>SoftwareSystems.Messages.SoftwareSystemsMessages.EmptyFormulaMessage(), ()=>new InterfaceLayer.Exceptions.EmptyFormulaException());
		}
		
		/// <summary>
		/// This evaluates the formula and returns the result.
		/// </summary>
		public double? CalculatedValue(IList<ZalmeRa.Core.RawMessage> errorReport=null)
		{
			if (Value.Value != null)
				return Value.Value.CalculatedValue(errorReport);
			return null;
		}
	
		/// <summary>
		/// This implements the type-specific part of comparing two different <see cref="ValueSpecification"/> objects.
		/// </summary>
		public override bool ValueEqualsImpl(IValueSpecification toCompare)
		{
			NumericalValueSpecification num = toCompare as NumericalValueSpecification;
			if (num != null)
				return (bool)CheckCalculatedValue() == (bool)num.CheckCalculatedValue()
				    && CalculatedValue() == num.CalculatedValue();
			return false;
		}
		
		/// <summary>
		/// This tells whether a value has a physical interpretation.
		/// <para>This override for <see cref="NumericalValueSpecification"/> always returns <c>false</c>.</para>
		/// </summary>
		public override bool IsPhysical()
		{
			return false;
		}
		
		/// <summary>
		/// This acquires the value on the basis of a source value of varying type.
		/// If the source holds a physical value, the implementation also
		/// invokes the physical-to-internal conversion code.
		/// </summary>
		public override void AcquireValuesAsInternal(IValueSpecification source, IApplicationDataType adt)
		{
			if (source == null)
			{
				TrySetScalarFormula("0");
				return;
			}

			source = source.GetResultingValue();
			if (source == null)
			{
				TrySetScalarFormula("0");
				return;
			}

			// Distinguish between number and physical-value sources and use the source
			// accordingly to fill the formula value object.
			NumericalValueSpecification nsframe = source as NumericalValueSpecification;
			if (nsframe != null)
			{
				double? result = nsframe.CalculatedValue();
				if (result.HasValue)
					TrySetScalarFormula(result.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
				else
					TrySetScalarFormula("0");
				return;
			}
			ApplicationValueSpecification appframe = source as ApplicationValueSpecification;
			if (appframe != null)
			{
				double? result = appframe.CalculatedValue();
				if (result.HasValue)
				{
					result = Utility.CommonStructure.Constants.ConstantValueHelper.ConvertPhysicalToInternal(result.Value, adt as IApplicationPrimitiveDataType);
					TrySetScalarFormula(result.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
				else
					TrySetScalarFormula("0");
				
				return;
			}
			TrySetScalarFormula("0");
		}

		/// <summary>
		/// This fills an empty value object with text.
		/// </summary>
		public override void FillWithValue(string val)
		{
			TrySetScalarFormula(val);
		}
		
		/// <summary>
		/// This returns the internal scalar value.
		/// </summary>
		/// <param name="compuMethod">The computation method to use for format conversion when there is no internal scale in the definition.</param>
		/// <param name="treatValueAsPhysical">If this parameter is <c>true</c>, the stored value
		///     is taken as physical and is used to compute a new theoretically internal value.</param>
		public override double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical)
		{
			if (compuMethod != null && treatValueAsPhysical)
				return compuMethod.ComputePhysToInternal(CalculatedValue());
			return CalculatedValue();
		}

	[GeneratedCode("AR", "")]
	public NumericalValueSpecification(BaseElement owner)
	: base(owner)
	{}
	
	[GeneratedCode("AR", "")]
	protected NumericalValueSpecification(NumericalValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
	: base(source,newOwner, copyProtocol)
	{}

	[GeneratedCode("AR", "")]
	public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value
	{
		get
		{
			valueDescriptor = valueDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint,NumericalValueVariationPoint>();
			if (!valueDescriptor.IsInitialized)
				valueDescriptor.Initialize(this, ValueStatic, () =>
				{
					var newBaseElement = new NumericalValueVariationPoint(this);
					return newBaseElement;
				}, true, false);
			return valueDescriptor;
		}
	}

	[GeneratedCode("AR", "")]
	public static IPropertyDescriptorStatic ValueStatic
	{
		get { return NumericalValueSpecificationStatic.Value ?? (NumericalValueSpecificationStatic.Value = new PropertyDescriptorStatic("Value")); }
	}
	
	[GeneratedCode("AR", "")]
	public override EntityFoundation.Core.BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
	{
		return new NumericalValueSpecification(this, newOwner, copyProtocol);
	}

	public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)

	{
		clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
		base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
		XElement child;

		if ((child = node.Element(node.Name.Namespace + "VALUE")) != null) 
		{
			if (Value.Value == null)
				Value.SetNew(false);
			((ARObject)Value.Value).ReadFromXml(child, ref atElement, protocol);
		}
		else if (clearNonSplits && Value.Value != null)
			Value.Clear();
	
	}

	[GeneratedCode("ARXML", "")]
	public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
	{
		writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
		
		//set with properties tagged with SPLIT
		splitKeyList = new HashSet<IBaseDescriptor>();
		FillSplitKeyList(splitKeyList);
	
		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

		if (Value.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Value))))
		{
			writer.WriteStartElement("VALUE");
			Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
			writer.WriteEndElement();
		}

	}
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
	private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
	{
		get
		{
			autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
			if (!autosarProjectFileRefsDescriptor.IsInitialized)
				autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
			return autosarProjectFileRefsDescriptor;
		}
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public static IListDescriptorStatic AutosarProjectFileRefsStatic
	{
		get { return NumericalValueSpecificationStatic.AutosarProjectFileRefs ?? (NumericalValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
	}


	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
	private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
	{
		get { return NumericalValueSpecificationStatic.ActiveSplitCarrierRef ?? (NumericalValueSpecificationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
	private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
	{
		get
		{
			mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
			if (!mainSplitCarrierRefDescriptor.IsInitialized)
				mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
			return mainSplitCarrierRefDescriptor;
		}
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
	{
		get { return NumericalValueSpecificationStatic.MainSplitCarrierRef ?? (NumericalValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	[TransientField]
	private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
	{
		get { return NumericalValueSpecificationStatic.ReadableSplitKey ?? (NumericalValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	[TransientField]
	private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
	{
		get
		{
			uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
			if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
			return uniqueAutosarProjectFileAssignmentDescriptor;
		}
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
	{
		get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
	{
		return AutosarProjectFileRefs.Any() ? AutosarProjectFileRefs : IsSplitable ? base.GetAutosarProjectFileRefs() : AutosarProjectFileRefs;
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public bool HasUniqueAutosarProjectFile()
	{
		return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
	}
	
	/// <summary>
	/// <para>Checks whether this element belongs to the specified Autosar project file (= member of the related Autosar project file's split map).</para>
	/// </summary>
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
	{
		return GetAutosarProjectFileRefs().Contains(file);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
	{
		Splittables.MoveToAutosarProjectFile(this, source, target);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
	{
		return Splittables.CanMoveToAutosarProjectFile(this, source, target);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
	{
		Splittables.MoveToThisAutosarProjectFileOnly(this, target);
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]

	public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
	{
		return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
	{
		Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
	{
		return Splittables.CanAddSplitToAutosarProjectFile(this, target);
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
	{
		return Splittables.GetAutosarProjectFileForNewSplittable(this);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public ISplitCarrier OwnerSplitCarrier
	{
		get { return Owner as ISplitCarrier; }
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
	{
		AutosarProjectFileRefs.Add(target);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
	{
		AutosarProjectFileRefs.Remove(target);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
	{
		return AutosarProjectFileRefs;
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
	{
		if (IsSplitable)
			Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	protected override void DeleteElement()
	{
		foreach (IAutosarProjectFile autosarFile in GetAutosarProjectFileRefs())
			autosarFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
		
		base.DeleteElement();
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
	{
		base.InitializeAfterDeepCopy(copyProtocol);
		
		AutosarProjectFileRefs.Clear();
	}

	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public override ElementCheckResult TrySetOwner(BaseElement value)
	{
		// Store data in advance if we're moving inside one file.
		if (Owner != null && IsSplitable)
			Splittables.StoreForMove(this);
		// Execute default move process.
		return base.TrySetOwner(value);
	}
	
	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	public override void InternalFireStructureChangedToAutosarProjectFiles()
	{
		if (IsSplitable)
			Splittables.FireStructureChangedToAutosarProjectFiles(this);
	}

	protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
	{
		base.InternalDeleteNonSplitProperties(splitKeyList);
		if (!splitKeyList.Contains(Value))
			Value.Clear();
	}

	protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
	{
		if (base.HasNonSplits(node, splitKeyList))
			return true;
		return !splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null;
	}

	protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
	{
		if (base.HasNonSplits(splitKeyList))
			return true;
		return !splitKeyList.Contains(Value) && Value.Value != null;
	}

	public override bool IsSplitable
	{
		get
		{
			if (Owner != null)
			{
				if (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification)
					return Owner.IsSplitable;
			}
			return false;
		}
	}

	protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
	{
		splitKeyList.Add(VariationPoint);
	}

	public static string ParseSplitKey(ARObject owner, XElement node)
	{
		XElement vp = node.Element(node.Name.Namespace + "VARIATION-POINT");
		XElement sl = vp?.Element(node.Name.Namespace + "SHORT-LABEL");
		return sl?.Value;
	}

	public override string SplitKey()
	{
		return VariationPoint.Value?.ShortLabel.Value;
	}

	protected override void DeleteNonSplitPropertiesSpecialHandling()
	{
		base.DeleteNonSplitPropertiesSpecialHandling();
		((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
	}

	protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
	{
		var stringRef = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
		// If a variation point exists, observe its ShortLabel property.
		if (VariationPoint.Value != null)
			stringRef.Add(VariationPoint.Value.ShortLabel);
		return stringRef;
	}
	}
}
