namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using DomainModel.EntityFoundation;
    using DomainModel.EntityFoundation.EntityDescriptors;
    using DomainModel.InterfaceLayer;
    using DomainModel.InterfaceLayer.Exceptions;
    using DomainModel.SoftwareSystemHelper;
    using DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using DomainModel.SoftwareSystems.Messages;
    using DomainModel.Utility;
    using DomainModel.Utility.CommonStructure.Constants;
    using DomainModel.Utility.SwDataDefProps;
    using DomainModel.Exceptions;
    using DomainModel.VariantBinding;
    using EntityFoundation.Core;
    using Exceptions;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using AsamHdo.BaseTypes;
    using AsamHdo.ComputationMethod;
    using AsamHdo.Constraints;
    using AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency;
    using AUTOSAR.AdaptivePlatform.ApplicationDesign;
    using AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using EntityFoundation.FoundationAttributes;
    using global::torneTec.ZalmeRa.DomainModel.SoftwareSystems;
    using SWComponentTemplate.Datatype;
    using FlatMap;
    using CommonStructure.Constants;
    using CommonStructure.ModeDeclaration;
    using DataDictionary;
    using AdaptivePlatform.PlatformModuleDeployment;
    using AdaptivePlatform.ApplicationDesign.PortInterface.Persistency;
    using AdaptivePlatform.ApplicationDesign.PortInterface;
    using GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using AUTOSAR.GenericStructure.AbstractStructure;
    using StandardizationTemplate;
    using AsamHdo.AdminData;
    using GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using AdaptivePlatform.General;
    using GenericStructure.ViewMapSet.ViewMapSubtypes;
    using AsamHdo.SpecialData.SdgContentsSubtypes;
    using GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using GenericStructure.VariantHandling;
    using AsamHdo.SpecialData;
    using Documentation.TextModel.XrefSubtypes;
    using AdaptivePlatform.UploadableSoftwarePackage;
    using AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    using SWComponentTemplate.SwcInternalBehavior;
    using SWComponentTemplate.Components;

    [ContextID(101, 700, 131)]
    [DataContract(IsReference = true)]
#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.DescriptorsAndReadFromXml.cs holds IClassicAutosarDataType
    public partial class ImplementationDataType : AbstractImplementationDataType, IClassicAutosarDataType
#else
    public partial class ImplementationDataType : AbstractImplementationDataType
#endif
    {
        /// <summary>
        /// The ValueDescriptor for refinement "DynamicArraySizeProfile" from symbol "DynamicArraySizeProfile".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> dynamicArraySizeProfileDescriptor;
        
        /// <summary>
        /// The ValueDescriptor for refinement "IsStructWithOptionalElement" from symbol "IsStructWithOptionalElement".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private PrimitiveDescriptor<Nullable<bool>> isStructWithOptionalElementDescriptor;
        
        /// <summary>
        /// The PropertyDescriptor for property "SUB-ELEMENTS" from symbol "ImplementationDataType".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement> subElementsDescriptor;
        
        /// <summary>
        /// The PropertyDescriptor for property "SYMBOL-PROPS" from symbol "ImplementationDataType".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ISymbolProps, SymbolProps> symbolPropsDescriptor;

        /// <summary>
        /// The ValueDescriptor for refinement "TypeEmitter" from symbol "TypeEmitter".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> typeEmitterDescriptor;

        /// <summary>
        /// The ElementDescriptor for refinement "BlueprintPolicys" from symbol "BlueprintPolicys".
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;


        /// <summary>
        /// Gets the "SUB-ELEMENTS" ListDescriptor, see property descriptor <see cref="IImplementationDataType.SubElements"/>.
        /// </summary>
#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.DescriptorsAndReadFromXml.cs holds the fuller SubElements
        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }
#endif

        protected override void Configure()
        {
            base.Configure();
            // A new type starts as a scalar with no sub-elements, which
            // CheckSubElementMultiplicity accepts.
            Category.Set("VALUE");
        }

        public override string[] GetValidCategories()
        {
            return ImplementationDataTypeInfo.ValidCategories;
        }

        public override ElementCheckResult TrySetCategory(string value)
        {
            // Setting the same category again returns early, before the clear below, so existing
            // sub-elements survive.
            if (value == Category.Value)
            {
                return ElementCheckResult.Empty;
            }

            ElementCheckResult ecr = base.TrySetCategory(value);
            if (ecr)
            {
                // The old sub-elements are removed only after the base class accepts the new
                // category, so a rejected change leaves the structure as it was. Any switch clears
                // them, so a STRUCTURE's fields are lost when it becomes VALUE.
                SubElements.Clear();
                // An ARRAY must have exactly one sub-element to pass CheckSubElementMultiplicity
                // and CheckArrayConstantStructure. A fixed-size element is created for it at once.
                if (value == "ARRAY")
                {
                    SubElements.AddNew(true);
                    SubElements.First().ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FIXEDSIZE);
                }
            }

            return ecr;
        }

        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();

            // Any failing check rules out a constant: bad category, sub-element count not allowed
            // for the category, or a type that reaches itself again through references. The
            // visited set is fresh on each call, so the cycle check always starts from this type.
            if (!CheckCategory() || !CheckSubElementMultiplicity() || IsCirculary(visited))
            {
                return CanCreateConstantKind.NotPossible;
            }

            if (Category.Value == "VALUE")
            {
                return CanCreateConstantKind.NotNecessary;
            }

            if (Category.Value == "TYPE_REFERENCE")
            {
                if (GetTypeReference() is null)
                {
                    return CanCreateConstantKind.NotPossible;
                }

                // This delegates to the referenced type. The cast assumes the reference resolves
                // to an ImplementationDataType.
                return ((ImplementationDataType)GetTypeReference()).CheckCanCreateConstant();
            }

            if (Category.Value == "ARRAY")
            {
                // Without a resolvable numeric size, the number of constant elements cannot be
                // known. CalculatedValue is called on a second GetEffectiveArraySize result, not
                // on the one that was null-checked.
                if (GetEffectiveArraySize() is null
                    || !GetEffectiveArraySize().CalculatedValue().HasValue)
                {
                    return CanCreateConstantKind.NotPossible;
                }
            }

            foreach (ImplementationDataTypeElement elem in SubElements)
            {
                CanCreateConstantKind res =
                    elem.CheckCanCreateConstant();

                // The first sub-element that needs or blocks a constant decides the answer.
                // NotNecessary from every sub-element lets the loop fall through.
                if (res != CanCreateConstantKind.NotNecessary)
                {
                    return res;
                }
            }

            // Containers whose elements all need no constant need none themselves. Any other
            // category reaching here, such as UNION, gets Possible.
            if (Category.Value == "ARRAY" || Category.Value == "STRUCTURE")
            {
                return CanCreateConstantKind.NotNecessary;
            }

            return CanCreateConstantKind.Possible;
        }

        public override ISwDataDefPropsHelper GetResultingSwDataDefProps()
        {
            return new SwDataDefPropsHelper(this);
        }

        public override ElementCheckResult CheckCategoryAndStructure()
        {
            ElementCheckResult ecr = base.CheckCategoryAndStructure();

            if (!ecr)
            {
                return ecr;
            }

            if (!CheckSubElementMultiplicity())
            {
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(
                        this,
                        this.Category.Value),
                    () => new ImplementationDataTypeException(
                        SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(
                            this,
                            this.Category.Value)));
            }

            foreach (IImplementationDataTypeElement elem in SubElements)
            {
                ecr = elem.CheckCategoryAndStructure();

                if (!ecr)
                {
                    return ecr;
                }
            }

            return ElementCheckResult.Empty;
        }

        public bool CheckSubElementMultiplicity()
        {
            // This branch and the next one give the same answer. Any count of two or more is
            // allowed only for STRUCTURE and UNION.
            if (SubElements.Count == 2)
            {
                return this.Category.Value == "STRUCTURE" || this.Category.Value == "UNION";
            }

            if (SubElements.Count > 1)
            {
                return this.Category.Value == "STRUCTURE" || this.Category.Value == "UNION";
            }

            // A single sub-element is also allowed for ARRAY, which uses it as the element
            // template. Zero sub-elements is allowed for every category.
            if (SubElements.Count == 1)
            {
                return this.Category.Value == "STRUCTURE" || this.Category.Value == "UNION" || this.Category.Value == "ARRAY";
            }

            return true;
        }

        public override ElementCheckResult CheckConstantValueStructure(
            IValueSpecification value,
            out ElementCheckResult rangeResult,
            ISwDataDefPropsHelper props)
        {
            ElementCheckResult ecr =
                base.CheckConstantValueStructure(value, out rangeResult, props);

            if (!ecr)
            {
                return ecr;
            }

            // A value that refers to another constant is replaced by that constant's value before
            // its shape is compared.
            value = ConstantValueHelper.ResolveReference(value);

            // The type is checked through its resolved target, so a TYPE_REFERENCE is judged by
            // the category of the type it finally points to. If no target is found, the value
            // passes.
            var concreteType = (ImplementationDataType)ResolveReference();
            if (concreteType is null)
            {
                return ElementCheckResult.Empty;
            }

            // Properties passed in from an enclosing element have this type's own properties added
            // to them. At the top level, they are collected from this type alone. The compu method
            // and data constraint used below come from this merged set.
            if (props != null)
            {
                props.AddValues(this);
            }
            else
            {
                props = new SwDataDefPropsHelper(this);
            }

            switch (concreteType.Category.Value)
            {
                case "VALUE":
                    return CheckScalarConstantStructure(
                        this,
                        value,
                        out rangeResult,
                        props.CompuMethodRef,
                        concreteType.GetBaseType(),
                        concreteType.ResultingMinValue(props.DataConstrRef, props.CompuMethodRef),
                        concreteType.ResultingMaxValue(props.DataConstrRef, props.CompuMethodRef));
                case "ARRAY":
                    return concreteType.CheckArrayConstantStructure(
                        value,
                        out rangeResult,
                        props);

                case "STRUCTURE":
                    return concreteType.CheckRecordConstantStructure(
                        value,
                        out rangeResult);

                // UNION and any other category have no value-structure rule here, so any value
                // passes.
                default:
                    return ElementCheckResult.Empty;
            }
        }

        private ElementCheckResult CheckRecordConstantStructure(
            IValueSpecification value,
            out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;

            if (!(value is IRecordValueSpecification record))
            {
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages
                        .Constr1223(this, value),
                    () => new ConstantValueException(
                        SoftwareSystemsMessages
                            .Constr1223(this, value)));
            }

            var numElements = SubElements.Count;

            // The field count must match exactly. For example, a record with 3 fields against a
            // structure with 4 sub-elements fails before any field is checked.
            if (record.Fields.Count != numElements)
            {
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages
                        .Constr1272(record.Fields.Count.ToString(), value, this, numElements.ToString()),
                    () => new ConstantValueException(
                        SoftwareSystemsMessages
                            .Constr1272(record.Fields.Count.ToString(), value, this, numElements.ToString())));
            }

            // Fields are matched to sub-elements by position, so the order of record fields must
            // follow the sub-element order.
            List<IImplementationDataTypeElement> subelements = new List<IImplementationDataTypeElement>(SubElements);

            int i = 0;
            foreach (IValueSpecification val in record.Fields)
            {
                ElementCheckResult ecr, dummy;

                // Each element resolves its own properties, so null is passed. Range problems are
                // combined with &= and do not stop the loop. A structural error returns at once.
                ecr = ((IAutosarDataTypeCommonBase)subelements[i]).CheckConstantValueStructure(val, out dummy, null);
                rangeResult &= dummy;
                if (!ecr)
                {
                    return ecr;
                }

                ++i;
            }

            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckArrayConstantStructure(
            IValueSpecification value,
            out ElementCheckResult rangeResult,
            ISwDataDefPropsHelper props)
        {
            rangeResult = ElementCheckResult.Empty;

            if (value is IArrayValueSpecification array)
            {
                // This case is already reported by CheckCategoryAndStructure, so the value check
                // passes it.
                if (SubElements.Count != 1)
                {
                    return ElementCheckResult.Empty;
                }

                return ((IImplementationDataTypeContent)SubElements.First()).CheckArrayConstantStructure(
                    array,
                    out rangeResult,
                    props);
            }

            return new ElementCheckResult(
                () => SoftwareSystemsMessages
                    .Constr1224(this, value),
                () => new ConstantValueException(
                    SoftwareSystemsMessages
                        .Constr1224(this, value)));
        }

        /// <summary>
        /// Structural problems come back in the return value. Range and truncation problems come
        /// back only through rangeResult, so a value that is out of range still returns Empty.
        /// </summary>
        public static ElementCheckResult CheckScalarConstantStructure(
            IBaseElement type,
            IValueSpecification value,
            out ElementCheckResult rangeResult,
            ICompuMethod cm,
            ISwBaseType baseType,
            double? lower,
            double? upper)
        {
            double? resultingValue = null;
            rangeResult = ElementCheckResult.Empty;

            if (value is INumericalValueSpecification numValue)
            {
                // A numerical specification whose value is missing counts as a structural error,
                // not a range error.
                if (numValue.Value.Value is null)
                {
                    return new ElementCheckResult(
                        () => SoftwareSystemsMessages.MissingNumericalValue(value),
                        () => new ConstantValueException(
                            SoftwareSystemsMessages.MissingNumericalValue(value)));
                }

                resultingValue = numValue.CalculatedValue();

                // if the result could not be determined then skip range range checking
                if (resultingValue.HasValue)
                {
                    rangeResult = ConstantValueHelper.CheckValueFitsConstraints(resultingValue.Value, lower, upper);

                    // The truncation test runs only after the range test passes, so only one range
                    // problem is reported.
                    if (rangeResult && baseType != null)
                    {
                        rangeResult = ConstantValueHelper.TestInitValueTruncation(resultingValue.Value, baseType.GetBaseType());
                    }
                }

                return ElementCheckResult.Empty;
            }

            if (value is ITextValueSpecification text)
            {
                // Text is turned into an internal value through the compu method. If there is no
                // match, a range problem is reported, not a structural one.
                resultingValue = text.GetResultingInternalScalar(cm);

                if (!resultingValue.HasValue)
                {
                    rangeResult = ConstantValueHelper.CreateCheckResult(() =>
                        SoftwareSystemsMessages.TextValueDoesNotFitCompuMethodMessage(text.Value.Value));
                }

                return ElementCheckResult.Empty;
            }

            // Anything other than numerical or text, such as a record or array, does not fit a
            // scalar type.
            return new ElementCheckResult(
                () => SoftwareSystemsMessages
                    .Constr1385(type, value),
                () => new ConstantValueException(
                    SoftwareSystemsMessages
                        .Constr1385(type, value)));
        }

        private double? ResultingMaxValue(IDataConstr dataConstr, ICompuMethod compuMethod)
        {
            return ResultingMaxValue(this, dataConstr, compuMethod);
        }
    }
}
