/*
 * Models an implementation data type whose category string (VALUE, ARRAY, STRUCTURE, UNION,
 * TYPE_REFERENCE, DATA_REFERENCE or FUNCTION_REFERENCE) decides which sub-elements and which
 * SwDataDefProps entries it may have. Properties such as BaseType, CompuMethod and DataConstr are
 * read from the type's own SwDataDefProps and, for some categories, fall back to the single array
 * sub-element or to the referenced type. Constant values are checked and built by recursing over
 * the sub-elements, and type references are guarded against cycles by a depth-first reachability
 * search. The sub-element list, symbol props and type emitter sit in private fields behind lazily
 * created descriptors, and they are read from and written to AUTOSAR XML in a fixed element order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;

    /// <summary>
    /// ImplementationDataType defines one atomic or complex data type that is translated directly into & used as data prototype type in the implementation (e.g. in the C-code).
    /// </summary>
    [Persistent]
    [ContextIDAttribute(101, 700, 131)]
    public class ImplementationDataType : AutosarDataType, IImplementationDataType
    {
        #region members

        /// <summary>
        /// Created on first access to SubElements; it reads the private subElements list through a
        /// delegate.
        /// </summary>
        private ICreateableListDescriptor<IImplementationDataTypeElement> subElementsDescriptor;
        /// <summary>
        /// Backing field for SymbolProps; WriteToXml reads this field directly instead of going
        /// through the descriptor.
        /// </summary>
        private SymbolProps symbolProps;
        /// <summary>
        /// Created lazily in the SymbolProps getter and bound to symbolProps through getter, setter
        /// and creator delegates.
        /// </summary>
        private ICreateablePropertyDescriptor<ISymbolProps> symbolPropsDescriptor;
        /// <summary>
        /// indicates the emitter to be used to generate code for this data type
        /// </summary>
        private string typeEmitter;
        /// <summary>
        /// Created lazily in the TypeEmitter getter; that is also where the length check on
        /// typeEmitter is attached.
        /// </summary>
        private IPrimitiveDescriptor<string> typeEmitterDescriptor;
        #endregion


        /// <summary>
        /// Parameterless constructor; it does not call Initialize, so the category is not set to
        /// VALUE on this path.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ImplementationDataType()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner"></param>
        public ImplementationDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Returns the default name used to create a new element.
        /// </summary>
        private static string DefaultName
        {
            // Passed with the owner to ElementNameHelper.CreateNewDefaultName by the one-argument
            // constructor to form the new element's name.
            get { return "ImplementationDataType"; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public ImplementationDataType(string name, BaseElement owner)
            : base(name, owner)
        {
            // Runs after the base constructor, so every type created through the public
            // constructors starts in category VALUE.
            Initialize(name, owner);
        }

        /// <summary>
        /// Used by CreateElementForCopy; it leaves all copying to the base constructor and its copy
        /// protocol, and does not call Initialize, so the category is not reset to VALUE.
        /// </summary>
        protected ImplementationDataType(ImplementationDataType source, IBaseElement newOwner,
            ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private void Initialize(string name, BaseElement owner)
        {
            // Sets the category directly rather than through TrySetCategory, so no sub-elements
            // are cleared or added here.
            Category.Set("VALUE");
        }

        /// <summary>
        /// Gets all valid Values for property Category
        /// </summary>
        /// <returns></returns>
        public override string[] GetValidCategories()
        {
            // The allowed category strings come from the shared helper, not from this class; the
            // base TrySetCategory and CheckCategory can test against this list.
            return SoftwareSystemHelper.ImplementationDataTypeInfo.ValidCategories;
        }

        /// <summary>
        /// Tries to set the property Category
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns></returns>
        public override ElementCheckResult TrySetCategory(string value)
        {
            // Leaving the category unchanged returns at once, so the sub-elements are not cleared
            // by a redundant set.
            if (value == Category.Value)
            {
                return ElementCheckResult.Empty;
            }
            // The base class validates and stores the new category; the sub-elements are only
            // reset when its result converts to true.
            var result = base.TrySetCategory(value);
            if (result)
            {
                // A change of category discards every existing sub-element; ARRAY then gets
                // exactly one new sub-element, which is the one that later carries the array size
                // and element type.
                SubElements.Clear();
                if (value == "ARRAY")
                {
                    SubElements.AddNew();
                }
            }
            return result;
        }

        /// <summary>
        /// Checks if element or sub-elements can create a constant.
        /// </summary>
        /// <returns></returns>
        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            // A category that fails its check, or a sub-element count the category does not allow
            // (see CheckSubElementMultiplicity), makes constant creation an error before any
            // category-specific rule applies.
            if (CheckCategory().IsFailure || !CheckSubElementMultiplicity())
            {
                return CanCreateConstantKind.Error;
            }
            // Reference and union categories can never receive a constant, whatever their
            // sub-elements are.
            switch (Category.Value)
            {
                case "DATA_REFERENCE":
                case "FUNCTION_REFERENCE":
                case "UNION":
                    return CanCreateConstantKind.No;
            }
            // A type reference answers with whatever the referenced type answers, following a
            // chain of references recursively; a missing reference is an error.
            // TrySetTypeReference rejects references that would close a loop.
            if (Category.Value == "TYPE_REFERENCE")
            {
                if (TypeReference == null)
                {
                    return CanCreateConstantKind.Error;
                }
                return ((ImplementationDataType)TypeReference).CheckCanCreateConstant();
            }
            // For VALUE, ARRAY, STRUCTURE and any other category, the first child answer that is
            // not Yes is returned. For example children answering Yes, No, Error give No; a type
            // without sub-elements gives Yes.
            foreach (ImplementationDataTypeElement child in SubElements)
            {
                CanCreateConstantKind temp = child.CheckCanCreateConstant();
                if (temp != CanCreateConstantKind.Yes)
                {
                    return temp;
                }
            }
            return CanCreateConstantKind.Yes;
        }

        public override ElementCheckResult CheckCategoryAndStructure()
        {
            // Checks run in three stages and stop at the first failure: the base category check,
            // the sub-element count for the category, then each sub-element's own recursive check
            // in list order.
            var result = base.CheckCategoryAndStructure();
            if (result.IsFailure)
            {
                return result;
            }
            if (!CheckSubElementMultiplicity())
            {
                // The message and the exception are passed as lambdas, so they are only built when
                // the caller asks for them.
                return new ElementCheckResult(() => DomainModelMessage.ImplementationDataTypeStructureMessage(this, Category.Value), () =>
                                                                        new ImplementationDataTypeException(DomainModelMessage.ImplementationDataTypeStructureMessage(this, Category.Value)));
            }
            foreach (var element in SubElements)
            {
                result = element.CheckCategoryAndStructure();
                if (result.IsFailure)
                {
                    return result;
                }
            }
            return ElementCheckResult.Empty;
        }

        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;
            // The value goes through ResolveReference first, so the checks below work on what that
            // helper returns rather than on the value as passed in.
            value = SoftwareSystemHelper.ConstantValueHelper.ResolveReference(value);
            // The as-casts below turn a value of the wrong kind into null, which each helper
            // reports as "does not fit"; categories not listed return Empty without any check.
            switch (Category.Value)
            {
                case "VALUE":
                    return CheckScalarConstantStructure(value as INumericalValueSpecification, out rangeResult);
                case "ARRAY":
                    return CheckArrayConstantStructure(value as IArrayValueSpecification, out rangeResult);
                case "STRUCTURE":
                    return CheckRecordConstantStructure(value as IRecordValueSpecification, out rangeResult);
            }
            return ElementCheckResult.Empty;
        }
        /// <summary>
        /// Checks a record constant against a STRUCTURE: each field is checked against the
        /// sub-element at the same position, and range results are gathered separately from
        /// structural failures.
        /// </summary>
        private ElementCheckResult CheckRecordConstantStructure(IRecordValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;
            if (value == null)
            {
                return new ElementCheckResult(() => DomainModelMessage.ConstantDoesNotFitDataTypeMessage(),
                                   () => new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
            // Fields are matched to sub-elements by position, not by label, so the counts must be
            // equal; for example two fields against three sub-elements fail before any field is
            // examined.
            if (value.Fields.Count != SubElements.Count)
            {
                return new ElementCheckResult(() => DomainModelMessage.ConstantDoesNotFitDataTypeMessage(),
                                   () => new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
            // Copied into a list so that the sub-element at the current field position can be
            // reached by index.
            var children = new List<IImplementationDataTypeElement>(SubElements);
            int i = 0;
            foreach (var element in value.Fields)
            {
                ElementCheckResult tempRangeResult;
                ElementCheckResult res = children[i].CheckConstantValueStructure(element, out tempRangeResult);
                // Range results are combined with &= across all fields checked so far; a
                // structural failure returns at once, leaving rangeResult with what was gathered
                // up to that field.
                rangeResult &= tempRangeResult;
                if (res.IsFailure)
                {
                    return res;
                }
                ++i;
            }
            return ElementCheckResult.Empty;
        }
        private ElementCheckResult CheckArrayConstantStructure(IArrayValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;
            if (value == null)
            {
                return new ElementCheckResult(() => DomainModelMessage.ConstantDoesNotFitDataTypeMessage(),
                                   () => new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
            // Without exactly one sub-element there is no element type to check the array against,
            // so the value is accepted here as Empty.
            if (SubElements.Count != 1)
            {
                return ElementCheckResult.Empty;
            }
            var first = SubElements.First();
            // The single sub-element checks the array value's elements against its own type and
            // array size, and fills rangeResult.
            return first.CheckArrayConstantStructure(value, out rangeResult);
        }
        private ElementCheckResult CheckScalarConstantStructure(INumericalValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;
            // Only a missing number is a structural failure; a number outside the allowed range
            // still returns Empty and is reported only through rangeResult.
            if (value == null || value.Value.Value == null)
            {
                return new ElementCheckResult(() => DomainModelMessage.ConstantDoesNotFitDataTypeMessage(),
                                   () => new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
            // When CalculatedValue yields null no range check runs and rangeResult stays Empty;
            // min and max may each be null when no limit is known.
            var calced = value.CalculatedValue();
            var min = ResultingMinValue();
            var max = ResultingMaxValue();
            if (calced != null)
            {
                rangeResult = SoftwareSystemHelper.ConstantValueHelper.CheckValueFitsConstraints(calced.Value, min, max);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets the resulting maximum internal value for this element based 
        /// on the BaseType, Datonstraints and CompuMethod.
        /// This value has to be independendent of the CompuMethod while checking.
        /// </summary>
        /// <returns></returns>
        private double? ResultingMaxValue()
        {
            // Returns the tighter of the constraint maximum and the base type maximum, or
            // whichever one exists. For example, with a base type maximum of 255, a constraint
            // maximum of 100 gives 100 and one of 300 gives 255; categories other than VALUE give
            // null.
            if (Category.Value == "VALUE")
            {
                double? dataMax = null;
                if (DataConstr != null)
                {
                    dataMax = DataConstr.ResultingStrongestInternalMax(CompuMethod);
                }
                var baseTypeMax = GetBaseTypeMaxValue();
                if (baseTypeMax != null)
                {
                    if (dataMax != null && (dataMax < baseTypeMax))
                    {
                        return dataMax;
                    }
                    return baseTypeMax;
                }
                return dataMax;
            }
            return null;
        }
        /// <summary>
        /// Gets the resulting minimum internal value for this element based
        /// on the BaseType, Datonstraints and CompuMethod.
        /// This value has to be independendent of the CompuMethod while checking.
        /// </summary>
        /// <returns></returns>
        private double? ResultingMinValue()
        {
            // Returns the larger of the constraint minimum and the base type minimum, or whichever
            // one exists. For example, with a base type minimum of 0, a constraint minimum of -10
            // gives 0 and one of 5 gives 5; categories other than VALUE give null.
            if (Category.Value == "VALUE")
            {
                double? dataMin = null;
                if (DataConstr != null)
                {
                    dataMin = DataConstr.ResultingStrongestInternalMin(CompuMethod);
                }
                var baseTypeMin = GetBaseTypeMinValue();
                if (baseTypeMin != null)
                {
                    if (dataMin != null && (dataMin > baseTypeMin))
                    {
                        return dataMin;
                    }
                    return baseTypeMin;
                }
                return dataMin;
            }
            return null;
        }

        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            // Nothing is built when the type's own structure fails its check; VALUE leaves the
            // value untouched, and a value whose kind does not match the category is ignored.
            if (!CheckCategoryAndStructure().IsFailure)
            {
                switch (Category.Value)
                {
                    case ("VALUE"):
                        break;
                    case ("ARRAY"):
                        if (value is IArrayValueSpecification)
                        {
                            BuildArrayConstantStructure((IArrayValueSpecification)value);
                        }
                        break;
                    case ("STRUCTURE"):
                        if (value is IRecordValueSpecification)
                        {
                            BuildRecordConstantStructure((IRecordValueSpecification)value);
                        }
                        break;
                }
            }
        }
        private void BuildRecordConstantStructure(IRecordValueSpecification value)
        {
            // The label is set before the empty check, so a structure without sub-elements still
            // relabels the record while its existing fields are kept.
            value.ShortLabel.Set(ShortName.Value);
            if (SubElements.Count == 0)
            {
                return;
            }
            // Existing fields are discarded, and one new field is created for each sub-element in
            // list order.
            value.Fields.Clear();
            foreach (var element in SubElements)
            {
                // Each proxy is asked to create a value shaped for the sub-element's type, then
                // given that sub-element's short name as its label.
                IConstantValueHelper newElementProxy = value.GetElementsProxy(null);
                newElementProxy.TryCreateForDataType(element);
                newElementProxy.TrySetShortLabel(element.ShortName.Value);
            }
        }
        private void BuildArrayConstantStructure(IArrayValueSpecification value)
        {
            // Uses the single sub-element as the element type and its calculated array size as the
            // element count.
            var child = SubElements.First();
            uint? childCount = child.ArraySizeProxy.CalculatedValue;
            // Elements are cleared before the size test, so an array whose size cannot be
            // calculated ends up with no elements rather than with its old ones.
            value.Elements.Clear();
            if (childCount == null)
            {
                return;
            }
            // One element is created per array slot and labelled by index; for example a size of 3
            // yields ArrayElement0, ArrayElement1 and ArrayElement2.
            for (int i = 0; i < childCount.Value; ++i)
            {
                IConstantValueHelper newElementProxy = value.GetElementsProxy(null);
                newElementProxy.TryCreateForDataType(child);
                newElementProxy.TrySetShortLabel("ArrayElement" + i);
            }
        }

        /// <summary>
        /// Gets the minimum base type value
        /// </summary>
        /// <returns></returns>
        public double? GetBaseTypeMinValue()
        {
            // Uses the BaseType property, so a TYPE_REFERENCE without its own base type reports
            // the limits of the referenced type's base type.
            if (BaseType != null)
            {
                return SwBaseType.GetBaseTypeMinValue(BaseType.GetBaseType());
            }
            return null;
        }
        /// <summary>
        /// gets the maximum base type value
        /// </summary>
        /// <returns></returns>
        public double? GetBaseTypeMaxValue()
        {
            if (BaseType != null)
            {
                return SwBaseType.GetBaseTypeMaxValue(BaseType.GetBaseType());
            }
            return null;
        }

        public ICompuMethod CompuMethod
        {
            get
            {
                // Looks first at the type's own SwDataDefProps, then, for an ARRAY with exactly
                // one sub-element, at that element's props; unlike DataConstr there is no
                // TYPE_REFERENCE fallback.
                var def = GetSwDataDefProps();
                if (def != null && def.CompuMethodRef.Value != null)
                {
                    return def.CompuMethodRef.Value;
                }
                if (Category.Value == "ARRAY" && SubElements.Count == 1)
                {
                    def = ((IHasSwDataDefProps)SubElements.First()).GetSwDataDefProps();
                    if (def != null && def.CompuMethodRef.Value != null)
                    {
                        return def.CompuMethodRef.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Without SwDataDefProps there is nothing to check, so the result is Empty.
        /// </summary>
        public ElementCheckResult CheckCompuMethod()
        {
            var def = GetSwDataDefProps();
            if (def != null)
            {
                return def.CheckCompuMethodRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The writeability check comes first; CreateOrGetSwDataDefProps may create the props, so
        /// setting a value can add SwDataDefProps to a type that had none.
        /// </summary>
        public ElementCheckResult TrySetCompuMethod(ICompuMethod value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            var def = CreateOrGetSwDataDefProps();
            return def.TrySetCompuMethodRef(value);
        }

        /// <summary>
        /// Reports Use when only the single array sub-element has a compu method, UseAndDiffer when
        /// both it and this type have one, and None otherwise, including when only this type has
        /// one.
        /// </summary>
        public SoftwareSystemHelper.PropertyInheritanceInfo CompuMethodInheritance()
        {
            bool hasValue = false;
            var def = GetSwDataDefProps();
            if (def != null && def.CompuMethodRef.Value != null)
            {
                hasValue = true;
            }
            if (Category.Value == "ARRAY" && SubElements.Count == 1)
            {
                def = ((IHasSwDataDefProps)SubElements.First()).GetSwDataDefProps();
                if (def != null && def.CompuMethodRef.Value != null)
                {
                    if (hasValue)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.UseAndDiffer,
                                                           Properties.Resources.IdtCompuMethodRedefinition);
                    }
                    return new PropertyInheritanceInfo(PropertyInheritanceEnum.Use,
                                                       Properties.Resources.IdtCompuMethdoInheritance);
                }
            }
            return PropertyInheritanceInfo.None;
        }

        /// <summary>
        /// Read only from the type's own props; there is no fallback to sub-elements or referenced
        /// types.
        /// </summary>
        public IValueSpecification InvalidValue
        {
            get
            {
                var def = GetSwDataDefProps();
                if (def != null && def.InvalidValue.Value != null)
                {
                    return def.InvalidValue.Value;
                }
                return null;
            }
        }
        public ElementCheckResult CheckInvalidValue()
        {
            var def = GetSwDataDefProps();
            if (def != null)
            {
                return def.CheckInvalidValue();
            }
            return ElementCheckResult.Empty;
        }
        /// <summary>
        /// The raw string is handed to the props, which parse and validate it; the props are
        /// created first if missing.
        /// </summary>
        public ElementCheckResult TrySetInvalidValue(string value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            var def = CreateOrGetSwDataDefProps();
            return def.TrySetInvalidValue(value);
        }

        /// <summary>
        /// More than one sub-element is allowed only for STRUCTURE and UNION, exactly one also for
        /// ARRAY, and none for every category. For example an ARRAY with two sub-elements or a
        /// VALUE with one gives false.
        /// </summary>
        public bool CheckSubElementMultiplicity()
        {
            if (SubElements.Count > 1)
            {
                return Category.Value == "STRUCTURE" || Category.Value == "UNION";
            }
            if (SubElements.Count == 1)
            {
                return Category.Value == "STRUCTURE" || Category.Value == "UNION" || Category.Value == "ARRAY";
            }
            return true;
        }

        /// <summary>
        /// Looks in three places in order: own props, the single ARRAY sub-element's props, then
        /// the referenced type's DataConstr, which may itself follow a further reference.
        /// </summary>
        public IDataConstr DataConstr
        {
            get
            {
                var def = GetSwDataDefProps();
                if (def != null && def.DataConstrRef.Value != null)
                {
                    return def.DataConstrRef.Value;
                }
                if (Category.Value == "ARRAY" && SubElements.Count == 1)
                {
                    def = ((IHasSwDataDefProps)SubElements.First()).GetSwDataDefProps();
                    if (def != null && def.DataConstrRef.Value != null)
                    {
                        return def.DataConstrRef.Value;
                    }
                }
                if (Category.Value == ("TYPE_REFERENCE") && TypeReference != null)
                {
                    return TypeReference.DataConstr;
                }
                return null;
            }
        }

        /// <summary>
        /// Without SwDataDefProps there is nothing to check, so the result is Empty.
        /// </summary>
        public ElementCheckResult CheckDataConstr()
        {
            var def = GetSwDataDefProps();
            if (def != null)
            {
                return def.CheckDataConstrRef();
            }
            return ElementCheckResult.Empty;
        }
        public ElementCheckResult TrySetDataConstr(IDataConstr value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            var def = CreateOrGetSwDataDefProps();
            return def.TrySetDataConstrRef(value);
        }

        /// <summary>
        /// Same rules as CompuMethodInheritance, with an added TYPE_REFERENCE case: a constraint
        /// found on the referenced type gives Use, or UseAndDiffer when this type also has its own.
        /// </summary>
        public SoftwareSystemHelper.PropertyInheritanceInfo DataConstrInheritance()
        {
            bool hasValue = false;
            var def = GetSwDataDefProps();
            if (def != null && def.DataConstrRef.Value != null)
            {
                hasValue = true;
            }
            if (Category.Value == "ARRAY" && SubElements.Count == 1)
            {
                def = ((IHasSwDataDefProps)SubElements.First()).GetSwDataDefProps();
                if (def != null && def.DataConstrRef.Value != null)
                {
                    if (hasValue)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.UseAndDiffer,
                                                           Properties.Resources.IdtDataConstrRedefinition);
                    }
                    return new PropertyInheritanceInfo(PropertyInheritanceEnum.Use,
                                                       Properties.Resources.IdtDataConstrInheritance);
                }
            }
            if (Category.Value == "TYPE_REFERENCE" && TypeReference != null
                && TypeReference.DataConstr != null)
            {
                if (hasValue)
                {
                    return new PropertyInheritanceInfo(PropertyInheritanceEnum.UseAndDiffer,
                                                       Properties.Resources.IdtDataConstrRedefinition);
                }
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.Use,
                                                   Properties.Resources.IdtDataConstrInheritance);
            }
            return PropertyInheritanceInfo.None;
        }

        public ISwBaseType BaseType
        {
            get
            {
                var def = GetSwDataDefProps();
                // The own base type is returned when it is set. Otherwise a type reference uses
                // the referenced type's base type.
                if (def != null && def.BaseTypeRef.Value != null)
                {
                    return def.BaseTypeRef.Value;
                }
                if (Category.Value == "TYPE_REFERENCE" && TypeReference != null)
                {
                    return TypeReference.BaseType;
                }
                return null;
            }
        }
        public ElementCheckResult CheckBaseType()
        {
            var def = GetSwDataDefProps();
            if (def != null)
            {
                return def.CheckBaseTypeRef();
            }
            return ElementCheckResult.Empty;
        }
        public ElementCheckResult TrySetBaseType(ISwBaseType value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            var def = CreateOrGetSwDataDefProps();
            return def.TrySetBaseTypeRef(value);
        }

        /// <summary>
        /// Read from the type's own props whatever the category; a non-reference type can therefore
        /// still return a value here.
        /// </summary>
        public IImplementationDataType TypeReference
        {
            get
            {
                var def = GetSwDataDefProps();
                if (def != null)
                {
                    return def.ImplementationDataTypeRef.Value;
                }
                return null;
            }
        }
        /// <summary>
        /// Null clears the reference without a cycle check. Otherwise the search starts at the new
        /// target and looks for this type; for example, with A referring to B, setting B's
        /// reference to A is rejected because A reaches B.
        /// </summary>
        public ElementCheckResult TrySetTypeReference(IImplementationDataType value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            if (value != null)
            {
                // Shared through the whole recursive search; only its keys are consulted.
                var visited = new Dictionary<IImplementationDataType, bool>();
                if (((ImplementationDataType)value).CanReachType(this, visited))
                {
                    return new ElementCheckResult(() => DomainModelMessage.CircularIdtMessage(), () =>
                                                                            new ImplementationDataTypeException(DomainModelMessage.CircularIdtMessage()));
                }
            }
            var def = CreateOrGetSwDataDefProps();
            return def.TrySetImplementationDataTypeRef(value);
        }
        /// <summary>
        /// Depth-first search from this type over its type reference and all its sub-elements,
        /// returning true as soon as toReach is met.
        /// </summary>
        internal bool CanReachType(IImplementationDataType toReach, Dictionary<IImplementationDataType, bool> visited)
        {
            // The identity test comes before the visited test, so the target is found even when it
            // was reached along another path.
            if (this == toReach)
            {
                //circular reference detected
                return true;
            }
            // Types already explored are not searched again, which ends the search on existing
            // loops and on shared sub-trees.
            if (visited.ContainsKey(this))
            {
                return false;
            }
            visited.Add(this, true);
            if (TypeReference != null && ((ImplementationDataType)TypeReference).CanReachType(toReach, visited))
            {
                return true;
            }
            // Sub-elements are only searched after the direct type reference led nowhere.
            foreach (ImplementationDataTypeElement element in SubElements)
            {
                // Every element is followed, also one without a type reference, because its
                // nested sub-elements can lead to another type.
                if (element.CanReachType(toReach, visited))
                {
                    return true;
                }
            }
            return false;
        }
        public ElementCheckResult CheckTypeReference()
        {
            var def = GetSwDataDefProps();
            if (def != null)
            {
                return def.CheckImplementationDataTypeRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Requires a writeable type of category ARRAY with exactly one sub-element; the size text
        /// is then parsed and stored by that sub-element's ArraySizeProxy.
        /// </summary>
        public ElementCheckResult TrySetArraySize(string value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            if (Category.Value != "ARRAY")
            {
                return new ElementCheckResult(() => DomainModelMessage.ArraySizeOnlyArrayCategoryMessage(),
                                              () =>
                                              new ArraySizeOnlyArrayCategoryException(
                                                  DomainModelMessage.ArraySizeOnlyArrayCategoryMessage()));
            }
            if (SubElements.Count != 1)
            {
                return new ElementCheckResult(() => DomainModelMessage.ImplementationDataTypeStructureMessage(this, Category.Value), () =>
                                                                               new ImplementationDataTypeException(DomainModelMessage.ImplementationDataTypeStructureMessage(this, Category.Value)));
            }
            return SubElements.First().ArraySizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// Taken from the first sub-element whatever the category; null when there are no
        /// sub-elements.
        /// </summary>
        public IPositiveIntegerValueVariationPoint ArraySize
        {
            get
            {
                if (SubElements.Count > 0)
                {
                    return SubElements.First().ArraySize.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Only the category is checked; the size value itself is not.
        /// </summary>
        public ElementCheckResult CheckArraySize()
        {
            if (Category.Value != "ARRAY")
            {
                return new ElementCheckResult(() => DomainModelMessage.ArraySizeOnlyArrayCategoryMessage(),
                                              () =>
                                              new ArraySizeOnlyArrayCategoryException(
                                                  DomainModelMessage.ArraySizeOnlyArrayCategoryMessage()));
            }
            return ElementCheckResult.Empty;
        }
        public ElementCheckResult TrySetArraySizeSemantics(ArraySizeSemanticsEnum value)
        {
            if (!IsWriteable)
            {
                return this.CheckIsWriteable();
            }
            if (Category.Value != "ARRAY")
            {
                return new ElementCheckResult(() => DomainModelMessage.ArraySizeOnlyArrayCategoryMessage(),
                                              () =>
                                              new ArraySizeOnlyArrayCategoryException(
                                                  DomainModelMessage.ArraySizeOnlyArrayCategoryMessage()));
            }
            // Unlike TrySetArraySize, a missing sub-element is created here with category VALUE,
            // so the semantics always have an element to be stored on.
            if (SubElements.Count == 0)
            {
                SubElements.AddNew().TrySetCategory("VALUE");
            }
            return SubElements.First().ArraySizeSemantics.TrySet(value);
        }
        public ArraySizeSemanticsEnum ArraySizeSemantics
        {
            get
            {
                if (SubElements.Count > 0)
                {
                    return SubElements.First().ArraySizeSemantics.Value;
                }
                // With no sub-element the semantics default to FIXED_SIZE.
                return ArraySizeSemanticsEnum.FIXED_SIZE;
            }
        }

        #region ordering
        public void MoveUp(IImplementationDataTypeElement element)
        {
            // Unlike the TrySet methods, the writeability result is passed to
            // EvaluateResultForException instead of being returned.
            EvaluateResultForException(this.CheckIsWriteable());
            if (element == null || !(element is ImplementationDataTypeElement))
            {
                return;
            }
            ImplementationDataTypeElement dt = element as ImplementationDataTypeElement;
            // An element not in the list gives IndexOf -1, so index -2; the first element gives
            // -1; both leave the list as it is.
            int index = subElements.IndexOf(dt) - 1;
            if ((index >= 0) && subElements.Contains(dt))
            {
                subElements.Remove(dt);
                subElements.Insert(index, dt);
                // The private list is edited directly, so a Reset notification is raised
                // afterwards for the SubElements collection.
                NotifyCollectionChanged(this.SubElements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
            }
        }
        public void MoveDown(IImplementationDataTypeElement element)
        {
            EvaluateResultForException(this.CheckIsWriteable());
            if (element == null || !(element is ImplementationDataTypeElement))
            {
                return;
            }
            var dt = element as ImplementationDataTypeElement;
            // The last element gives an index equal to Count and is not moved; an element not in
            // the list gives 0, and the Contains test stops it.
            int index = subElements.IndexOf(dt) + 1;
            if ((index < subElements.Count) && subElements.Contains(dt))
            {
                subElements.Remove(dt);
                subElements.Insert(index, dt);
                // The private list is edited directly, so a Reset notification is raised
                // afterwards for the SubElements collection.
                NotifyCollectionChanged(this.SubElements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
            }
        }

        #endregion
        #region multiplicity
        /// <summary>
        /// Each property in this region gives the minimum and maximum number of one SwDataDefProps
        /// entry for the current category; (0, 0) forbids it, (1, 1) requires it, and unlisted
        /// categories get (0, UInt32.MaxValue).
        /// </summary>
        public override SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1));
            }
        }

        public override SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // Annotations are unlimited for every category.
                return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
            }
        }

        public override SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                // A VALUE must have exactly one base type; every other listed category must have
                // none.
                switch (Category.Value)
                {
                    case "VALUE":
                        return (new SwDataDefPropsMultiplicity(1, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                // Only VALUE and TYPE_REFERENCE may carry a compu method, at most one.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                // Only VALUE may carry a data constraint, even though the DataConstr getter also
                // looks at array elements and referenced types.
                switch (Category.Value)
                {
                    case "VALUE":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                switch (Category.Value)
                {
                    case "VALUE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                // A TYPE_REFERENCE must have exactly one referenced type, and no other listed
                // category may have one.
                switch (Category.Value)
                {
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(1, 1));
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                // Only VALUE may carry an invalid value, at most one.
                switch (Category.Value)
                {
                    case "VALUE":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1));
            }
        }

        public override SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                // Alignment is optional for every listed category except TYPE_REFERENCE, where it
                // is forbidden.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0);
            }
        }

        public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                // Calibration access is forbidden for the three reference categories and optional
                // for the others.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    case "VALUE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 1));
            }
        }

        public override SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                // Both reference categories require exactly one pointer target props; the two
                // properties below decide what that target must contain.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(1, 1));
                    case "VALUE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                // Only a DATA_REFERENCE target must hold SwDataDefProps, exactly once.
                switch (Category.Value)
                {
                    case "DATA_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(1, 1));
                    case "VALUE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                // Only a FUNCTION_REFERENCE target must hold a function pointer signature, exactly
                // once.
                switch (Category.Value)
                {
                    case "FUNCTION_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(1, 1));
                    case "VALUE":
                    case "DATA_REFERENCE":
                    case "TYPE_REFERENCE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                // Refresh timing is optional for VALUE and composite categories and forbidden for
                // the reference categories.
                switch (Category.Value)
                {
                    case "VALUE":
                    case "STRUCTURE":
                    case "UNION":
                    case "ARRAY":
                        return (new SwDataDefPropsMultiplicity(0, 1));
                    case "DATA_REFERENCE":
                    case "FUNCTION_REFERENCE":
                    case "TYPE_REFERENCE":
                        return (new SwDataDefPropsMultiplicity(0, 0));
                    default:
                        return (new SwDataDefPropsMultiplicity(0, UInt32.MaxValue));
                }
            }
        }

        public override SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }

        public override SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return (SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value, 0, 0));
            }
        }
        #endregion

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy is made by the protected copy constructor, which gives the base class and
            // copy protocol the source, new owner and protocol.
            return new ImplementationDataType(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Backing list for SubElements; MoveUp and MoveDown edit it directly, and the descriptor
        /// reaches it through a delegate.
        /// </summary>
        private IList<ImplementationDataTypeElement> subElements = new List<ImplementationDataTypeElement>();
        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements
        {
            get
            {
                if (subElementsDescriptor == null)
                {
                    // An empty check set; the creator delegate builds each new sub-element with
                    // this type as its owner.
                    var checks = new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>.Checks();
                    var d = new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>("SubElements",
                        this,
                        owner =>
                        ((ImplementationDataType)owner).subElements,
                        owner =>
                        new ImplementationDataTypeElement(
                            (ImplementationDataType)owner), checks, true);
                    subElementsDescriptor = d;
                }
                return subElementsDescriptor;
            }
        }
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISymbolProps> SymbolProps
        {
            get
            {
                if (symbolPropsDescriptor == null)
                {
                    // An empty check set; the creator delegate builds new symbol props owned by
                    // this type.
                    var checks = new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>.Checks();
                    var d = new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>("SymbolProps", this,
                        owner => ((ImplementationDataType)owner).symbolProps,
                        (owner, value) => ((ImplementationDataType)owner).symbolProps = value,
                        owner => new SymbolProps((ImplementationDataType)owner), checks, true, false);
                    symbolPropsDescriptor = d;
                }
                return symbolPropsDescriptor;
            }
        }
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> TypeEmitter
        {
            get
            {
                if (typeEmitterDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Every set of TypeEmitter goes through this length check with a limit of 256.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    var d = new PrimitiveDescriptor<string>("TypeEmitter", this,
                        owner => ((ImplementationDataType)owner).typeEmitter,
                        (owner, value) => ((ImplementationDataType)owner).typeEmitter = value, checks, true, false);
                    typeEmitterDescriptor = d;
                }
                return typeEmitterDescriptor;
            }
        }

        /// <summary>
        /// Read element and all child elements from XmlStream
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="header"></param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Child elements are read in the fixed order SUB-ELEMENTS, SYMBOL-PROPS, TYPE-EMITTER
            // after the base content, so a document with another order leaves the later ones
            // unread.
            base.ReadFromXml(reader, header);
            ARObject subObject;
            if (reader.IsStartElement("SUB-ELEMENTS", reader.NamespaceURI))
            {
                // An empty SUB-ELEMENTS tag without attributes is skipped, and no sub-element is
                // marked as touched.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    var subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    var counter = 0;
                    while (subHeader != null)
                    {
                        int index;
                        // Existing sub-elements are reused by short name, so reading into a filled
                        // model updates them in place, and unknown names are appended as new
                        // elements.
                        subObject = XmlReaderHelper.TryGetByShortName(SubElements, subHeader.ShortName, out index);
                        if (subObject == null)
                        {
                            subObject = (ARObject)SubElements.AddNew();
                        }
                        else if (!SubElements.IsDefaultSorting)
                        {
                            // Without default sorting, a reused element is moved to its position
                            // in the file. For example, file order B, A against existing A, B
                            // moves B from index 1 to 0.
                            if (counter != index)
                            {
                                SubElements.TryMove((IImplementationDataTypeElement)subObject, counter);
                            }
                        }
                        counter++;
                        ((Referrable)subObject).TouchedByXmlRead = true;
                        // The element is marked touched before it reads its own content, so
                        // DeleteUntouched after the loop can tell it from elements absent in the
                        // file.
                        subObject.ReadFromXml(reader, subHeader);
                        reader.SkipOutToNext();
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the closing SUB-ELEMENTS tag so the reader is placed at the next
                    // sibling.
                    reader.SkipOutToNext();
                }
            }
            // Runs whether or not a SUB-ELEMENTS section was present.
            XmlReaderHelper.DeleteUntouched(SubElements);

            if (reader.IsStartElement("SYMBOL-PROPS", reader.NamespaceURI))
            {
                // Existing symbol props are reused and only created when missing; when the element
                // is absent the props are cleared so the model follows the document.
                subObject = (ARObject)SymbolProps.Value;
                if (subObject == null)
                {
                    subObject = (ARObject)SymbolProps.SetNew();
                }
                subObject.ReadFromXml(reader);
                reader.SkipOutToNext();
            }
            else if (SymbolProps.Value != null)
            {
                SymbolProps.Clear();
            }

            // Reset first, so a document without TYPE-EMITTER or with an empty one leaves it null.
            TypeEmitter.Set(null);
            if (reader.IsStartElement("TYPE-EMITTER", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    TypeEmitter.Set(reader.ReadElementContentAsString());
                }
            }
        }
        /// <summary>
        /// Writes all properties as Xml element and adds them as children to a parent XmlElement
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes in the same order ReadFromXml expects, with each sub-element wrapped in its
            // own IMPLEMENTATION-DATA-TYPE-ELEMENT tag.
            base.WriteToXml(writer);
            //Child object Writing
            if (SubElements.Count > 0)
            {
                writer.WriteStartElement("SUB-ELEMENTS");
                foreach (ImplementationDataTypeElement childElement in SubElements)
                {
                    writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                    childElement.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The private field is tested, so missing symbol props produce no SYMBOL-PROPS element
            // at all.
            if (symbolProps != null)
            {
                writer.WriteStartElement("SYMBOL-PROPS");
                ((ARObject)symbolProps).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // A null or empty type emitter is left out, so an empty string is read back as null.
            if (!String.IsNullOrEmpty(typeEmitter))
            {
                writer.WriteElementString("TYPE-EMITTER", typeEmitter);
            }
        }
    }
}
