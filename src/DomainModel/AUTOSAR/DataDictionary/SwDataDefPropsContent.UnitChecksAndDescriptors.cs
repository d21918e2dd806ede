namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System;
    using System.CodeDom.Compiler;

    using torneTec.ZalmeRa.Core;

    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;


////////////////////////////////////////////////////////////////
//##CodeGenRegion(Id="UsingStatements",Subst='0',Skip='2',MarkGenerated='2')
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.DataDefProperties;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
//StartSubst Head
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
//EndSubst Head
////////////////////////////////////////////////////////////////
    /// <summary>
    /// Autosar base class SwDataDefPropsContent
	/// <para> 
	/// Description: The class SwDataDefPropsContent aggregates all basic properties which are accessible corresponding to SwDataDefProps. (aggregated by CollectableElement.SwDataDefProps, SwDataDefProps.AdditionalNativeTypeQualifier, SwDataDefProps.Variants)
	/// Template XML hierarchy:
	///    AR-PACKAGE
	///    ELEMENTS
	///           SW-DATA-DICTIONARY-SPEC
	///               VARIANTS
	///               SW-DATA-DEF-PROPS
	///                  SW-DATA-DEF-PROPS-VARIANTS
	///                     SW-DATA-DEF-PROPS-CONDITIONAL
	///                        ***
	/// </para>
    /// </summary>
    ////////////////////////////////////////////////////////////////
    //##CodeGenRegion(Id="091fcd49-3ffb-40ab-bc5e-695382a137c5|ARAttributes_1",Subst='1',Skip='2',MarkGenerated='2',SkipIfLess='043',MarkSkip='011',SkipIfEqual='050',MarkSubstEqual='011',SkipIfEqual='102',MarkSubstEqual='011',SkipIfEqual='104',MarkSubstEqual='011',SkipIfEqual='100',MarkSubstEqual='011',SkipIfEqual='101',MarkSubstEqual='011')
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        /// <summary>
        /// Checks the current 'CseCode' (might be invalid 'null').
        /// </summary>
        /// <returns>The check result</returns>
        public ElementCheckResult CheckCseCode()
        {
//##CodeGenRegion(Id="SwValueBlockSize.CseCode.CheckCseCode",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
            if (SwRefreshTiming.Value != null)
            {
                if (SwRefreshTiming.Value.CseCode.Value.HasValue && ((IHasSwDataDefProps)Owner.Owner).SwRefreshTimingMultiplicity.Max == 0)
                {
                    return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
                }
            }
            return ElementCheckResult.Empty;
//##CodeGenRegion(Id="SwValueBlockSize.CseCode.CheckCseCode")
        }

        /// <summary>
        /// Tries to assign a new value to 'CseCode'.
        /// </summary>
        /// <param name="value">New value for property. Pass 'null' to clear it.</param>
        /// <returns>The set result</returns>
        public ElementCheckResult TrySetCseCode(uint? value)
        {
//##CodeGenRegion(Id="SwValueBlockSize.CseCode.TrySetCseCode",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
            if ((!value.HasValue) || (value.Value == (uint)int.MaxValue))
            {
                value = null;
            }

            ElementCheckResult result;

            if (SwRefreshTiming.Value == null)
            {
                IMultidimensionalTime comparer;
                result = SwRefreshTiming.TrySetNew(out comparer, true);
                if (!result)
                {
                    return result;
                }
            }

            result = SwRefreshTiming.Value.CseCode.CheckSet(value);
            if (!result)
            {
                return result;
            }

            SwRefreshTiming.Value.CseCode.Set(value);
            if (SwRefreshTiming.Value != null)
            {
                if (!SwRefreshTiming.Value.CseCodeFactor.Value.HasValue)
                {
                    uint? currentValue = SwRefreshTiming.Value.CseCode.Value;
                    if (!currentValue.HasValue)
                    {
                        result = SwRefreshTiming.TryClear();
                        if (!result)
                        {
                            return result;
                        }
                    }
                }
            }

            result = CheckCseCode();
                return result;
//##CodeGenRegion(Id="SwValueBlockSize.CseCode.TrySetCseCode")
        }

        /// <summary>
        /// Checks the current 'UnitRef' (might be invalid 'null').
        /// </summary>
        /// <returns>The check result</returns>
        public ElementCheckResult CheckUnitRef()
        {
//##CodeGenRegion(Id="SwValueBlockSize.UnitRef.CheckUnitRef",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
        var result = UnitRef.TryGet(out IUnit value);
        if (! result)
        {
            return result;
        }

        if (UnitRef.Value != null)
        {
            if (((IHasSwDataDefProps)Owner.Owner).UnitMultiplicity.Max == 0)
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
            }
        }

        return ElementCheckResult.Empty;
//##CodeGenRegion(Id="SwValueBlockSize.UnitRef.CheckUnitRef")
        }

        /// <summary>
        /// Tries to assign a new value to 'UnitRef'.
        /// </summary>
        /// <param name="value">New value for property. Pass 'null' to clear it.</param>
        /// <returns>The set result</returns>
        public ElementCheckResult TrySetUnitRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit value)
        {
//##CodeGenRegion(Id="SwValueBlockSize.UnitRef.TrySetUnitRef",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
            var res = UnitRef.CheckSet(value);
            if (! res)
            {
                return res;
            }

            if (value != null)
            { 
                if (((IHasSwDataDefProps)Owner.Owner).UnitMultiplicity.Max == 0)
                {
                    return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
                }
            }
            UnitRef.Set(value);
            return ElementCheckResult.Empty;
//##CodeGenRegion(Id="SwValueBlockSize.UnitRef.TrySetUnitRef")
        }

        /// <summary>
        /// Checks the current 'ValueAxisDataTypeRef' (might be invalid 'null').
        /// </summary>
        /// <returns>The check result</returns>
        public ElementCheckResult CheckValueAxisDataTypeRef()
        {
//##CodeGenRegion(Id="SwValueBlockSize.ValueAxisDataTypeRef.CheckValueAxisDataTypeRef",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
            if (ValueAxisDataTypeRef.Value != null)
            {
                if (((IHasSwDataDefProps)Owner.Owner).ValueAxisDataTypeMultiplicity.Max == 0)
                {
                    return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
                }
            }

            return ElementCheckResult.Empty;
//##CodeGenRegion(Id="SwValueBlockSize.ValueAxisDataTypeRef.CheckValueAxisDataTypeRef")
        }

        /// <summary>
        /// Tries to assign a new value to 'ValueAxisDataTypeRef'.
        /// </summary>
        /// <param name="value">New value for property. Pass 'null' to clear it.</param>
        /// <returns>The set result</returns>
        public ElementCheckResult TrySetValueAxisDataTypeRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType value)
        {
//##CodeGenRegion(Id="SwValueBlockSize.ValueAxisDataTypeRef.TrySetValueAxisDataTypeRef",Subst='0',Skip='1',MarkGenerated='2',MarkSkip='011')
            var res = ValueAxisDataTypeRef.CheckSet(value);
            if (! res)
            {
                return res;
            }

            if (value != null)
            { 
                if (((IHasSwDataDefProps)Owner.Owner).ValueAxisDataTypeMultiplicity.Max == 0)
                {
                    return new ElementCheckResult(() => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
                }
            }
            ValueAxisDataTypeRef.Set(value);
            return ElementCheckResult.Empty;
//##CodeGenRegion(Id="SwValueBlockSize.ValueAxisDataTypeRef.TrySetValueAxisDataTypeRef")
        }
        /////////////////////////////////////////////////////////////
        #region Generated Members
        /////////////////////////////////////////////////////////////
        /// <summary>
        /// Constructor of 'SwDataDefPropsContent'.
        /// </summary>
        /// <param name="owner">
        /// Owner of new element.
        /// </param>
        [GeneratedCode("AR", "")]
        public SwDataDefPropsContent(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor of 'SwDataDefPropsContent'.
        /// </summary>
        /// <param name="source">The source of the copy operation.</param>
        /// <param name="newOwner">Owner of the new instance.</param>
        /// <param name="copyProtocol">Is used to add descendants of source to the copy.</param>
        [GeneratedCode("AR", "")]
        protected SwDataDefPropsContent(SwDataDefPropsContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        /////////////////////////////////////////////////////////////
        #region AUTOSARProperties
        
        /// <summary>
        ///  
        /// Property: IEntityDescriptor - 'SwInterpolationMethodBlueprintValue'
        /// <para/>
        /// .Net Type: String, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwVarExpressionString.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SwInterpolationMethodBlueprintValue
        {
            get
            {
                swInterpolationMethodBlueprintValueDescriptor = swInterpolationMethodBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!swInterpolationMethodBlueprintValueDescriptor.IsInitialized)
                {
                    swInterpolationMethodBlueprintValueDescriptor.Initialize(this, SwInterpolationMethodBlueprintValueStatic);
                }
                return swInterpolationMethodBlueprintValueDescriptor;
            }
        }

		/// <summary>Static Version of 'SwInterpolationMethodBlueprintValue'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'SwInterpolationMethodBlueprintValue'</value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SwInterpolationMethodBlueprintValueStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.SwInterpolationMethodBlueprintValue;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("SwInterpolationMethodBlueprintValue");
                    SwDataDefPropsContentStatic.SwInterpolationMethodBlueprintValue = result;
                }
                return result;
            }
		}

        /// <summary>
        ///  
        /// Property: IEntityDescriptor - 'SwInterpolationMethodNamePattern'
        /// <para/>
        /// .Net Type: String, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwVarExpressionString.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SwInterpolationMethodNamePattern
        {
            get
            {
                swInterpolationMethodNamePatternDescriptor = swInterpolationMethodNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!swInterpolationMethodNamePatternDescriptor.IsInitialized)
                {
                    swInterpolationMethodNamePatternDescriptor.Initialize(this, SwInterpolationMethodNamePatternStatic);
                }
                return swInterpolationMethodNamePatternDescriptor;
            }
        }

		/// <summary>Static Version of 'SwInterpolationMethodNamePattern'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'SwInterpolationMethodNamePattern'</value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SwInterpolationMethodNamePatternStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.SwInterpolationMethodNamePattern;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("SwInterpolationMethodNamePattern");
                    SwDataDefPropsContentStatic.SwInterpolationMethodNamePattern = result;
                }
                return result;
            }
		}

        /// <summary>
        /// (only in DisplayVariantRealization)
        /// Property: IEntityDescriptor - 'DisplayPresentation'
        /// <para/>
        /// .Net Type: DisplayPresentationEnum, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwVariantRealization.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DisplayPresentationEnum> DisplayPresentation
        {
            get
            {
                displayPresentationDescriptor = displayPresentationDescriptor ?? new PrimitiveDescriptor<DisplayPresentationEnum>();
                if (!displayPresentationDescriptor.IsInitialized)
                {
                    displayPresentationDescriptor.Initialize(this, DisplayPresentationStatic);
                }
                return displayPresentationDescriptor;
            }
        }

		/// <summary>Static Version of 'DisplayPresentation'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'DisplayPresentation'</value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DisplayPresentationStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.DisplayPresentation;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("DisplayPresentation");
                    SwDataDefPropsContentStatic.DisplayPresentation = result;
                }
                return result;
            }
		}

        /// <summary>
        /// (only in ValueBlockSize)
        /// Property: IEntityDescriptor - 'StepSize'
        /// <para/>
        /// .Net Type: Real, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwValueBlockSize.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> StepSize
        {
            get
            {
                stepSizeDescriptor = stepSizeDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!stepSizeDescriptor.IsInitialized)
                {
                    stepSizeDescriptor.Initialize(this, StepSizeStatic);
                }
                return stepSizeDescriptor;
            }
        }

		/// <summary>Static Version of 'StepSize'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'StepSize'</value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic StepSizeStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.StepSize;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("StepSize");
                    SwDataDefPropsContentStatic.StepSize = result;
                }
                return result;
            }
		}

        /// <summary>
        /// (only in ValueBlockSize)
        /// Property: IEntityDescriptor - 'SwValueBlockSizeMults'
        /// <para/>
        /// .Net Type: torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint, 
        /// Multiplicity: 0...255,
        /// InterfaceType: SwValueBlockSize.
        /// </summary>
		[GeneratedCode("AR", "")]
        public ICreateableListDescriptor<INumericalValueVariationPoint> SwValueBlockSizeMults
        {
            get
            {
                swValueBlockSizeMultsDescriptor = swValueBlockSizeMultsDescriptor ?? new CreateableListDescriptor<INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint>();
                if (!swValueBlockSizeMultsDescriptor.IsInitialized)
                {
                    swValueBlockSizeMultsDescriptor.Initialize(this, SwValueBlockSizeMultsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint(this), true, 0, 255, true);
                }
                return swValueBlockSizeMultsDescriptor;
            }
        }

		/// <summary>Static Version of 'SwValueBlockSizeMults'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'SwValueBlockSizeMults'</value>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic SwValueBlockSizeMultsStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.SwValueBlockSizeMults;
                if (result == null)
                {
                    result = new ListDescriptorStatic("SwValueBlockSizeMults");
                    SwDataDefPropsContentStatic.SwValueBlockSizeMults = result;
                }
                return result;
            }
		}

        /// <summary>
        /// Additional information (comment) for an AUTOSAR element
        /// Property: IEntityDescriptor - 'Annotations'
        /// <para/>
        /// .Net Type: torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.Annotation, 
        /// Multiplicity: 0...255,
        /// InterfaceType: Annotation.
        /// </summary>
		[GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<IAnnotation, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.Annotation>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.Annotation(this), true, 0, 255, false);
                }
                return annotationsDescriptor;
            }
        }

		/// <summary>Static Version of 'Annotations'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'Annotations'</value>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic AnnotationsStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.Annotations;
                if (result == null)
                {
                    result = new ListDescriptorStatic("Annotations");
                    SwDataDefPropsContentStatic.Annotations = result;
                }
                return result;
            }
		}

        /// <summary>
        ///  
        /// Property: IEntityDescriptor - 'SwAddrMethodRef'
        /// <para/>
        /// .Net Type: ISwAddrMethod, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwaddrMethod.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwAddrMethod> SwAddrMethodRef
        {
            get
            {
                swAddrMethodRefDescriptor = swAddrMethodRefDescriptor ?? new ARPropertyDescriptor<ISwAddrMethod>();
                if (!swAddrMethodRefDescriptor.IsInitialized)
                {
                    swAddrMethodRefDescriptor.Initialize(this, SwAddrMethodRefStatic);
                }
                return swAddrMethodRefDescriptor;
            }
        }

		/// <summary>Static Version of 'SwAddrMethodRef'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'SwAddrMethodRef'</value>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SwAddrMethodRefStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.SwAddrMethodRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("SwAddrMethodRef");
                    SwDataDefPropsContentStatic.SwAddrMethodRef = result;
                }
                return result;
            }
		}

        /// <summary>
        /// (only in ValueList)
        /// Property: IEntityDescriptor - 'SwAlignment'
        /// <para/>
        /// .Net Type: UInt, 
        /// Multiplicity: 0...1,
        /// InterfaceType: SwValueList.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> SwAlignment
        {
            get
            {
                swAlignmentDescriptor = swAlignmentDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!swAlignmentDescriptor.IsInitialized)
                {
                    swAlignmentDescriptor.Initialize(this, SwAlignmentStatic);
                }
                return swAlignmentDescriptor;
            }
        }

		/// <summary>Static Version of 'SwAlignment'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'SwAlignment'</value>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SwAlignmentStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.SwAlignment;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("SwAlignment");
                    SwDataDefPropsContentStatic.SwAlignment = result;
                }
                return result;
            }
		}

        /// <summary>
        ///  
        /// Property: IEntityDescriptor - 'BaseTypeRef'
        /// <para/>
        /// .Net Type: ISwBaseType, 
        /// Multiplicity: 0...1,
        /// InterfaceType: BaseType.
        /// </summary>
		[GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwBaseType> BaseTypeRef
        {
            get
            {
                baseTypeRefDescriptor = baseTypeRefDescriptor ?? new ARPropertyDescriptor<ISwBaseType>();
                if (!baseTypeRefDescriptor.IsInitialized)
                {
                    baseTypeRefDescriptor.Initialize(this, BaseTypeRefStatic);
                }
                return baseTypeRefDescriptor;
            }
        }

		/// <summary>Static Version of 'BaseTypeRef'</summary>
		/// <value>The 'static' instance of 'IEntityDescriptorStatic' for 'BaseTypeRef'</value>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic BaseTypeRefStatic
		{
            get
            {
                var result = SwDataDefPropsContentStatic.BaseTypeRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("BaseTypeRef");
                    SwDataDefPropsContentStatic.BaseTypeRef = result;
                }
                return result;
            }
		}
        #endregion
		#endregion
    }
}
