using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Properties;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

using ErrorMessages = torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage;
using M1=torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using M2 = torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using M3 = torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    using SWComponentTemplate = torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate;

    [ContextID(101, 700, 132)]
    [Telerik.OpenAccess.Persistent]
    public class ImplementationDataTypeElement : Identifiable, IImplementationDataTypeElement
    {
        [TransientField]
        private UintFormula arraySizeProxy;
        private PositiveIntegerValueVariationPoint arraySize;
        private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> arraySizeDescriptor;
        private ArraySizeSemanticsEnum arraySizeSemantics;
        private IPrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;
        private ICreateableListDescriptor<IImplementationDataTypeElement> subElementsDescriptor;
        private SwDataDefProps swDataDefProps;
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        private IList<ImplementationDataTypeElement> subElements = new List<ImplementationDataTypeElement>();

        [Obsolete("Only ORM purposes")]
        protected ImplementationDataTypeElement()
        {
        }

        /// <summary>
        /// Creates a new element with a default name below the given owner.
        /// </summary>
        /// <param name="owner">The owner of the element.</param>
        public ImplementationDataTypeElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the human readable name of this element type.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "ImplementationDataTypeElement";
            }
        }

        /// <summary>
        /// Creates a new element with the given name below the given owner.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="owner">The owner of the element.</param>
        public ImplementationDataTypeElement(string name, BaseElement owner)
            : base(name, owner)
        {
            Initialize(name, owner);
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected ImplementationDataTypeElement(ImplementationDataTypeElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private void Initialize(string name, BaseElement owner)
        {
            Category.Set(CategoryEnum.TYPE_REFERENCE);
        }

        #region Validity checks
        /// <summary>
        /// Sets the category for this variant data type element and adjusted the elements.
        /// </summary>
        public override ElementCheckResult TrySetCategory(string value)
        {
            // Setting the same category is a no-op. Without this, a repeated set would clear the
            // sub-elements below.
            if (value == Category.Value)
            {
                return ElementCheckResult.Empty;
            }

            ElementCheckResult result = base.TrySetCategory(value);

            if (result)
            {
                // reset the subelements
                SubElements.Clear();

                // An array gets exactly one new sub-element, which is the shape
                // CheckSubElementMultiplicity and TrySetArrayArraySize expect for ARRAY.
                if (value == CategoryEnum.ARRAY)
                {
                    // array is one subelement
                    SubElements.AddNew();
                }

                // fix existing multiplicities
                return FixActiveMultiplicities();
            }

            return result;
        }

        /// <summary>
        /// Checks if a constant instance can be created for this elements.
        /// </summary>
        public CanCreateConstantKind CheckCanCreateConstant()
        {
            // Only a valid category and a valid sub-element count allow a constant.
            if (false == CheckCategory() ||
                false == CheckSubElementMultiplicity())
            {
                return CanCreateConstantKind.No;
            }

            switch (Category.Value)
            {
                // Reference and union values can be created only partially, so these categories
                // stop here and are not checked further.
                case CategoryEnum.DATA_REFERENCE:
                case CategoryEnum.FUNCTION_REFERENCE:
                case CategoryEnum.UNION:
                    {
                        return CanCreateConstantKind.Partial;
                    }
            }

            // A type reference delegates entirely to the referenced type. A missing reference
            // means no constant can be made.
            if (Category.Value == CategoryEnum.TYPE_REFERENCE)
            {
                return TypeReference == null ? CanCreateConstantKind.No :
                    ((ImplementationDataType)TypeReference).CheckCanCreateConstant();
            }
            // The first sub-element that is not fully creatable decides the result, so No or
            // Partial from any child wins over Yes.
            foreach (ImplementationDataTypeElement element in SubElements)
            {
                CanCreateConstantKind result = element.CheckCanCreateConstant();
                if (result != CanCreateConstantKind.Yes)
                {
                    return result;
                }
            }
            return CanCreateConstantKind.Yes;
        }

        /// <summary>
        /// Checks the category of this element for validity
        /// </summary>
        /// <returns>Result of the check</returns>
        public ElementCheckResult CheckCategoryAndStructure()
        {
            ElementCheckResult result = CheckCategory();
            if (!result)
            {
                return result;
            }

            if (!CheckSubElementMultiplicity())
            {
                return new ElementCheckResult(() => { return ErrorMessages.ImplementationDataTypeStructureMessage(this, Category.Value); },
                    () => { return new ImplementationDataTypeException(ErrorMessages.ImplementationDataTypeStructureMessage(this, Category.Value)); }
                    );
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks the structure of the elements for this category
        /// </summary>
        /// <returns>True for valid, false otherwise</returns>
        public bool CheckSubElementMultiplicity()
        {
            // Two or more sub-elements are allowed only for STRUCTURE and UNION. Exactly one is
            // allowed for those and for ARRAY. No sub-elements is always accepted, even for an
            // ARRAY.
            if (SubElements.Count > 1)
            {
                return Category.Value == CategoryEnum.STRUCTURE || Category.Value == CategoryEnum.UNION;
            }

            if (SubElements.Count == 1)
            {
                return (Category.Value == CategoryEnum.STRUCTURE ||
                    Category.Value == CategoryEnum.UNION ||
                    Category.Value == CategoryEnum.ARRAY);
            }

            return true;
        }

        /// <summary>
        /// Gets the valid categories
        /// </summary>
        /// <returns>Valid categories as string array</returns>
        public override string[] GetValidCategories()
        {
            return ImplementationDataTypeInfo.ValidCategories;
        }

        /// <summary>
        /// Sets the array size for this value.
        /// </summary>
        public ElementCheckResult TrySetArraySize(string value)
        {
            return this.ArraySizeProxy.TrySetReadableContent(value);
        }

        /// <summary>
        /// Gets the array size.
        /// </summary>
        /// <value>The array size.</value>
        public IPositiveIntegerValueVariationPoint ArrayArraySize
        {
            get
            {
                // The array size lives on the single sub-element of an array, not on the array
                // element itself. Null when there are no sub-elements.
                if (SubElements.Count > 0)
                {
                    return SubElements.First().ArraySize.Value;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks if the Array Array Size can be set on this object.
        /// </summary>
        public ElementCheckResult CheckArrayArraySize()
        {
            if (Category.Value != CategoryEnum.ARRAY)
            {
                return new ElementCheckResult(ErrorMessages.ArraySizeOnlyArrayCategoryMessage, () => new ArraySizeOnlyArrayCategoryException((ErrorMessages.ArraySizeOnlyArrayCategoryMessage())));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets the array size for this value.
        /// </summary>
        public ElementCheckResult TrySetArrayArraySize(string value)
        {
            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }

            if (Category.Value != CategoryEnum.ARRAY)
            {
                return new ElementCheckResult(ErrorMessages.ArraySizeOnlyArrayCategoryMessage, () => new ArraySizeOnlyArrayCategoryException((ErrorMessages.ArraySizeOnlyArrayCategoryMessage())));
            }

            // The size can only be written when the array has exactly one sub-element, so there is
            // no doubt which one carries it.
            if (SubElements.Count != 1)
            {
                return new ElementCheckResult(() => { return ErrorMessages.ImplementationDataTypeStructureMessage(this, Category.Value); },
                    () => { return new ImplementationDataTypeException(ErrorMessages.ImplementationDataTypeStructureMessage(this, Category.Value)); }
                    );
            }
            return SubElements.First().TrySetArraySize(value);
        }

        /// <summary>
        /// Sets the array size semantics for this value.
        /// </summary>
        public ElementCheckResult TrySetArrayArraySizeSemantics(ArraySizeSemanticsEnum value)
        {
            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }

            if (Category.Value != CategoryEnum.ARRAY)
            {
                return new ElementCheckResult(ErrorMessages.ArraySizeOnlyArrayCategoryMessage, () => new ArraySizeOnlyArrayCategoryException((ErrorMessages.ArraySizeOnlyArrayCategoryMessage())));
            }

            // Unlike setting the size, setting the semantics creates the missing sub-element as a
            // VALUE, so an empty array gets a sub-element here.
            if (SubElements.Count == 0)
            {
                IImplementationDataTypeElement element = SubElements.AddNew();
                element.TrySetCategory(CategoryEnum.VALUE);
            }

            return SubElements.First().ArraySizeSemantics.TrySet(value);
        }

        /// <summary>
        /// Gets the array size semantics.
        /// </summary>
        /// <value>The array size semantics.</value>
        public ArraySizeSemanticsEnum ArrayArraySizeSemantics
        {
            get
            {
                if (SubElements.Count > 0)
                {
                    return SubElements.First().ArraySizeSemantics.Value;
                }
                // With no sub-elements the semantics read as NoSemantics instead of failing.
                return ArraySizeSemanticsEnum.NoSemantics;
            }
        }

        #endregion
        #region Other properties

        /// <summary>
        /// Gets a proxy for Array Size.
        /// </summary>
        public IUintFormula ArraySizeProxy
        {
            get
            {
                // The proxy is created lazily and is not persisted (TransientField), so it is
                // rebuilt after the element is loaded.
                if (arraySizeProxy == null)
                {
                    this.arraySizeProxy = new UintFormula(this.ArraySize);
                }
                return this.arraySizeProxy;
            }
        }

        /// <summary>
        /// Returns the Compu Method belonging to this ImplementationDataTypeElement
        /// </summary>
        public M1.ICompuMethod CompuMethod
        {
            get
            {
                ISwDataDefPropsContent sdp = GetSwDataDefProps();

                if (sdp != null && sdp.CompuMethodRef.Value != null)
                {
                    return sdp.CompuMethodRef.Value;
                }

                // An array without its own CompuMethod falls back to the one on its single
                // sub-element. An own reference takes precedence.
                if (Category.Value == CategoryEnum.ARRAY && SubElements.Count == 1)
                {
                    sdp = SubElements.First().GetSwDataDefProps();
                    if (sdp != null && sdp.CompuMethodRef.Value != null)
                    {
                        return sdp.CompuMethodRef.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Checks if the CompuMethod element can be set on this object
        /// </summary>
        public ElementCheckResult CheckCompuMethod()
        {
            ISwDataDefPropsContent sdp = GetSwDataDefProps();
            return sdp != null ? sdp.CheckCompuMethodRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets the CompuMethod element of this element
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Result of the set try</returns>
        public ElementCheckResult TrySetCompuMethod(M1.ICompuMethod value)
        {
            // null is valid here

            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }
            ISwDataDefPropsContent swDataDefPropsContent = CreateOrGetSwDataDefProps();
            return swDataDefPropsContent.TrySetCompuMethodRef(value);
        }

        /// <summary>
        /// Checks the inheritance of variant data types CompuMethod
        /// </summary>
        /// <returns>inheritance info</returns>
        public PropertyInheritanceInfo CompuMethodInheritance()
        {
            bool redefinition = false;

            ISwDataDefPropsContent sdef = GetSwDataDefProps();
            if (sdef != null && sdef.CompuMethodRef.Value != null)
            {
                redefinition = true;
            }

            // Redefinition means both the array and its sub-element set a CompuMethod. Inheritance
            // means only the sub-element sets it. With no sub-element value the result is None,
            // even when the array sets its own.
            if (Category.Value == CategoryEnum.ARRAY && SubElements.Count == 1)
            {
                sdef = SubElements.First().GetSwDataDefProps();
                if (sdef != null && sdef.CompuMethodRef.Value != null)
                {
                    if (redefinition)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefinition, Properties.Resources.IdtCompuMethodRedefinition);
                    }
                    return new PropertyInheritanceInfo(PropertyInheritanceEnum.Inheritance, Properties.Resources.IdtCompuMethdoInheritance);
                }
            }
            return PropertyInheritanceInfo.None;
        }

        /// <summary>
        /// Returns the invalid value specification of this data type element.
        /// </summary>
        public IValueSpecification InvalidValue
        {
            get
            {
                ISwDataDefPropsContent swDataDefPropsContent = GetSwDataDefProps();
                if (swDataDefPropsContent != null && swDataDefPropsContent.InvalidValue.Value != null)
                {
                    return swDataDefPropsContent.InvalidValue.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Checks if the InvalidValue element can be set on this object
        /// </summary>
        public ElementCheckResult CheckInvalidValue()
        {
            ISwDataDefPropsContent swDataDefPropsContent = GetSwDataDefProps();
            return swDataDefPropsContent != null ? swDataDefPropsContent.CheckInvalidValue() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets the InvalidValue element of this element
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Result of the set try</returns>
        public ElementCheckResult TrySetInvalidValue(string value)
        {
            // null is valid here

            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }
            ISwDataDefPropsContent swDataDefPropsContent = CreateOrGetSwDataDefProps();
            return swDataDefPropsContent.TrySetInvalidValue(value);
        }

        /// <summary>
        /// Returns the data constraint belonging to this ImplementationDataTypeElement
        /// </summary>
        public M3.IDataConstr DataConstr
        {
            get
            {
                ISwDataDefPropsContent sdp = GetSwDataDefProps();

                if (sdp != null && sdp.DataConstrRef.Value != null)
                {
                    return sdp.DataConstrRef.Value;
                }
                // Lookup order: own reference, then the single sub-element of an array, then the
                // referenced type for a type reference.
                if (Category.Value == CategoryEnum.ARRAY && SubElements.Count == 1)
                {
                    sdp = SubElements.First().GetSwDataDefProps();
                    if (sdp != null && sdp.DataConstrRef.Value != null)
                    {
                        return sdp.DataConstrRef.Value;
                    }
                }
                if (Category.Value == CategoryEnum.TYPE_REFERENCE && TypeReference != null)
                {
                    return TypeReference.DataConstr;
                }
                return null;
            }
        }

        /// <summary>
        /// Checks if the DataConstr element can be set on this object
        /// </summary>
        public ElementCheckResult CheckDataConstr()
        {
            ISwDataDefPropsContent sdp = GetSwDataDefProps();
            return sdp != null ? sdp.CheckDataConstrRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets the DataConstr element of this element
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Result of the set try</returns>
        public ElementCheckResult TrySetDataConstr(M3.IDataConstr value)
        {
            // null is valid here

            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }
            ISwDataDefPropsContent swDataDefPropsContent = CreateOrGetSwDataDefProps();
            return swDataDefPropsContent.TrySetDataConstrRef(value);
        }

        /// <summary>
        /// Checks the inheritance of variant data types DataConstr
        /// </summary>
        /// <returns>inheritance info</returns>
        public PropertyInheritanceInfo DataConstrInheritance()
        {
            bool redefinition = false;

            ISwDataDefPropsContent sdef = GetSwDataDefProps();
            if (sdef != null && sdef.DataConstrRef.Value != null)
            {
                redefinition = true;
            }

            // Same rule as CompuMethodInheritance: both set means Redefinition, only the
            // sub-element set means Inheritance.
            if (Category.Value == CategoryEnum.ARRAY && SubElements.Count == 1)
            {
                sdef = SubElements.First().GetSwDataDefProps();
                if (sdef != null && sdef.DataConstrRef.Value != null)
                {
                    if (redefinition)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefinition, Properties.Resources.IdtDataConstrRedefinition);
                    }
                    return new PropertyInheritanceInfo(PropertyInheritanceEnum.Inheritance, Properties.Resources.IdtDataConstrInheritance);
                }
            }
            return PropertyInheritanceInfo.None;
        }

        /// <summary>
        /// Returns the resulting maximum value.
        /// </summary>
        private double? ResultingMaxValue()
        {
            // Only VALUE elements have a range; every other category yields null, so no range
            // check applies.
            if (Category.Value == CategoryEnum.VALUE)
            {
                double? dataConstraintMax = null;
                if (DataConstr != null)
                {
                    dataConstraintMax = DataConstr.ResultingStrongestInternalMax(CompuMethod);
                }
                double? baseTypeMax = GetBaseTypeMaxValue();

                if (baseTypeMax != null)
                {
                    // Of the two bounds, the smaller maximum is chosen. For example, a base type
                    // maximum of 255 and a constraint maximum of 100 give 100; a constraint
                    // maximum of 300 gives 255.
                    if (dataConstraintMax != null && dataConstraintMax < baseTypeMax)
                    {
                        return dataConstraintMax;
                    }
                    else
                    {
                        return baseTypeMax;
                    }
                }
                else
                {
                    return dataConstraintMax;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the resulting minimum value.
        /// </summary>
        private double? ResultingMinValue()
        {
            if (Category.Value == CategoryEnum.VALUE)
            {
                double? dataConstraintMin = null;
                if (DataConstr != null)
                {
                    dataConstraintMin = DataConstr.ResultingStrongestInternalMin(CompuMethod);
                }
                double? baseTypeMin = GetBaseTypeMinValue();

                if (baseTypeMin != null)
                {
                    // Of the two bounds, the larger minimum is chosen. For example, a base type
                    // minimum of 0 and a constraint minimum of 5 give 5; a constraint minimum
                    // of -10 gives 0.
                    if (dataConstraintMin != null && dataConstraintMin > baseTypeMin)
                    {
                        return dataConstraintMin;
                    }
                    else
                    {
                        return baseTypeMin;
                    }
                }
                else
                {
                    return dataConstraintMin;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the BaseType belonging to this ImplementationDataTypeElement
        /// </summary>
        public M2.ISwBaseType BaseType
        {
            get
            {
                ISwDataDefPropsContent sdp = GetSwDataDefProps();
                // When data definition properties hold a base type reference, it is returned;
                // otherwise the type-reference fallback below applies.
                if (sdp != null && sdp.BaseTypeRef.Value != null)
                {
                    return sdp.BaseTypeRef.Value;
                }
                if (Category.Value == CategoryEnum.TYPE_REFERENCE && TypeReference != null)
                {
                    return TypeReference.BaseType;
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the minimum value of the actual base type of this variant type element
        /// </summary>
        /// <returns>minimum value or null if not defined</returns>
        public double? GetBaseTypeMinValue()
        {
            if (BaseType != null)
            {
                return M2.SwBaseType.GetBaseTypeMinValue(BaseType.GetBaseType());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the maximum value of the actual base type of this variant type element.
        /// </summary>
        /// <returns>maximum value or null if not defined</returns>
        public double? GetBaseTypeMaxValue()
        {
            if (BaseType != null)
            {
                return M2.SwBaseType.GetBaseTypeMaxValue(BaseType.GetBaseType());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checks if the BaseType element can be set on this object.
        /// </summary>
        public ElementCheckResult CheckBaseType()
        {
            ISwDataDefPropsContent sdp = GetSwDataDefProps();
            return sdp != null ? sdp.CheckBaseTypeRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets the BaseType element of this element
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Result of the set try</returns>
        public ElementCheckResult TrySetBaseType(M2.ISwBaseType value)
        {
            // null is valid here

            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }
            ISwDataDefPropsContent swDataDefPropsContent = CreateOrGetSwDataDefProps();
            return swDataDefPropsContent.TrySetBaseTypeRef(value);
        }

        /// <summary>
        /// Returns the type reference belonging to this ImplementationDataTypeElement
        /// </summary>
        public IImplementationDataType TypeReference
        {
            get
            {
                ISwDataDefPropsContent sdp = GetSwDataDefProps();
                // Null both when no properties exist and when the reference is unset.
                if (sdp != null)
                {
                    return sdp.ImplementationDataTypeRef.Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Sets the TypeReference element of this element
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Result of the set try</returns>
        public ElementCheckResult TrySetTypeReference(IImplementationDataType value)
        {
            // null is valid here

            if (IsWriteable == false)
            {
                return CheckIsWriteable();
            }

            // Before the reference is stored, the target must not reach this element's root type,
            // otherwise the type graph would contain a cycle. Null clears the reference and needs
            // no check.
            if (value != null)
            {
                // The visited map is shared across the whole search so each type is walked at most
                // once.
                Dictionary<IImplementationDataType, bool> visited = new Dictionary<IImplementationDataType, bool>();
                if (((ImplementationDataType)value).CanReachType(GetDataTypeRoot(), visited))
                {
                    return new ElementCheckResult(ErrorMessages.CircularIdtMessage, () => new ImplementationDataTypeException(ErrorMessages.CircularIdtMessage()));
                }
            }

            ISwDataDefPropsContent swDataDefPropsContent = CreateOrGetSwDataDefProps();
            return swDataDefPropsContent.TrySetImplementationDataTypeRef(value);
        }

        /// <summary>
        /// Returns the root this element belongs to.
        /// </summary>
        private ImplementationDataType GetDataTypeRoot()
        {
            IBaseElement myOwner = Owner;
            // Climbs past nested elements to the owning data type. The cast assumes the chain ends
            // at an ImplementationDataType.
            while (myOwner is IImplementationDataTypeElement)
            {
                myOwner = myOwner.Owner;
            }
            return (ImplementationDataType)myOwner;
        }

        /// <summary>
        /// Checks if this data type element may reach the passed data type.
        /// </summary>
        /// <param name="toReach">The variant data type to reach</param>
        internal bool CanReachType(IImplementationDataType toReach, Dictionary<IImplementationDataType, bool> visited)
        {
            if (TypeReference != null && ((ImplementationDataType)TypeReference).CanReachType(toReach, visited))
            {
                return true;
            }

            // Every sub-element is searched, including deeper nesting below sub-elements without
            // a type reference.
            foreach (ImplementationDataTypeElement element in SubElements)
            {
                if (element.CanReachType(toReach, visited))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the TypeReference element can be set on this object
        /// </summary>
        public ElementCheckResult CheckTypeReference()
        {
            ISwDataDefPropsContent sdp = GetSwDataDefProps();
            return sdp != null ? sdp.CheckImplementationDataTypeRef() : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Moves the given element up one step in the SubElements collection of this element.
        /// </summary>
        /// <param name="element">to move up!</param>
        public void MoveUp(IImplementationDataTypeElement element)
        {
            // Throws when the element is not writeable, instead of returning a result.
            EvaluateResultForException(CheckIsWriteable());
            // try the single elements of this container
            if (null != element && element is ImplementationDataTypeElement)
            {
                ImplementationDataTypeElement cData = element as ImplementationDataTypeElement;

                int idxElement = subElements.IndexOf(cData);

                int newPos = idxElement - 1;
                // Moving the first element up, or an element not in the list (index -1), does
                // nothing.
                if (newPos >= 0)
                {
                    if (subElements.Contains(cData))
                    {
                        subElements.Remove(cData);
                        subElements.Insert(newPos, cData);
                        // A Reset notification is raised because the list was changed directly,
                        // bypassing the descriptor.
                        NotifyCollectionChanged(SubElements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
                    }
                }
            }
        }

        /// <summary>
        /// Moves the given element down one step in the SubElements collection of this element.
        /// </summary>
        /// <param name="element">to move down!</param>
        public void MoveDown(IImplementationDataTypeElement element)
        {
            EvaluateResultForException(CheckIsWriteable());
            // try the single elements of this container
            if (null != element && element is ImplementationDataTypeElement)
            {
                ImplementationDataTypeElement cData = element as ImplementationDataTypeElement;

                int idxElement = subElements.IndexOf(cData);

                int newPos = idxElement + 1;
                // Moving the last element down, or an element not in the list, does nothing; an
                // index of -1 would give 0, but the Contains check catches that case.
                if (newPos < subElements.Count)
                {
                    if (subElements.Contains(cData))
                    {
                        subElements.Remove(cData);
                        subElements.Insert(newPos, cData);
                        NotifyCollectionChanged(SubElements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
                    }
                }
            }
        }

        #endregion

        #region Generated methods from tool properties editor

        /// <summary>
        /// Checks all multiplicities
        /// </summary>
        public IEnumerable<torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Unsets the values of properties, that due to multiplicity must not be set.
        /// </summary>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsHelper.FixMultiplicities(GetSwDataDefProps());
        }

        /// <summary>
        /// Returns <see cref="ISwDataDefPropsConditional"/> or null, if not set.
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // Returns null when no properties exist, so read paths never create them.
            if (SwDataDefProps.Value == null)
            {
                return null;
            }
            return SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Gets <see cref="ISwDataDefPropsConditional"/> and if not exists, creates it.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
            {
                // The properties are created with a single new conditional variant, which is
                // returned so the caller can set it directly.
                return SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            }
            return SwDataDefProps.Value.GetOrCreateDefault();
        }

        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property AdditionalNativeTypeQualifier.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property Annotation.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property BaseType.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property CompuMethod.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property DataConstr.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property DisplayFormat.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property ImplementationDataType.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property InvalidValue.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property McFunction.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckMcFunctionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwAddrMethod.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwAlignment.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwBitRepresentation.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwCalibrationAccess.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwCalprmAxisSet.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwComparisonVariable.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwDataDependency.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwHostVariable.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwImplPolicy.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwIntendedResolution.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwInterpolationMethod.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwIsVirtual.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwPointerTargetProps.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwPointerTargetProps_SwDataDefProps.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwPointerTargetProps_FunctionPointerSignature.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwRecordLayout.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwRefreshTiming.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwTextProps.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property SwValueBlockSize.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property Unit.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
        }
        /// <summary>
        /// Checks, whether there is an object on the lower multiplicity boundary for the property ValueAxisDataType.
        /// </summary>
        /// <param name="message">torneTec.ZalmeRa.Core.RawMessage if false. Otherwise null</param>
        /// <returns>true, if conditions are fulfilled, otherwise false</returns>
        public bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        /// <summary>
        /// Returns the multiplicity information for the property AdditionalNativeTypeQualifier
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // These properties take their multiplicity from a shared helper given the category
                // and the bounds, instead of a per-category table.
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,1);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property Annotation
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                // Annotations are unbounded for every category.
                return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property BaseType
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    // A VALUE requires exactly one base type; every other known category forbids
                    // one.
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        // An unknown category is not restricted, so 0 to uint.MaxValue applies.
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property CompuMethod
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    // A type reference may carry its own CompuMethod, but not a data constraint.
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property DataConstr
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property DisplayFormat
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property ImplementationDataType
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        // A TYPE_REFERENCE requires exactly one referenced type; every other known
                        // category forbids one.
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property InvalidValue
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property McFunction
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwAddrMethod
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,1);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwAlignment
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwBitRepresentation
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwCalibrationAccess
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwCalprmAxisSet
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwComparisonVariable
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwDataDependency
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwHostVariable
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwImplPolicy
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwIntendedResolution
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwInterpolationMethod
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwIsVirtual
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwPointerTargetProps
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        // Both reference categories require pointer target properties. A data
                        // reference also requires their data definition properties, and a function
                        // reference requires a function pointer signature.
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwPointerTargetProps_SwDataDefProps
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwPointerTargetProps_FunctionPointerSignature
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(1,1);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwRecordLayout
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwRefreshTiming
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                switch(Category.Value)
                {
                    case CategoryEnum.VALUE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.DATA_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.FUNCTION_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.TYPE_REFERENCE:
                    {
                        return new SwDataDefPropsMultiplicity(0,0);
                    }
                    case CategoryEnum.STRUCTURE:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.UNION:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    case CategoryEnum.ARRAY:
                    {
                        return new SwDataDefPropsMultiplicity(0,1);
                    }
                    default:
                    {
                        return new SwDataDefPropsMultiplicity(0,uint.MaxValue);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwTextProps
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property SwValueBlockSize
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property Unit
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }
        /// <summary>
        /// Returns the multiplicity information for the property ValueAxisDataType
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(Category.Value,0,0);
            }
        }


        #endregion Generated methods from tool properties editor

        #region Validation of constants

        /// <summary>
        /// Checks, if the passed constant value has a valid structure.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="rangeResult">Out containing the range results.</param>
        /// <returns>Returns an ElementCheckResult object, indicating how to react.</returns>
        public ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult)
        {
            // Categories not handled below, such as references and unions, always pass with an
            // empty range result.
            rangeResult = ElementCheckResult.Empty;
            switch (Category.Value)
            {
                case CategoryEnum.VALUE:
                    {
                        // The value is cast with 'as', so a specification of the wrong kind
                        // arrives as null and is reported as not fitting the type.
                        return CheckScalarConstantStructure(value as INumericalValueSpecification, out rangeResult);
                    }
                case CategoryEnum.ARRAY:
                    {
                        // The sub-element carries the array size and the element type, as for an
                        // ARRAY data type; without one the structure check reports the problem.
                        IImplementationDataTypeElement arrayElement = SubElements.FirstOrDefault();
                        return arrayElement == null ? ElementCheckResult.Empty : arrayElement.CheckArrayConstantStructure(value as IArrayValueSpecification, out rangeResult);
                    }
                case CategoryEnum.STRUCTURE:
                    {
                        return CheckRecordConstantStructure(value as IRecordValueSpecification, out rangeResult);
                    }
                case CategoryEnum.TYPE_REFERENCE:
                    {
                        return CheckConstantTypeReferenceStructure(value, out rangeResult);
                    }
                default:
                    return ElementCheckResult.Empty;
            }
        }

        /// <summary>
        /// Checks if the given record passes the validity structural checks
        /// </summary>
        /// <param name="value">to check</param>
        /// <param name="rangeResult">Delivers the results of the range checks</param>
        private ElementCheckResult CheckRecordConstantStructure(IRecordValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;

            if (value == null)
            {
                return new ElementCheckResult(ErrorMessages.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(ErrorMessages.ConstantDoesNotFitDataTypeMessage()));
            }

            // A record must have exactly one field per sub-element. Fields are matched by
            // position, not by name.
            if (value.Fields.Count != SubElements.Count)
            {
                return new ElementCheckResult(ErrorMessages.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(ErrorMessages.ConstantDoesNotFitDataTypeMessage()));
            }

            List<IImplementationDataTypeElement> elements = new List<IImplementationDataTypeElement>(SubElements);
            int idx = 0;
            foreach (IValueSpecification rec in value.Fields)
            {
                ElementCheckResult subTypeResult;
                ElementCheckResult result = elements[idx].CheckConstantValueStructure(rec, out subTypeResult);
                // Range results from all fields are combined with &=, so any range failure carries
                // up even when the structure passes.
                rangeResult &= subTypeResult;
                if (!result)
                {
                    return result;
                }
                ++idx;
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the given type reference value passes the validity structural checks
        /// </summary>
        /// <param name="value">to check</param>
        /// <param name="rangeResult">Delivers the results of the range checks</param>
        private ElementCheckResult CheckConstantTypeReferenceStructure(IValueSpecification value, out ElementCheckResult rangeResult)
        {
            // Reference values are resolved first, so the target value is checked against the
            // referenced type.
            value = ConstantValueHelper.ResolveReference(value);
            rangeResult = ElementCheckResult.Empty;

            if (Category.Value == CategoryEnum.TYPE_REFERENCE && TypeReference != null)
            {
                return TypeReference.CheckConstantValueStructure(value, out rangeResult);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the given value is valid for this scalar type.
        /// </summary>
        /// <param name="value">to check</param>
        /// <param name="rangeResult">Delivers the results of the range checks</param>
        private ElementCheckResult CheckScalarConstantStructure(INumericalValueSpecification value, out ElementCheckResult rangeResult)
        {
            // validation
            rangeResult = ElementCheckResult.Empty;
            // A missing numeric value is a structural error, but a value that cannot be calculated
            // is not; it only skips the range check.
            if (value == null || value.Value.Value == null)
            {
                return new ElementCheckResult(ErrorMessages.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(ErrorMessages.ConstantDoesNotFitDataTypeMessage()));
            }

            double? val = value.CalculatedValue();
            double? min = ResultingMinValue();
            double? max = ResultingMaxValue();

            // Range problems go to rangeResult, while the structure result stays Empty. For
            // example, 300 against a maximum of 255 fails only the range.
            if (val != null)
            {
                rangeResult = ConstantValueHelper.CheckValueFitsConstraints(val.Value, min, max);
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if the given value is valid for this array type.
        /// </summary>
        /// <param name="value">to check</param>
        /// <param name="rangeResult">Delivers the results of the range checks</param>
        public ElementCheckResult CheckArrayConstantStructure(IArrayValueSpecification value, out ElementCheckResult rangeResult)
        {
            // validation
            rangeResult = ElementCheckResult.Empty;
            // The array must have a calculable size equal to the number of elements. For example,
            // a size of 4 with 3 elements fails, and so does an unresolvable size formula.
            uint? calcVal = ArraySizeProxy.CalculatedValue;
            if (value == null || !calcVal.HasValue || ArraySizeProxy.CalculatedValue.Value != value.Elements.Count)
            {
                return new ElementCheckResult(ErrorMessages.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(ErrorMessages.ConstantDoesNotFitDataTypeMessage()));
            }

            foreach (IValueSpecification val in value.Elements)
            {
                ElementCheckResult subTypeResult;
                // This element is the array's sub-element, which carries the size and the element
                // type, so each element is checked against this element's own category.
                ElementCheckResult res = CheckConstantValueStructure(val, out subTypeResult);
                rangeResult &= subTypeResult;
                if (!res)
                {
                    return res;
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Builds the constant value for the array type.
        /// </summary>
        public ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value)
        {
            // Uses the first sub-element as the element type and its size. Throws when there is
            // none.
            IImplementationDataTypeElement element = SubElements.First();
            uint? calcVal = element.ArraySizeProxy.CalculatedValue;

            // delete existing
            value.Elements.Clear();
            if (calcVal.HasValue)
            {
                // An unresolvable size leaves the array empty after the existing elements are
                // cleared.
                for (int counter = 0; counter < calcVal.Value; counter++)
                {
                    value.GetElementsProxy().TryCreateForDataType(element);
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Builds the constant value for the record type
        /// </summary>
        public ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value)
        {
            // Returns before clearing, so an element without sub-elements leaves the record fields
            // as they are.
            if (SubElements.Count == 0)
            {
                // there is no structure to copy.
                return ElementCheckResult.Empty;
            }

            // delete existing
            value.Fields.Clear();
            // Fields are created in sub-element order, matching the positional check in
            // CheckRecordConstantStructure.
            foreach (IImplementationDataTypeElement element in SubElements)
            {
                value.GetElementsProxy().TryCreateForDataType(element);
            }

            return ElementCheckResult.Empty;
        }
        #endregion Validation of constants

        #region Descriptors

        /// <summary>
        /// Gets the descriptor of the array size.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> ArraySize
        {
            get
            {
                if (arraySizeDescriptor == null)
                {
                    CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks checks =
                        new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks();
                    arraySizeDescriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>(
                        "ArraySize",
                        this,
                        owner => ((ImplementationDataTypeElement)owner).arraySize,
                        (owner, value) => ((ImplementationDataTypeElement)owner).arraySize = value,
                        owner => new PositiveIntegerValueVariationPoint(owner),
                        checks,
                        true,
                        false);
                }
                return arraySizeDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of the array size semantics.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
        {
            get
            {
                if (arraySizeSemanticsDescriptor == null)
                {
                    PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks checks = new PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks();
                    arraySizeSemanticsDescriptor = new PrimitiveDescriptor<ArraySizeSemanticsEnum>(
                        "ArraySizeSemantics",
                        this,
                        owner => ((ImplementationDataTypeElement)owner).arraySizeSemantics,
                        (owner, value) => ((ImplementationDataTypeElement)owner).arraySizeSemantics = value,
                        checks,
                        true,
                        false);
                }
                return arraySizeSemanticsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of the sub elements.
        /// </summary>
        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements
        {
            get
            {
                if (subElementsDescriptor == null)
                {
                    CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>.Checks checks =
                        new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>.Checks();
                    // The list allows 0 to 255 sub-elements.
                    subElementsDescriptor = new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>(
                        "SubElements",
                        this,
                        owner => ((ImplementationDataTypeElement)owner).subElements,
                        owner => new ImplementationDataTypeElement(owner),
                        checks,
                        true,
                        (Func<BaseElement, IMixedContentDescriptor>)null,
                        (byte)0,
                        (byte)255);
                }
                return subElementsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of the data definition properties.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if (swDataDefPropsDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks checks =
                        new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();
                    swDataDefPropsDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(
                        "SwDataDefProps",
                        this,
                        owner => ((ImplementationDataTypeElement)owner).swDataDefProps,
                        (owner, value) => ((ImplementationDataTypeElement)owner).swDataDefProps = value,
                        owner => new SwDataDefProps(owner),
                        checks,
                        true,
                        false);
                }
                return swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor of the variation point.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks =
                        new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                        "VariationPoint",
                        this,
                        owner => ((ImplementationDataTypeElement)owner).variationPoint,
                        (owner, value) => ((ImplementationDataTypeElement)owner).variationPoint = value,
                        owner => new VariationPoint(owner),
                        checks,
                        true,
                        false);
                }
                return variationPointDescriptor;
            }
        }

        #endregion Descriptors

        #region Copy and XML

        /// <summary>
        /// Creates a copy of this element below the given owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImplementationDataTypeElement(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the content of this element from XML.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // ARRAY-SIZE is optional; an existing value is reused when present and cleared when
            // the tag is missing, so a re-read replaces old state instead of merging with it.
            if (reader.IsStartElement("ARRAY-SIZE", reader.NamespaceURI))
            {
                ARObject arraySizeObject = (ARObject)ArraySize.Value;
                if (arraySizeObject == null)
                {
                    arraySizeObject = (ARObject)ArraySize.SetNew();
                }
                arraySizeObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (ArraySize.Value != null)
            {
                ArraySize.Clear();
            }

            // ARRAY-SIZE-SEMANTICS is optional, so the value is reset before reading; a file
            // without the tag must not keep the semantics left over from an earlier read. Unknown
            // text in the tag also falls back to NoSemantics.
            ArraySizeSemantics.Set(ArraySizeSemanticsEnum.NoSemantics);
            if (reader.IsStartElement("ARRAY-SIZE-SEMANTICS", reader.NamespaceURI))
            {
                // An empty element without attributes has no content to parse, so it is skipped
                // instead of read as a string.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    switch (reader.ReadElementContentAsString())
                    {
                        case "FIXED-SIZE":
                            // The field is written directly here, bypassing the descriptor's
                            // checks, while the default branch goes through Set.
                            arraySizeSemantics = ArraySizeSemanticsEnum.FixedSize;
                            break;
                        case "VARIABLE-SIZE":
                            arraySizeSemantics = ArraySizeSemanticsEnum.VariableSize;
                            break;
                        default:
                            ArraySizeSemantics.Set(ArraySizeSemanticsEnum.NoSemantics);
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            if (reader.IsStartElement("SUB-ELEMENTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    int position = 0;
                    for (IdentifiableHeader subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                        subHeader != null;
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader))
                    {
                        int foundIndex;
                        // Existing sub-elements are matched by short name and reused, so their
                        // identity and references survive a re-read; only unknown names create new
                        // elements.
                        ARObject subElement = XmlReaderHelper.TryGetByShortName(SubElements, subHeader.ShortName, out foundIndex, false);
                        if (subElement == null)
                        {
                            subElement = (ARObject)SubElements.AddNew();
                        }
                        else if (!SubElements.IsDefaultSorting && position != foundIndex)
                        {
                            SubElements.TryMove((ImplementationDataTypeElement)subElement, position);
                        }
                        // Position counts every element read, matched or new, so it is the index
                        // each element should have after the read.
                        position++;
                        ((Referrable)subElement).TouchedByXmlRead = true;
                        subElement.ReadFromXml(reader, subHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs even when SUB-ELEMENTS is absent, so sub-elements not touched by this read are
            // removed. A missing tag therefore empties the list.
            XmlReaderHelper.DeleteUntouched(SubElements);

            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                ARObject swDataDefPropsObject = (ARObject)SwDataDefProps.Value;
                if (swDataDefPropsObject == null)
                {
                    swDataDefPropsObject = (ARObject)SwDataDefProps.SetNew();
                }
                swDataDefPropsObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwDataDefProps.Value != null)
            {
                SwDataDefProps.Clear();
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject variationPointObject = (ARObject)VariationPoint.Value;
                if (variationPointObject == null)
                {
                    variationPointObject = (ARObject)VariationPoint.SetNew();
                }
                variationPointObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the content of this element to XML.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (arraySize != null)
            {
                writer.WriteStartElement("ARRAY-SIZE");
                ((ARObject)arraySize).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // NoSemantics writes no element at all, which matches the reader treating a missing
            // tag as NoSemantics.
            switch (arraySizeSemantics)
            {
                case ArraySizeSemanticsEnum.FixedSize:
                    writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE");
                    break;
                case ArraySizeSemanticsEnum.VariableSize:
                    writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE");
                    break;
            }

            // An empty list writes no SUB-ELEMENTS wrapper; on read, the absent tag then deletes
            // any untouched sub-elements.
            if (SubElements.Count > 0)
            {
                writer.WriteStartElement("SUB-ELEMENTS");
                foreach (ImplementationDataTypeElement element in SubElements)
                {
                    writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (swDataDefProps != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                swDataDefProps.WriteToXml(writer);
                writer.WriteEndElement();
            }

            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion Copy and XML
    }
}
