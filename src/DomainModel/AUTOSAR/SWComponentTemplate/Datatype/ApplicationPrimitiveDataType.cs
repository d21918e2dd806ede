namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.ZalmeRa.DomainModel.Properties;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using Messages = torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 113)]
    public class ApplicationPrimitiveDataType : ApplicationDataType, IApplicationPrimitiveDataType, IClassicAutosarDataType
    {
        /// <summary>
        /// The categories of an application primitive data type (CATEGORY).
        /// </summary>
        public static class CategoryEnum
        {
            /// <summary>The category ARRAY.</summary>
            public const string ARRAY = "ARRAY";
            /// <summary>The category BOOLEAN.</summary>
            public const string BOOLEAN = "BOOLEAN";
            /// <summary>The category COM_AXIS.</summary>
            public const string COM_AXIS = "COM_AXIS";
            /// <summary>The category CUBE_4.</summary>
            public const string CUBE_4 = "CUBE_4";
            /// <summary>The category CUBE_5.</summary>
            public const string CUBE_5 = "CUBE_5";
            /// <summary>The category CUBOID.</summary>
            public const string CUBOID = "CUBOID";
            /// <summary>The category CURVE.</summary>
            public const string CURVE = "CURVE";
            /// <summary>The category MAP.</summary>
            public const string MAP = "MAP";
            /// <summary>The category STRING.</summary>
            public const string STRING = "STRING";
            /// <summary>The category STRUCTURE.</summary>
            public const string STRUCTURE = "STRUCTURE";
            /// <summary>The category VALUE.</summary>
            public const string VALUE = "VALUE";
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [GeneratedCode("AR", "")]
        public ApplicationPrimitiveDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        public ApplicationPrimitiveDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ApplicationPrimitiveDataType(ApplicationPrimitiveDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ApplicationPrimitiveDataType"; }
        }

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }

                return this.blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = ApplicationPrimitiveDataTypeStatic.BlueprintPolicys;
                if (descriptorStatic is null)
                {
                    descriptorStatic = new ListDescriptorStatic("BlueprintPolicys");
                    ApplicationPrimitiveDataTypeStatic.BlueprintPolicys = descriptorStatic;
                }

                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationPrimitiveDataType(this, newOwner, copyProtocol);
        }

        protected override void Configure()
        {
            base.Configure();

            this.Category.Set(CategoryEnum.VALUE);
        }

        public override ElementCheckResult TrySetCategory(string value)
        {
            ElementCheckResult result = base.TrySetCategory(value);
            ISwDataDefPropsConditional swddprops = this.CreateOrGetSwDataDefProps();

            if (result)
            {
                switch (value)
                {
                    case CategoryEnum.STRING:
                        // "STRING" comes without any axis, but with an array size semantics
                        this.TrySetArraySizeSemantics(ArraySizeSemanticsEnum.FIXED_SIZE);
                        break;
                    case CategoryEnum.COM_AXIS:
                        // "COM_AXIS" comes with x-axis
                        swddprops.SwCalprmAxisSet.Clear();
                        this.CreateOrGetAxis(1);
                        swddprops.SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_ONLY);
                        break;
                    case CategoryEnum.CURVE:
                        // "CURVE" comes with x-axis
                        swddprops.SwCalprmAxisSet.Clear();
                        this.CreateOrGetAxis(1);
                        swddprops.SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_ONLY);
                        break;
                    case CategoryEnum.MAP:
                        // "MAP" comes with x- and y-axis
                        swddprops.SwCalprmAxisSet.Clear();
                        this.CreateOrGetAxis(1);
                        this.CreateOrGetAxis(2);
                        swddprops.SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_ONLY);
                        break;
                }
            }

            return result;
        }

        public override string[] GetValidCategories()
        {
            return ApplicationDataTypeInfo.ValidPrimitiveCategories;
        }

        public override bool IsPrimitive()
        {
            return true;
        }

        public override bool IsComposite()
        {
            return false;
        }

        public override CompositionKind GetCompositionKind()
        {
            return CompositionKind.NONE;
        }

        public int? GetMinBitCount(IImplementationDataTypeContent idt, IDataConstr dataConstr)
        {
            if (idt is null || !ImplementationDataType.CanCalculateMinBitCount(idt))
            {
                return null;
            }

            if (this.Category.Value == CategoryEnum.BOOLEAN)
            {
                double? invalidValue = this.GetResultingInternalInvalidValue();

                if (invalidValue.HasValue)
                {
                    if (invalidValue.Value < 0)
                    {
                        return ImplementationDataType.CalculateMinBitCount(invalidValue.Value, 0, idt.IsSignedInteger());
                    }
                    else
                    {
                        return ImplementationDataType.CalculateMinBitCount(0, invalidValue.Value, idt.IsSignedInteger());
                    }
                }
                else
                {
                    return 1;
                }
            }

            if (this.Category.Value != CategoryEnum.VALUE || this.GetDataConstr() is null)
            {
                return null;
            }

            double? minimum = dataConstr?.ResultingStrongestInternalMin(this.GetCompuMethod());
            double? maximum = dataConstr?.ResultingStrongestInternalMax(this.GetCompuMethod());

            if (!(minimum.HasValue && maximum.HasValue))
            {
                return null;
            }
            else
            {
                return ImplementationDataType.CalculateMinBitCount(minimum.Value, maximum.Value, idt.IsSignedInteger());
            }
        }

        public override IList<Tuple<IReferrable, uint?>> GetChildElements()
        {
            return new Tuple<IReferrable, uint?>[0];
        }

        public override ISwDataDefPropsHelper GetResultingSwDataDefProps()
        {
            ISwDataDefPropsHelper result = base.GetResultingSwDataDefProps();
            this.ApplyCompoundPrimitivePropertyPrecedence(result);
            return result;
        }

        public override void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            base.AddSwDataDefPropsToContainer(value);
            this.ApplyCompoundPrimitivePropertyPrecedence(value);
        }

        private void ApplyCompoundPrimitivePropertyPrecedence(ISwDataDefPropsHelper helper)
        {
            // CURVE, MAP, CUBOID, CUBE_4 and CUBE_5 have priority for CompuMethod at the element itself over its ValueAxisInputType.
            switch (this.Category.Value)
            {
                case CategoryEnum.CURVE:
                case CategoryEnum.MAP:
                case CategoryEnum.CUBOID:
                case CategoryEnum.CUBE_4:
                case CategoryEnum.CUBE_5:
                    helper.CompuMethodRef = this.ValueAxisDataType?.GetSwDataDefProps()?.CompuMethodRef.Value ?? helper.CompuMethodRef; // See (4.2.0) Bug 67136 - #9
                    break;
                // COM_AXES has priority for CompuMethod at the element itself over its InputVariableType.
                case CategoryEnum.COM_AXIS:
                    helper.CompuMethodRef = this.InputVariableType?.GetSwDataDefProps()?.CompuMethodRef.Value ?? helper.CompuMethodRef; // See (4.2.0) Bug 67136 - #9
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.CompuMethodRef"/> of this type.
        /// </summary>
        public ICompuMethod CompuMethod
        {
            get { return this.GetCompuMethod(); }
        }

        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.DataConstrRef"/> of this type.
        /// </summary>
        public IDataConstr DataConstr
        {
            get { return this.GetDataConstr(); }
        }

        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.UnitRef"/> of this type.
        /// </summary>
        public IUnit Unit
        {
            get
            {
                var defProps = this.GetSwDataDefProps();
                if (defProps is null)
                    return null;

                // Prio 1: if UnitRef is available return this value
                if (defProps.UnitRef.Value != null)
                {
                    return defProps.UnitRef.Value;
                }

                // Prio 2: return unit from CompuMethod
                if (defProps.CompuMethodRef.Value != null)
                {
                    return defProps.CompuMethodRef.Value.UnitRef.Value;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks if the property <see cref="IApplicationPrimitiveDataType.Unit"/> can be set.
        /// </summary>
        /// <param name="value">The <see cref="IUnit"/> element to check.</param>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for unit.</returns>
        public ElementCheckResult CheckSetUnit(IUnit value)
        {
            if (this.UnitMultiplicity.Max < 1)
            {
                return new ElementCheckResult(
                    Messages.SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage,
                    () => new SwDataDefPropNotAllowedException());
            }

            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Gets the data for the inheritance of <see cref="IApplicationPrimitiveDataType.Unit"/>.
        /// </summary>
        /// <returns>Returns the data for the inheritance of <see cref="IApplicationPrimitiveDataType.Unit"/>.</returns>
        public PropertyInheritanceInfo UnitInheritance()
        {
            if (this.CompuMethod == null || this.CompuMethod.UnitRef.Value == null)
            {
                return PropertyInheritanceInfo.None;
            }

            if (this.GetSwDataDefProps() == null || this.GetSwDataDefProps().UnitRef.Value == null)
            {
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.INHERITED, Resources.UnitFromCompuMethodInheritance);
            }

            return new PropertyInheritanceInfo(PropertyInheritanceEnum.REDEFINED, Resources.UnitAdtRedefine);
        }

        /// <summary>
        /// Checks <see cref="IApplicationPrimitiveDataType.Unit"/>.
        /// </summary>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for unit.</returns>
        public ElementCheckResult CheckUnit()
        {
            ISwDataDefPropsConditional props = this.GetSwDataDefProps();

            if (props is not null)
            {
                return props.CheckUnitRef();
            }
            else
            {
                return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Tries to set <see cref="IApplicationPrimitiveDataType.Unit"/>.
        /// </summary>
        /// <param name="value">The <see cref="IUnit"/> value to set.</param>
        /// <returns>An <see cref="ElementCheckResult"/> containing failed reasons for the set.</returns>
        public ElementCheckResult TrySetUnit(IUnit value)
        {
            return this.CreateOrGetSwDataDefProps().TrySetUnitRef(value);
        }

        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.SwMaxTextSize"/> of this type.
        /// </summary>
        public IIntegerValueVariationPoint SwMaxTextSize
        {
            get
            {
                ISwDataDefPropsConditional props = this.GetSwDataDefProps();

                if (props is not null)
                {
                    if (props.SwTextProps.Value is not null)
                    {
                        return props.SwTextProps.Value.SwMaxTextSize.Value;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Checks <see cref="IApplicationPrimitiveDataType.SwMaxTextSize"/>.
        /// </summary>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult CheckSwMaxTextSize()
        {
            ISwDataDefPropsConditional props = this.GetSwDataDefProps();

            if (props is not null)
            {
                ElementCheckResult result = props.CheckSwTextProps();
                if (!result)
                    return result;
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tries to set <see cref="IApplicationPrimitiveDataType.SwMaxTextSize"/>.
        /// </summary>
        /// <param name="value">The new value for the property.</param>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult TrySetSwMaxTextSize(string value)
        {
            if (!this.IsWriteable)
                return this.CheckIsWriteable();

            ISwDataDefPropsConditional props = this.CreateOrGetSwDataDefProps();

            if (props.SwTextProps.Value is null)
            {
                props.SwTextProps.SetNew(true);
            }

            return props.SwTextProps.Value.SwMaxTextSizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// Tries to set <see cref="IApplicationPrimitiveDataType.ArraySizeSemantics"/>.
        /// </summary>
        /// <param name="value">The new value for the property.</param>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult TrySetArraySizeSemantics(ArraySizeSemanticsEnum value)
        {
            if (!this.IsWriteable)
                return this.CheckIsWriteable();

            ISwDataDefPropsConditional props = this.CreateOrGetSwDataDefProps();

            if (props.SwTextProps.Value is null)
            {
                props.SwTextProps.SetNew(true);
            }

            return props.SwTextProps.Value.ArraySizeSemantics.TrySet(value);
        }

        /// <summary>
        /// Checks <see cref="IApplicationPrimitiveDataType.ArraySizeSemantics"/>.
        /// </summary>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult CheckArraySizeSemantics()
        {
            ISwDataDefPropsConditional props = this.GetSwDataDefProps();

            if (props is not null)
            {
                return props.CheckSwTextProps();
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.ArraySizeSemantics"/> of this type.
        /// </summary>
        public ArraySizeSemanticsEnum ArraySizeSemantics
        {
            get
            {
                ISwDataDefPropsConditional props = this.GetSwDataDefProps();

                if ((props is not null) && (props.SwTextProps.Value is not null))
                {
                    return props.SwTextProps.Value.ArraySizeSemantics.Value;
                }
                else
                {
                    return ArraySizeSemanticsEnum.NONE;
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="ISwDataDefPropsContent.SwValueBlockSize"/> of this type.
        /// </summary>
        public INumericalValueVariationPoint BlockSize
        {
            get
            {
                ISwDataDefPropsConditional props = this.GetSwDataDefProps();

                if (props is not null)
                {
                    return props.SwValueBlockSize.Value;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Checks <see cref="IApplicationPrimitiveDataType.BlockSize"/>.
        /// </summary>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult CheckBlockSize()
        {
            ISwDataDefPropsConditional props = this.GetSwDataDefProps();

            if (props is not null)
            {

                return props.CheckSwValueBlockSize();
            }
            else
            {
                return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Tries to set <see cref="IApplicationPrimitiveDataType.BlockSize"/>.
        /// </summary>
        /// <param name="value">The new value for the property.</param>
        /// <returns> An <see cref="ElementCheckResult" /> containing failed reasons for this member.</returns>
        public ElementCheckResult TrySetBlockSize(string value)
        {
            if (!this.IsWriteable)
                return this.CheckIsWriteable();

            return this.CreateOrGetSwDataDefProps().SwValueBlockSizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// Checks if it is possible to change the value of <c>NumberOfBasePoints</c>, i.e. when it isn't variated.
        /// </summary>
        /// <returns>
        /// An <see cref="ElementCheckResult" /> containing failed reasons for this member.
        /// </returns>
        public ElementCheckResult CheckCanEditNumberOfBasePoints()
        {
            var axis = this.GetAxisIndividual(1);

            if (axis is null)
            {
                return ElementCheckResult.Empty;
            }

            var min = axis.SwMinAxisPoints.Value?.CalculatedValue();
            var max = axis.SwMaxAxisPoints.Value?.CalculatedValue();

            if (min != max)
            {
                var message = SoftwareSystemsMessages.ComAxisNumberOfBasePointsMinMaxUnequalMessage(
                                min.HasValue ? min.Value.ToString() : null,
                                max.HasValue ? max.Value.ToString() : null);
                return new ElementCheckResult(() => message, () => new SoftwareSystemsException(message));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the <c>NumberOfBasePoints</c> of the axis with index 1.
        /// </summary>
        public int? NumberOfBasePoints
        {
            get
            {
                var axis = this.GetAxisIndividual(1);
                if (axis is null)
                {
                    return null;
                }

                var max = axis.SwMaxAxisPoints.Value;
                if (max is null)
                {
                    return null;
                }

                return max.CalculatedValue();
            }

            set
            {
                var axis = this.CreateOrGetAxisIndividual(1);
                if (value.HasValue)
                {
                    axis.SwMinAxisPoints.SetNew().TrySetValue(value.Value);
                    axis.SwMaxAxisPoints.SetNew().TrySetValue(value.Value);
                }
                else
                {
                    axis.SwMinAxisPoints.Clear();
                    axis.SwMaxAxisPoints.Clear();
                }
            }
        }

        /// <summary>
        /// Gets or sets the <c>InputVariableType</c> of the axis with index 1.
        /// </summary>
        public IApplicationPrimitiveDataType InputVariableType
        {
            get
            {
                var axis = this.GetAxisIndividual(1);

                return axis?.InputVariableTypeRef.Value;
            }

            set
            {
                this.CreateOrGetAxisIndividual(1).InputVariableTypeRef.Set(value);
            }
        }

        /// <summary>
        /// Checks if it is possible to edit the x-axis used for input.
        /// </summary>
        /// <returns>
        /// An <see cref="ElementCheckResult" /> containing failed reasons for this member.
        /// </returns>
        public ElementCheckResult CheckCanEditSharedXInputAxis()
        {
            if (this.Category.Value != CategoryEnum.CURVE &&
                this.Category.Value != CategoryEnum.MAP)
            {
                var categoryIsNotCurveNorMap = SoftwareSystemsMessages.CategoryIsNotCurveAndNotMapMessage(this.Category.Value);
                return new ElementCheckResult(() => categoryIsNotCurveNorMap, () => new SoftwareSystemsException(categoryIsNotCurveNorMap));
            }

            var axis = this.GetAxis(1);
            if (axis is not null &&
                axis.Category.Value != CalprmAxisCategoryEnum.COM_AXIS &&
                axis.Category.Value != CalprmAxisCategoryEnum.RES_AXIS)
            {
                var wrongAxisDescription = SoftwareSystemsMessages.AxisDescriptionDoesNotFitForComAxisMessage();
                return new ElementCheckResult(() => wrongAxisDescription, () => new SoftwareSystemsException(wrongAxisDescription));
            }

            if (this.GetAxisIndividual(1) is not null)
            {
                var wrongAxisDescription = SoftwareSystemsMessages.AxisDescriptionDoesNotFitForComAxisMessage();
                return new ElementCheckResult(() => wrongAxisDescription, () => new SoftwareSystemsException(wrongAxisDescription));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the <c>SharedAxisType</c> of the axis with index 1.
        /// </summary>
        public IApplicationPrimitiveDataType SharedXInputAxis
        {
            get
            {
                var axis = this.GetAxisGrouped(1);

                return axis?.SharedAxisTypeRef.Value;
            }

            set
            {
                this.CreateOrGetAxisGrouped(1).SharedAxisTypeRef.Set(value);

                if (value is not null)
                {
                    this.GetAxis(1).Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
                }
            }
        }

        /// <summary>
        /// Checks if it is possible to edit the y-axis used for input.
        /// </summary>
        /// <returns>
        /// An <see cref="ElementCheckResult" /> containing failed reasons for this member.
        /// </returns>
        public ElementCheckResult CheckCanEditSharedYInputAxis()
        {
            if (this.Category.Value != CategoryEnum.MAP)
            {
                var notMapMessage = SoftwareSystemsMessages.CategoryIsNotMap(this.Category.Value);
                return new ElementCheckResult(() => notMapMessage, () => new SoftwareSystemsException(notMapMessage));
            }

            var axis = this.GetAxis(2);
            if (axis != null &&
                axis.Category.Value != CalprmAxisCategoryEnum.COM_AXIS &&
                axis.Category.Value != CalprmAxisCategoryEnum.RES_AXIS)
            {
                var wrongAxisDescriptionMessage = SoftwareSystemsMessages.AxisDescriptionDoesNotFitForComAxisMessage();
                return new ElementCheckResult(() => wrongAxisDescriptionMessage, () => new SoftwareSystemsException(wrongAxisDescriptionMessage));
            }

            if (this.GetAxisIndividual(2) is not null)
            {
                var wrongAxisDescriptionMessage = SoftwareSystemsMessages.AxisDescriptionDoesNotFitForComAxisMessage();
                return new ElementCheckResult(() => wrongAxisDescriptionMessage, () => new SoftwareSystemsException(wrongAxisDescriptionMessage));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the <c>SharedAxisType</c> of the axis with index 2.
        /// </summary>
        public IApplicationPrimitiveDataType SharedYInputAxis
        {
            get
            {
                var axis = this.GetAxisGrouped(2);

                return axis?.SharedAxisTypeRef.Value;
            }

            set
            {
                this.CreateOrGetAxisGrouped(2).SharedAxisTypeRef.Set(value);

                if (value is not null)
                {
                    this.GetAxis(2).Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwDataDefProps.SwRecordLayoutRef"/> of this object.
        /// </summary>
        public ISwRecordLayout RecordLayout
        {
            get
            {
                var props = (ISwDataDefPropsContent)this.GetSwDataDefProps();
                if (props is null)
                {
                    return null;
                }

                return props.SwRecordLayoutRef.Value;
            }
            set
            {
                var props = (ISwDataDefPropsContent)this.CreateOrGetSwDataDefProps();

                props.SwRecordLayoutRef.Set(value);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwDataDefProps.ValueAxisDataTypeRef"/> of this object.
        /// </summary>
        public IApplicationPrimitiveDataType ValueAxisDataType
        {
            get
            {
                ISwDataDefPropsContent props = (ISwDataDefPropsContent)this.GetSwDataDefProps();

                if (props is null)
                {
                    return null;
                }

                return props.ValueAxisDataTypeRef.Value;
            }
            set
            {
                var props = (ISwDataDefPropsContent)this.CreateOrGetSwDataDefProps();

                props.ValueAxisDataTypeRef.Set(value);
            }
        }

        /// <summary>
        /// Gets the number of input axes.
        /// </summary>
        /// <returns>The number of input axes, or -1 if this type isn't multidimensional</returns>
        public int GetNumberOfInputAxes()
        {
            switch (this.Category.Value)
            {
                case ApplicationPrimitiveDataType.CategoryEnum.CURVE:
                    return 1;
                case ApplicationPrimitiveDataType.CategoryEnum.MAP:
                    return 2;
                case ApplicationPrimitiveDataType.CategoryEnum.CUBOID:
                    return 3;
                case ApplicationPrimitiveDataType.CategoryEnum.CUBE_4:
                    return 4;
                case ApplicationPrimitiveDataType.CategoryEnum.CUBE_5:
                    return 5;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gets the memory layout relative to a record layout.
        /// </summary>
        /// <param name="recordLayoutCategory">The category of the record layout.</param>
        /// <returns>
        /// An unordered array containing all axis indices that must be iterated (from innermost to outermost),
        /// assuming this is a single iterator record layout; <c>null</c> if the record layout category is
        /// unsupported, or if this type isn't multidimensional.
        /// </returns>
        public uint[] GetMemoryLayout(string recordLayoutCategory)
        {
            int numberOfAxes = this.GetNumberOfInputAxes();
            if (numberOfAxes == -1)
            {
                return null;
            }

            uint[] ascendingOrder;
            switch (recordLayoutCategory)
            {
                case "COLUMN_DIR":
                    ascendingOrder = [5, 4, 3, 1, 2];
                    break;
                case "ROW_DIR":
                    ascendingOrder = [5, 4, 3, 2, 1];
                    break;
                default:
                    return null;
            }

            return ascendingOrder.Where(axisIndex => axisIndex <= numberOfAxes).ToArray();
        }

        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            if (!this.CheckCategory())
            {
                return CanCreateConstantKind.WRONG_COMPOSITIONTYPE;
            }

            return CanCreateConstantKind.OK;
        }

        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest, ISwDataDefPropsHelper props)
        {
            ElementCheckResult result = base.CheckConstantValueStructure(value, out rangeTest, props);
            if (!result)
            {
                return result;
            }
            value = ConstantValueHelper.ResolveReference(value);
            IApplicationValueSpecification avs = value as IApplicationValueSpecification;
            INumericalValueSpecification nvs = value as INumericalValueSpecification;

            if (avs is null && nvs is null)
            {
                if (value is TextValueSpecification)
                {
                    return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.Constr1284(this, value));
                }

                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.Constr1221(this, value));
            }

            string category = this.Category.Value;
            if (nvs is not null &&
                category != ApplicationPrimitiveDataType.CategoryEnum.VALUE &&
                category != ApplicationPrimitiveDataType.CategoryEnum.BOOLEAN)
            {
                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.Constr1221(this, value));
            }

            if (props is not null)
            {
                props.AddValues(this.GetSwDataDefProps(), this);
            }
            else
            {
                props = new SwDataDefPropsHelper(this.GetSwDataDefProps(), this);
            }

            switch (category)
            {
                case ApplicationPrimitiveDataType.CategoryEnum.VALUE:
                    {
                        double? converted = null;

                        if (ConstantValueHelper.GetPattern(value) == ConstantValuePattern.SINGLE_TEXT)
                        {
                            // Check if a directly specified text value fits to the compu method's textvalue list.
                            var compuMethod = props.CompuMethodRef;

                            // SCALE_LINEAR_AND_TEXTTABLE is a new CompuMethod category in AUTOSAR 4.0, which shall only
                            // be used for Bitfield tables.
                            // Therefore don't check the category information here, but just check the presence of a linked bitfield table.
                            if (compuMethod is null
                                || (compuMethod.Category.Value != CompuMethodInfo.CompumethodCategoryTexttable
                                && compuMethod.Category.Value != CompuMethodInfo.CompumethodCategoryScaleLinearAndTexttable
                                && compuMethod.Category.Value != CompuMethodInfo.CompumethodCategoryBitfieldTexttable
                                && compuMethod.Category.Value != CompuMethodInfo.CompumethodCategoryScaleRationalAndTexttable))
                            {
                                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ApplicationTextValueForTexttables(value, this));
                            }

                            converted = value.GetResultingInternalScalar(compuMethod, true);

                            if (converted is null)
                            {
                                rangeTest = ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.TextValueDoesNotFitCompuMethodMessage(((IApplicationValueSpecification)value).TextValue()));
                                break;
                            }
                        }

                        if (ConstantValueHelper.GetPattern(value) == ConstantValuePattern.REFERENCE_TO_CONSTANT)
                        {
                            // A non constant numerical formula is checked
                            if (avs is null)
                            {
                                break;
                            }

                            converted = avs.CalculatedValue();

                            if (converted is null)
                            {
                                break;
                            }

                            rangeTest = this.CheckNumericalValueRange(converted.Value, props);

                            break;
                        }

                        if (ConstantValueHelper.GetPattern(value) == ConstantValuePattern.SW_VALUE_BLUEPRINT_REF)
                        {
                            if (nvs is null)
                            {
                                break;
                            }

                            converted = nvs.CalculatedValue();

                            if (converted is null)
                            {
                                break;
                            }

                            rangeTest = this.CheckNumericalValueRange(converted.Value, props);
                        }

                        break;
                    }

                case ApplicationPrimitiveDataType.CategoryEnum.STRING:
                    {
                        switch (ConstantValueHelper.GetPattern(value))
                        {
                            case ConstantValuePattern.SINGLE_TEXT:
                                {
                                    avs = value as IApplicationValueSpecification;
                                    if (avs is null)
                                    {
                                        break;
                                    }

                                    rangeTest = this.CheckTextValueRange(avs.TextValue());
                                    break;
                                }

                            default:
                                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ApplicationTextValueForString(this, value));
                        }

                        break;
                    }
                case ApplicationPrimitiveDataType.CategoryEnum.COM_AXIS:
                    return this.CheckForApplicationCompoundPrimitiveValueStructure(avs, category, this.InputVariableType, out rangeTest, this.NumberOfBasePoints);
                case ApplicationPrimitiveDataType.CategoryEnum.CURVE:
                    {
                        avs = value as IApplicationValueSpecification;
                        string categoryCP = category;
                        var swddprops = (ISwDataDefPropsContent)this.GetSwDataDefProps();
                        IApplicationPrimitiveDataType valueAdtCP = swddprops?.ValueAxisDataTypeRef.Value;

                        return this.CheckForApplicationCompoundPrimitiveValueStructure(avs, categoryCP, valueAdtCP, out rangeTest, this.SharedXInputAxis?.NumberOfBasePoints);
                    }

                case ApplicationPrimitiveDataType.CategoryEnum.MAP:
                    {
                        avs = value as IApplicationValueSpecification;
                        string categoryCP = category;
                        var swddprops = (ISwDataDefPropsContent)this.GetSwDataDefProps();
                        IApplicationPrimitiveDataType valueAdtCP = swddprops?.ValueAxisDataTypeRef.Value;

                        return this.CheckForApplicationCompoundPrimitiveValueStructure(avs, categoryCP, valueAdtCP, out rangeTest, this.SharedXInputAxis?.NumberOfBasePoints, this.SharedYInputAxis?.NumberOfBasePoints);
                    }

                default:
                    break;
            }

            return ElementCheckResult.Empty;
        }

        private ElementCheckResult CheckForApplicationCompoundPrimitiveValueStructure(IApplicationValueSpecification avs, string category, IApplicationPrimitiveDataType valueAdt, out ElementCheckResult rangeTest, params int?[] expectedArraySizes)
        {
            rangeTest = ElementCheckResult.Empty;
            if (expectedArraySizes.Length == 0)
            {
                throw new ArgumentOutOfRangeException(nameof(expectedArraySizes));
            }

            ConstantValuePattern cValPattern = ConstantValueHelper.GetPattern(avs);
            if (cValPattern == ConstantValuePattern.SW_VALUE_CONT)
            {
                IValueList arraySize = avs.SwValueCont.Value?.SwArraysize.Value;
                if (arraySize is null || !arraySize.MixedContent.Any())
                {
                    return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ValueSpecificationMustBeApplicationCompoundPrimitiveMessage(this, category, avs));
                }

                return ElementCheckResult.Empty;
            }

            if (cValPattern != ConstantValuePattern.SW_VALUE_COLLECTION)
            {
                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ValueSpecificationMustBeApplicationCompoundPrimitiveMessage(this, category, avs));
            }

            if (expectedArraySizes.Any(x => !x.HasValue))
            {
                return ElementCheckResult.Empty;
            }

            var values = avs.SwValueCont.Value;
            var arraysize = values.SwArraysize.Value.V;
            int valueCountByArraySizes = arraysize.Aggregate(1, (n, size) => n * (int)size);

            int arraySizeProduct = expectedArraySizes.Aggregate(1, (n, size) => n * size.Value);
            if (valueCountByArraySizes != arraySizeProduct)
            {
                var expected = GetArraySizeString(arraySizeProduct, expectedArraySizes);
                var actual = GetArraySizeString(valueCountByArraySizes, arraysize);

                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ApplicationValueSpecificationWithWrongArraySizeMessage(this, category, avs, expected, actual));
            }

            var values2 = values.SwValuesPhys.Value;
            var allValues = this.GetAllValues(values2);
            var array = allValues.ToArray();

            if (array.Length != valueCountByArraySizes)
            {
                return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.ApplicationValueSpecificationWithWrongNumberOfValuesMessage(this, category, avs, valueCountByArraySizes, array.Length));
            }

            var dataConstrProps = valueAdt?.GetResultingSwDataDefProps();
            var dataConstr = dataConstrProps?.DataConstrRef;
            if (dataConstr != null)
            {
                var data = array.Select(x => ConstantValueHelper.CheckValueFitsConstraints(x, dataConstr.ResultingStrongestPhysMin(), dataConstr.ResultingStrongestPhysMax())).Where(x => !(bool)x).ToArray();
                if (data.Length != 0)
                {
                    var rangeMessage = SoftwareSystemsMessages.ApplicationValueSpecificationWithValuesOutsideOfRangeMessage(this, category, avs, valueAdt);
                    foreach (var x in data.Select(x => x.Message))
                    {
                        rangeMessage.AddChild(x);
                    }

                    rangeTest = ConstantValueHelper.CreateCheckResult(() => rangeMessage);
                }
            }

            return ElementCheckResult.Empty;
        }

        private static string GetArraySizeString(int arraySizeProduct, IEnumerable<double> arraySizes)
        {
            if (arraySizes.Count() != 1)
            {
                return $"{arraySizeProduct} ({string.Join("*", arraySizes)})";
            }

            // hide that description „(1)“
            return $"{arraySizeProduct}";
        }

        private static string GetArraySizeString(int arraySizeProduct, IEnumerable<int?> arraySizes)
        {
            if (arraySizes.Count() != 1)
            {
                return $"{arraySizeProduct} ({string.Join("*", arraySizes)})";
            }

            // hide that description „(1)“
            return $"{arraySizeProduct}";
        }

        private IEnumerable<double> GetAllValues(ISwValues values)
        {
            return values.V.Concat(values.Vg
                .Select(x => x.SwValues.Value).Where(x => x != null)
                .SelectMany(x => this.GetAllValues(x)));
        }

        private ElementCheckResult CheckNumericalValueRange(double value, ISwDataDefPropsHelper props)
        {
            IDataConstr dataConstr = props.DataConstrRef;
            if (dataConstr is null)
            {
                return ElementCheckResult.Empty;
            }

            return ConstantValueHelper.CheckValueFitsConstraints(value, dataConstr.ResultingStrongestPhysMin(props.CompuMethodRef), dataConstr.ResultingStrongestPhysMax(props.CompuMethodRef));
        }

        private ElementCheckResult CheckTextValueRange(string value)
        {
            if (!String.IsNullOrEmpty(value) && this.SwMaxTextSize is not null)
            {
                var calcMaxTextSize = this.SwMaxTextSize.CalculatedValue();
                if (calcMaxTextSize.HasValue && value.Length > calcMaxTextSize.Value && calcMaxTextSize.Value >= 0)
                {
                    return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.TextConstantTooLongMessage(value, calcMaxTextSize.Value.ToString()));
                }
            }

            return ElementCheckResult.Empty;
        }

        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            IApplicationValueSpecification avs = value as IApplicationValueSpecification;

            if (avs is not null)
            {
                switch (this.GetCategory())
                {
                    case CategoryEnum.STRING:
                        avs.TrySetSingleText(string.Empty);
                        break;
                    case CategoryEnum.VALUE:
                    case CategoryEnum.BOOLEAN:
                        avs.TrySetScalarFormula(null);
                        break;
                    case CategoryEnum.COM_AXIS:
                    case CategoryEnum.CURVE:
                    case CategoryEnum.MAP:
                        this.BuildCompoundPrimitiveValue(avs);
                        break;
                    default:
                        break;
                }

                avs.Category.Set(this.GetCategory());
            }
        }

        private void BuildCompoundPrimitiveValue(IApplicationValueSpecification value)
        {
            string category = this.GetCategory();
            switch (category)
            {
                // curve have one value axis
                case CategoryEnum.COM_AXIS:
                    this.BuildCompoundPrimitiveArrayValue(value, this.NumberOfBasePoints);
                    return;
                case CategoryEnum.CURVE:
                    this.BuildCompoundPrimitiveArrayValue(value, this.SharedXInputAxis?.NumberOfBasePoints);
                    return;
                // maps have two value axes
                case CategoryEnum.MAP:
                    this.BuildCompoundPrimitiveArrayValue(value, this.SharedXInputAxis?.NumberOfBasePoints, this.SharedYInputAxis?.NumberOfBasePoints);
                    return;
                default:
                    return;
            }
        }

        private void BuildCompoundPrimitiveArrayValue(IApplicationValueSpecification value, params int?[] arraySizes)
        {
            // do nothing if axis is not completely built.
            if (arraySizes == null
                || arraySizes.Length == 0
                || arraySizes.Contains(null))
            {
                return;
            }

            arraySizes = this.SortArraySizesAccordingToRecordLayout(arraySizes);
            if (arraySizes is null)
            {
                return;
            }

            ISwValueCont container = value.SwValueCont.SetNew(false);
            IValueList arraysize = container.SwArraysize.SetNew(false);

            foreach (int? arraySize in arraySizes)
            {
                arraysize.V.Add((double)arraySize);
            }

            ISwValues values = container.SwValuesPhys.SetNew(false);
            int arraySizeProduct = arraySizes.Aggregate(1, (runningProduct, arraySize) => runningProduct * arraySize.Value);

            for (int i = 0; i < arraySizeProduct; i++)
            {
                values.V.Add(0);
            }
        }

        private int?[] SortArraySizesAccordingToRecordLayout(int?[] arraySizes)
        {
            int arrayLength = arraySizes.Length;
            if (arrayLength < 2)
            {
                return arraySizes;
            }

            var v = this.RecordLayout?.GetAllVs().FirstOrDefault(v => v.SwRecordLayoutVProp.Value == "VALUE" && v.SwRecordLayoutVAxis.Value == 0);
            if (v is null)
            {
                return null;
            }

            var axesIndicesOrderedByIterationBottomUp = this.GetIteratedAxesBottomUp(v);
            if (axesIndicesOrderedByIterationBottomUp is null ||
                axesIndicesOrderedByIterationBottomUp.Length != arrayLength ||
                axesIndicesOrderedByIterationBottomUp.Distinct().Count() != arrayLength)
            {
                return null;
            }

            uint[] axesIndexListBottomUpZeroBased = axesIndicesOrderedByIterationBottomUp.Select(i => i - 1).ToArray();

            int maxAllowedIndex = arrayLength - 1;
            if (axesIndexListBottomUpZeroBased.Any(i => i > maxAllowedIndex))
            {
                return null;
            }

            return axesIndexListBottomUpZeroBased.Select(i => arraySizes[i]).ToArray();
        }

        /// <summary>
        /// Gets the axis indices of an <see cref="ISwRecordLayoutV"/> that are iterated from bottom to top.
        /// </summary>
        /// <param name="v">The <see cref="ISwRecordLayoutV"/> that iterates the axes.</param>
        /// <returns>The axis indices of the <paramref name="v"/>, or <c>null</c> if it cannot be determined.</returns>
        private uint[] GetIteratedAxesBottomUp(ISwRecordLayoutV v)
        {
            return GetIteratedAxesFromIteratorGroups(v) ?? GetIteratedAxesFromCategory(v);
        }

        /// <summary>
        /// Gets the axis indices of an <see cref="ISwRecordLayoutV"/> that is determined by its iterator groups.
        /// </summary>
        /// <param name="v">The <see cref="ISwRecordLayoutV"/> that iterates the axes.</param>
        /// <returns>The axis indices of the <paramref name="v"/>, or <c>null</c> if it cannot be determined.</returns>
        private uint[] GetIteratedAxesFromIteratorGroups(ISwRecordLayoutV v)
        {
            var iteratedAxisIndices = v.GetAncestorGroups().Where(g => g.IsIterator()).Select(g => g.SwRecordLayoutGroupAxis.Value).ToArray();

            if (iteratedAxisIndices.All(i => !i.HasValue))
            {
                return null;
            }

            if (iteratedAxisIndices.Any(i => !i.HasValue))
            {
                return Array.Empty<uint>();
            }

            return iteratedAxisIndices.Select(i => i.Value).ToArray();
        }

        /// <summary>
        /// Gets the axis indices of an <see cref="ISwRecordLayoutV"/> that is determined by its record layout category.
        /// </summary>
        /// <param name="v">The <see cref="ISwRecordLayoutV"/> that iterates the axes.</param>
        /// <returns>The axis indices of the <paramref name="v"/>, or <c>null</c> if it cannot be determined.</returns>
        private uint[] GetIteratedAxesFromCategory(ISwRecordLayoutV v)
        {
            // This record layout implicitly determines the ordering of the arraySizes
            string recordLayoutCategory = v.GetAncestorGroups().First().GetInheritedCategory();
            var memLayout = this.GetMemoryLayout(recordLayoutCategory);
            if (memLayout is null)
            {
                // It is an unsupported layout for a value axis v
                return null;
            }

            // Sort descending to make the bottom-up slot order
            return Enumerable.Reverse(memLayout).ToArray();
        }

        public override bool IsClassicDataType
        {
            get { return true; }
        }

        public override bool CheckIsCompatible(IApplicationDataType receiver,
            IList<RawMessage> result,
            bool allowDegradation,
            bool allowConversion = false)
        {
            if (this == receiver)
            {
                return true;
            }

            var prim = receiver as IApplicationPrimitiveDataType;
            if (prim is null)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.AdtPrimitiveToNonPrimitiveMessage(receiver.ElementType));
                }

                return false;
            }

            if (this.Category.Value != prim.Category.Value)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.CategoryNotCompatibleMessage(this, this.Category.Value, receiver, receiver.Category.Value));
                }

                return false;
            }

            // compare the SWDataDefProps (value and code props)
            var rightProp = new SwDataDefPropsHelper();
            ((ApplicationPrimitiveDataType)receiver).AddSwDataDefPropsToContainer(rightProp);

            var leftProp = new SwDataDefPropsHelper();
            this.AddSwDataDefPropsToContainer(leftProp);

            IList<RawMessage> rawResult = result is not null ? new List<RawMessage>() : null;
            if (!CheckDefPropsAreCompatible(leftProp, rightProp, rawResult, allowDegradation, allowConversion, false)
                && rawResult is null)
            {
                return false;
            }

            // if any messages are return then we have to add a root indicating both as incompatible and return false
            if (rawResult is not null && rawResult.Count > 0)
            {
                var tmp = Messages.SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiver);
                foreach (var msg in rawResult)
                {
                    tmp.AddChild(msg);
                }

                result.Add(tmp);
                return false;
            }

            return (result is null || result.Count == 0);
        }

        public override bool CheckIsCompatible(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion = false)
        {
            var chain = new HashSet<IAutosarDataType>();
            // checking of loops this->A->this make no sense, since this->this is always compatible
            if (this.IsCirculary(chain))
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.CircularDataTypeMessage(this));
                }

                return false;
            }

            var normalizedReceiver = receiver.ResolveReference();
            if (normalizedReceiver is null)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.InvalidTypeReferenceMessage(receiver));
                }

                return false;
            }

            // compare the SWDataDefProps
            var rightProps = new SwDataDefPropsHelper();
            receiver.AddSwDataDefPropsToContainer(rightProps);

            // compare the DataConstrs
            switch (this.Category.Value)
            {
                case CategoryEnum.VALUE:
                    return this.CheckValueIsCompatible(receiver, normalizedReceiver, rightProps, result) &&
                           (result is null || result.Count == 0);
                case CategoryEnum.BOOLEAN:
                    return this.CheckBooleanIsCompatible(normalizedReceiver, rightProps, result) && (result is null || result.Count == 0);
                case CategoryEnum.ARRAY:
                case CategoryEnum.STRUCTURE:
                    {
                        if (this.Category.Value != normalizedReceiver.Category.Value)
                        {
                            if (result is not null)
                            {
                                result.Add(Messages.SoftwareSystemsMessages.CategoryNotCompatibleMessage(
                                    this,
                                    this.Category.Value,
                                    normalizedReceiver,
                                    normalizedReceiver.Category.Value));
                            }

                            return false;
                        }

                        break;
                    }

                case CategoryEnum.CURVE:
                case CategoryEnum.COM_AXIS:
                case CategoryEnum.MAP:
                    IdtModel model = IdtModelGeneratorFactory.Instance.Create(this).TryCreateModel();
                    if (model is not null)
                    {
                        var adtMemLayout = model.GetMemoryLayout().ToArray();
                        var idtMemLayout = receiver.GetMemoryLayout().ToArray();

                        var resA = this.CheckCompoundPrimitiveLengthIsCompatible(receiver, adtMemLayout, idtMemLayout, result);
                        this.CheckCompoundPrimitiveMemoryLayoutIsIdentical(receiver, adtMemLayout, idtMemLayout, result);

                        return resA;
                    }

                    break;
            }

            return result is null || result.Count == 0;
        }

        private void CheckCompoundPrimitiveMemoryLayoutIsIdentical(IImplementationDataTypeContent idt, BaseTypeEnum[] expectedMemoryLayout, BaseTypeEnum[] idtMemoryLayout, IList<RawMessage> result)
        {
            if (result is null)
            {
                return;
            }

            if (idtMemoryLayout.Length < expectedMemoryLayout.Length)
            {
                var res = Messages.SoftwareSystemsMessages.MemoryLayoutLengthDiffers(idt, this, idtMemoryLayout.Length, expectedMemoryLayout.Length);

                int index = idtMemoryLayout.Length;
                res.AddChild(Messages.SoftwareSystemsMessages.MemoryLayoutMissingEntry(expectedMemoryLayout[index].ToString(), index));
                res.AddChild(Messages.SoftwareSystemsMessages.AdtMemoryLayout(MemoryLayoutToString(expectedMemoryLayout, index)));
                res.AddChild(Messages.SoftwareSystemsMessages.IdtMemoryLayout(MemoryLayoutToString(idtMemoryLayout, index)));
                result.Add(res);
            }
            else if (idtMemoryLayout.Length > expectedMemoryLayout.Length)
            {
                var res = Messages.SoftwareSystemsMessages.MemoryLayoutLengthDiffers(idt, this, idtMemoryLayout.Length, expectedMemoryLayout.Length);

                int index = expectedMemoryLayout.Length;
                res.AddChild(Messages.SoftwareSystemsMessages.MemoryLayoutAdditionalEntry(idtMemoryLayout[index].ToString(), index));
                res.AddChild(Messages.SoftwareSystemsMessages.AdtMemoryLayout(MemoryLayoutToString(expectedMemoryLayout, index)));
                res.AddChild(Messages.SoftwareSystemsMessages.IdtMemoryLayout(MemoryLayoutToString(idtMemoryLayout, index)));
                result.Add(res);
            }
            else
            {
                for (int i = 0; i < idtMemoryLayout.Length; i++)
                {
                    if (idtMemoryLayout[i] != expectedMemoryLayout[i])
                    {
                        var res = Messages.SoftwareSystemsMessages.MemoryLayoutEntryDiffers(idt, this, i, idtMemoryLayout[i].ToString(), expectedMemoryLayout[i].ToString());
                        res.AddChild(Messages.SoftwareSystemsMessages.AdtMemoryLayout(MemoryLayoutToString(expectedMemoryLayout, i)));
                        res.AddChild(Messages.SoftwareSystemsMessages.IdtMemoryLayout(MemoryLayoutToString(idtMemoryLayout, i)));
                        result.Add(res);
                        break; // one wrong entry is sufficient, and we don't want to flood the message
                    }
                }
            }
        }

        internal static string MemoryLayoutToString(BaseTypeEnum[] memoryLayout, int index)
        {
            int beforesize = 4; // how many entries to show before the shown entry
            int aftersize = 4; // how many entries to show after the shown entry
            var startbefore = index - beforesize;
            var endafter = index + aftersize;
            int startIndexBefore = Math.Max(0, startbefore);

            var subarrayBefore = memoryLayout.Skip(startIndexBefore).Take(index - startIndexBefore);
            var before = subarrayBefore.Select(entry => entry.ToString());

            var current = index < memoryLayout.Length ? memoryLayout[index].ToString() : string.Empty;

            int afterstart = Math.Min(index + 1, memoryLayout.Length);
            int afterend = Math.Min(endafter + 1, memoryLayout.Length);

            var subarrayAfter = memoryLayout.Skip(afterstart).Take(afterend - afterstart);
            var after = subarrayAfter.Select(entry => entry.ToString());

            var prefix = startbefore <= 0 ? "{ " : "{ ..., ";
            var postfix = endafter >= (memoryLayout.Length - 1) ? " }" : ", ... }";

            return (prefix) + string.Join(", ", before.Append(">" + current + "<").Concat(after)) + postfix;
        }

        private bool CheckCompoundPrimitiveLengthIsCompatible(IImplementationDataTypeContent idt, BaseTypeEnum[] expectedMemoryLayout, BaseTypeEnum[] idtMemoryLayout, IList<RawMessage> result)
        {
            var expectedLength = CalculateLength(expectedMemoryLayout);
            var idtLength = CalculateLength(idtMemoryLayout);

            if (!expectedLength.HasValue || !idtLength.HasValue)
            {
                return true;
            }

            if (expectedLength != idtLength)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.AdtLengthIsIncompatibleWithIdt(this, expectedLength.ToString(), idt, idtLength.ToString()));
                }

                return false;
            }

            return true;
        }

        private static uint? CalculateLength(BaseTypeEnum[] memoryLayout)
        {
            uint result = 0;
            foreach (var entry in memoryLayout)
            {
                uint size = SwBaseType.GetSizeInBytes(entry);
                if (size == 0)
                {
                    return null;
                }

                result += size;
            }

            return result;
        }

        /// <summary>
        /// Checks if this and receiver of ADT category Boolean are compatible.
        /// </summary>
        /// <param name="receiver">The receiising element.</param>
        /// <param name="rightProps">The def props of the receiver.</param>
        /// <param name="result">The result message.</param>
        /// <returns>True if compatile otherwise false.</returns>
        private bool CheckBooleanIsCompatible(IImplementationDataTypeContent receiver
            , ISwDataDefPropsHelper rightProps
            , IList<RawMessage> result)
        {
            // Check 1 an ADT of category BOOLEAN MUST refer an IDT of category VALUE
            if (receiver.Category.Value != ImplementationDataTypeInfo.CategoryEnum.VALUE)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.CategoryNotCompatibleMessageWithConstr(this,
                        this.Category.Value,
                        receiver,
                        receiver.Category.Value,
                        "constr_1063"));
                }

                return false;
            }

            IList<RawMessage> rawResult = result is not null ? new List<RawMessage>() : null;

            // Check 2: are SwDataDefProps identical
            if (!this.CheckIsCompatibleDataDefProps(rightProps, rawResult)
                && rawResult is null)
            {
                return false;
            }

            // if any messages are return then we have to add a root indicating both as incompatible and return false
            if (rawResult is not null && rawResult.Count > 0)
            {
                var tmp = Messages.SoftwareSystemsMessages.AdtIdtIncompatibleMessage(this, receiver);
                foreach (var msg in rawResult)
                {
                    tmp.AddChild(msg);
                }

                result.Add(tmp);
                return false;
            }

            return (result is null || result.Count == 0);
        }

        /// <summary>
        /// Checks if this and receiver of ADT category value are compatible.
        /// </summary>
        /// <param name="original">The origin element.</param>
        /// <param name="receiver">The receising element.</param>
        /// <param name="rightProps">The DefProps of the receiver element. </param>
        /// <param name="result">The result message.</param>
        /// <returns>True if compatile otherwise false.</returns>
        private bool CheckValueIsCompatible(IImplementationDataTypeContent original, IImplementationDataTypeContent receiver, ISwDataDefPropsHelper rightProps, IList<RawMessage> result)
        {
            // Check 1: the ADT category must match IDT
            if (receiver.Category.Value != ImplementationDataTypeInfo.CategoryEnum.VALUE)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.CategoryNotCompatibleMessageWithConstr(this,
                        this.Category.Value,
                        receiver,
                        receiver.Category.Value,
                        "constr_1059"));
                }

                return false;
            }

            IList<RawMessage> rawResult = result is not null ? new List<RawMessage>() : null;

            // Check 2 are SwDataDefProps compatible
            if (!this.CheckIsCompatibleDataDefProps(rightProps, rawResult)
                && rawResult is null)
            {
                return false;
            }

            // compare DataConstrRef
            if (this.GetDataConstr() is not null)
            {
                if (!this.GetDataConstr().CheckIsCompatible(rightProps.DataConstrRef, rawResult, this.GetCompuMethod(), receiver.IsInteger()) && rawResult is null)
                {
                    return false;
                }

                if (!this.CheckDataConstrFitsBaseTypeOfIdt(receiver, rawResult) && rawResult is null)
                {
                    return false;
                }
            }

            // compare InvalidValueRaw
            if (this.GetInvalidValue() != null && rightProps.InvalidValue != null)
            {
                if (!AutosarDataType.CheckInvalidValueIsCompatible(this.GetInvalidValue(), rightProps.InvalidValue, this.GetCompuMethod(), rawResult) && rawResult is null)
                {
                    return false;
                }
            }

            // if any messages are return then we have to add a root indicating both as incompatible and return false
            if (rawResult is not null && rawResult.Count > 0)
            {
                var tmp = Messages.SoftwareSystemsMessages.AdtIdtIncompatibleMessage(this, original);
                foreach (var msg in rawResult)
                {
                    tmp.AddChild(msg);
                }

                result.Add(tmp);
                return false;
            }

            return (result is null || result.Count == 0);
        }

        /// <summary>
        /// Checks if the data constraints of this type fit into the value range of the base type of the receiver.
        /// </summary>
        /// <param name="receiver">The implementation data type whose base type defines the value range.</param>
        /// <param name="result">The list where found inconsistencies should be added. May be null if no message are required.</param>
        /// <returns>True if the data constraints fit into the value range, false otherwise.</returns>
        private bool CheckDataConstrFitsBaseTypeOfIdt(IImplementationDataTypeContent receiver, IList<RawMessage> result)
        {
            IDataConstr thisConstr = this.GetDataConstr();
            double? receiverLower = receiver.GetBaseTypeMinValue();
            double? receiverUpper = receiver.GetBaseTypeMaxValue();

            return this.CheckDataConstrFitsBaseType(result, thisConstr, receiverLower, receiverUpper, receiver.IsInteger());
        }

        /// <inheritdoc/>
        public bool CheckDataConstrFitsBaseType(ISwBaseType basetype, IList<RawMessage> result)
        {
            if (basetype is null)
            {
                throw new ArgumentNullException(nameof(basetype));
            }

            var constr = this.GetDataConstr();
            if (constr is null)
            {
                return true;
            }

            var lower = basetype.GetBaseTypeMinValue();
            var upper = basetype.GetBaseTypeMaxValue();

            return this.CheckDataConstrFitsBaseType(result, constr, lower, upper, SwBaseTypeInfo.IsInteger(basetype));
        }

        /// <summary>
        /// Checks if the data constraints of this type fit into the value range specified by the parameter.
        /// </summary>
        /// <param name="result">The list where found inconsistencies should be added. May be null if no message are required.</param>
        /// <param name="lower">The lower value of the range in which the constraints must fit.</param>
        /// <param name="upper">The upper value of the range in which the constraints must fit.</param>
        /// <returns>True if the data constraints fit into the specified value range, false otherwise.</returns>
        private bool CheckDataConstrFitsBaseType(IList<RawMessage> result, IDataConstr thisConstr, double? lower, double? upper, bool roundingNeeded = false)
        {
            double? min = thisConstr.ResultingStrongestInternalMin(this.GetCompuMethod());
            double? max = thisConstr.ResultingStrongestInternalMax(this.GetCompuMethod());

            if (!(lower.HasValue && upper.HasValue && min.HasValue && max.HasValue))
            {
                return true;
            }

            if (roundingNeeded)
            {
                min = Math.Round(min.Value);
                max = Math.Round(max.Value);
            }

            if (min < lower || max > upper)
            {
                if (result is not null)
                {
                    result.Add(Messages.SoftwareSystemsMessages.AdtDoesNotFitIntoIdtMessage("[" + min.Value.ToString() + ".." + max.Value.ToString() + "]", "[" + lower.Value.ToString() + ".." + upper.Value.ToString() + "]"));
                }

                return false;
            }

            return (result is null || result.Count == 0);
        }

        internal ImplementationDataType GetBestMatching(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch)
        {
            ImplementationDataType result = null;
            double bestDistance = double.PositiveInfinity;

            foreach (ImplementationDataType idt in idts)
            {
                double tmpDistance = this.DistanceToIdt(idt, preferUnsigned);
                if ((tmpDistance < bestDistance && !exactMatch) || tmpDistance == 0)
                {
                    bestDistance = tmpDistance;
                    result = idt;

                    if (tmpDistance == 0)
                    {
                        return result;
                    }
                }
            }

            return result;
        }

        public override double DistanceToIdt(IImplementationDataTypeContent idt, bool preferUnsigned)
        {
            if (idt is null)
            {
                return double.PositiveInfinity;
            }

            idt = idt.ResolveReference();
            if (idt is null)
            {
                return double.PositiveInfinity;
            }

            double? min = null, max = null;

            if (this.GetDataConstr() is not null)
            {
                min = this.GetDataConstr().ResultingStrongestInternalMin(this.GetCompuMethod());
                max = this.GetDataConstr().ResultingStrongestInternalMax(this.GetCompuMethod());
            }
            else
            {
                this.ExtractMinMaxFromCompuMethod(ref min, ref max);

                if (!min.HasValue || !max.HasValue)
                {
                    this.ExtractMinMaxFromBoolean(ref min, ref max);
                }
            }

            if (!min.HasValue || !max.HasValue)
            {
                return double.PositiveInfinity;
            }

            int distance = idt.DistanceToRange(min.Value, max.Value, preferUnsigned);

            if (distance != int.MaxValue)
            {
                return distance;
            }

            return double.PositiveInfinity;
        }

        private void ExtractMinMaxFromBoolean(ref double? min, ref double? max)
        {
            if (this.Category.Value == CategoryEnum.BOOLEAN)
            {
                min = 0;
                max = 1;
            }
        }

        private void ExtractMinMaxFromCompuMethod(ref double? min, ref double? max)
        {
            var compu = this.GetCompuMethod();

            if (compu is not null && compu.Category.Value == CompuMethodInfo.CompumethodCategoryTexttable && compu.CompuInternalToPhysProxy is TexttableConversion tabconv)
            {
                foreach (var scale in tabconv.Scales)
                {
                    if (min is null || min > scale.GetLowerLimitProxy().CalculatedValue)
                    {
                        min = scale.GetLowerLimitProxy().CalculatedValue;
                    }

                    if (max is null || max < scale.GetUpperLimitProxy().CalculatedValue)
                    {
                        max = scale.GetUpperLimitProxy().CalculatedValue;
                    }
                }
            }
        }

        public override bool CanBeAutoAssigned(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch)
        {
            foreach (ImplementationDataType idt in idts)
            {
                var distance = this.DistanceToIdt(idt, preferUnsigned);

                if ((distance < double.PositiveInfinity && !exactMatch) || distance == 0)
                {
                    return true;
                }
            }

            return false;
        }

        public override ImplementationDataType TryCreateIdt(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report, Dictionary<IApplicationDataType, IImplementationDataType> assigned)
        {
            if (assigned.TryGetValue(this, out var existing))
            {
                return (ImplementationDataType)existing;
            }

            switch (this.Category.Value)
            {
                case CategoryEnum.COM_AXIS:
                case CategoryEnum.CURVE:
                case CategoryEnum.MAP:
                case CategoryEnum.CUBOID:
                case CategoryEnum.CUBE_4:
                case CategoryEnum.CUBE_5:
                    return this.CreateIdtForSupportedCompoundPrimitiveDataTypes(idts, assigned);
                default:
                    var result = this.GetBestMatching(idts, preferUnsigned, exactMatch);

                    if (result is not null)
                    {
                        assigned[this] = result;
                    }

                    return result;
            }
        }

        private ImplementationDataType CreateIdtForSupportedCompoundPrimitiveDataTypes(IEnumerable<IImplementationDataType> idts, Dictionary<IApplicationDataType, IImplementationDataType> assigned)
        {
            IdtModel model = IdtModelGeneratorFactory.Instance.Create(this).TryCreateModel();
            if (model is null)
            {
                return null;
            }

            if (!IdtModelApplier.Instance.CanApply(model, idts))
            {
                return null;
            }

            var idt = ((IARPackage)this.Owner).Elements.AddNewImplementationDataType();
            IdtModelApplier.Instance.Apply(idt, model, idts);

            assigned[this] = idt;
            return (ImplementationDataType)idt;
        }

        internal ISwCalprmAxis GetAxis(uint axisIndex)
        {
            var axesSet = ((ISwDataDefPropsContent)this.GetSwDataDefProps())?.SwCalprmAxisSet.Value;
            if (axesSet is null)
            {
                return null;
            }

            return axesSet.SwCalprmAxis.FirstOrDefault(axis => axis.SwAxisIndex.Value == axisIndex);
        }

        internal ISwAxisIndividual GetAxisIndividual(uint axisIndex)
        {
            return this.GetAxis(axisIndex)?.SwAxisGrouped.Value as ISwAxisIndividual;
        }

        internal ISwAxisGrouped GetAxisGrouped(uint axisIndex)
        {
            return this.GetAxis(axisIndex)?.SwAxisGrouped.Value as ISwAxisGrouped;
        }

        internal ISwCalprmAxis CreateOrGetAxis(uint axisIndex)
        {
            var axis = this.GetAxis(axisIndex);
            if (axis != null)
            {
                return axis;
            }


            var swddprops = this.CreateOrGetSwDataDefProps();
            axis = (swddprops.SwCalprmAxisSet.Value ?? swddprops.SwCalprmAxisSet.SetNew())
                    .SwCalprmAxis.AddNew();
            axis.SwAxisIndex.Set(axisIndex);
            if (this.Category.Value == CategoryEnum.COM_AXIS)
            {
                axis.Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
            }

            return axis;
        }

        internal ISwAxisIndividual CreateOrGetAxisIndividual(uint axisIndex)
        {
            return this.GetAxisIndividual(axisIndex) ?? this.CreateOrGetAxis(axisIndex).SwAxisGrouped.SetNewSwAxisIndividual();
        }

        internal ISwAxisGrouped CreateOrGetAxisGrouped(uint axisIndex)
        {
            var axis = this.GetAxisGrouped(axisIndex);
            if (axis != null)
            {
                return axis;
            }

            var cAxis = this.CreateOrGetAxis(axisIndex);
            cAxis.Category.Set(CalprmAxisCategoryEnum.COM_AXIS);
            return cAxis.SwAxisGrouped.SetNewSwAxisGrouped();
        }

        /// <summary>
        /// Checks if a specified axis is grouped = shared.
        /// </summary>
        /// <param name="axisIndex">The index of the axis.</param>
        /// <returns>True if the axis with the given index is shared.</returns>
        public bool IsAxisShared(uint axisIndex)
        {
            if (this.Category.Value == CategoryEnum.CURVE || this.Category.Value == CategoryEnum.MAP)
            {
                return this.GetAxisGrouped(axisIndex)?.SharedAxisTypeRef.Value != null;
            }

            return false;
        }

        internal int? GetNumberOfElementsInAxis(uint axisIndex)
        {
            if (axisIndex == 0)
            {
                return this.GetTotalNumberOfElements();
            }

            var grouped = this.GetAxisGrouped(axisIndex);
            if (grouped?.SharedAxisTypeRef.Value != null)
            {
                return grouped.SharedAxisTypeRef.Value.NumberOfBasePoints;
            }

            return this.GetAxisIndividual(axisIndex)?.SwMaxAxisPoints.Value?.CalculatedValue();
        }

        private int? GetTotalNumberOfElements()
        {
            switch (this.Category.Value)
            {
                case CategoryEnum.CURVE:
                    return this.GetNumberOfElementsInAxis(1);
                case CategoryEnum.MAP:
                    int? numX = this.GetNumberOfElementsInAxis(1);
                    int? numY = this.GetNumberOfElementsInAxis(2);
                    if (!(numX.HasValue && numY.HasValue))
                    {
                        return null;
                    }

                    return numX.Value * numY.Value;
                default:
                    return null;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }

            XElement blueprintPolicysNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (blueprintPolicysNode != null)
            {
                foreach (XElement child in blueprintPolicysNode.Elements())
                {
                    switch (child.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                    }
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null
                || this.MainSplitCarrierRef.Value == autosarProjectFile
                || !this.IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);

            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (writeNonSplits || splitKeyList.Contains(this.ShortName))
            {
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }

                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }

            if (this.ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment fragment in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.LongName.Value != null && (writeNonSplits || splitKeyList.Contains(this.LongName)))
            {
                writer.WriteStartElement("LONG-NAME");
                this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (this.Desc.Value != null && (writeNonSplits || splitKeyList.Contains(this.Desc)))
            {
                writer.WriteStartElement("DESC");
                this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(this.Category.Value) && (writeNonSplits || splitKeyList.Contains(this.Category)))
            {
                writer.WriteElementString("CATEGORY", this.Category.Value);
            }

            if (this.AdminData.Value != null
                && (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)this.AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("ADMIN-DATA");
                this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (this.Introduction.Value != null && (writeNonSplits || splitKeyList.Contains(this.Introduction)))
            {
                writer.WriteStartElement("INTRODUCTION");
                this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (this.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy policy in this.BlueprintPolicys)
                {
                    if (policy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value != null && (writeNonSplits || splitKeyList.Contains(this.VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (this.SwDataDefProps.Value != null
                && (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)this.SwDataDefProps.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                this.SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement blueprintPolicysNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (blueprintPolicysNode != null)
                {
                    return !blueprintPolicysNode.IsEmpty;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any();
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;

            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }

            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;

            string shortName = this.ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }

            string shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), this.CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), this.CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), this.CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(
                    () => new BlueprintPolicyList((ApplicationPrimitiveDataType)this.Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(
                    () => new BlueprintPolicyNotModifiable((ApplicationPrimitiveDataType)this.Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(
                    () => new BlueprintPolicySingle((ApplicationPrimitiveDataType)this.Owner),
                    null,
                    out value,
                    configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
    }
}
