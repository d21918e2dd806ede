/*
 * Reads, checks and sets the sw-data-def-props values of an implementation data type element:
 * invalid value, data constraint, base type and type reference. Getters read the element's own
 * props and return null or an empty check result when no props container exists. Setters first
 * test writeability, then create or fetch the props container and hand the value to it. For a
 * single-child ARRAY, inheritance info compares this element's own refs with those of its only
 * sub-element. TYPE_REFERENCE chains are followed when resolving, and a new type reference is
 * refused if its target can reach the data type that owns this element.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using System.Linq;
using MyExceptions = torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using Res = torneTec.ZalmeRa.DomainModel.Properties.Resources;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, ISupportsDependencyDeletion, IImplementationDataTypeElement
    {
        #region Additional functions

        /// <summary>
        /// Checks only for an ARRAY with exactly one sub-element. If that sub-element sets a compu
        /// method ref, the result is Redefinition when this element also sets one, and Inheritance
        /// otherwise. Every other case gives None, including an own ref with no sub-element ref, or
        /// an ARRAY with zero or two sub-elements.
        /// </summary>
        public PropertyInheritanceInfo GetCompuMethodInheritance()
        {
            var hasOwnRedefinition = false;

            // Missing props and a null CompuMethodRef both count as having no own definition.
            var swDataDefProps = this.GetSwDataDefProps();
            if ( (swDataDefProps != null) && (swDataDefProps.CompuMethodRef.Value != null) )
            {
                hasOwnRedefinition = true;
            }

            // Category is compared as an exact, case-sensitive string.
            if ((this.Category.Value == "ARRAY") && (this.SubElements.Count == 1))
            {
                // The cast assumes the sub-element implements IHasSwDataDefProps; if it does not,
                // an InvalidCastException is thrown.
                var subSwDataDefProps = ((IHasSwDataDefProps)this.SubElements.First()).GetSwDataDefProps();
                if ( (subSwDataDefProps != null) && (subSwDataDefProps.CompuMethodRef.Value != null) )
                {
                    if (hasOwnRedefinition)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefinition, Res.IdtCompuMethodRedefinition);
                    }
                    else
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Inheritance, Res.IdtCompuMethdoInheritance);
                    }
                }
            }

            return PropertyInheritanceInfo.None;
        }

        #endregion

        #region InvalidValue

        /// <summary>
        /// Evaluated on every access, so it always reflects the current props.
        /// </summary>
        public IValueSpecification InvalidValue => this.GetInvalidValue();

        /// <summary>
        /// Returns own or inherited InvalidValue.
        /// </summary>
        /// <returns>InvalidValue</returns>
        public IValueSpecification GetInvalidValue()
        {
            // Only this element's own props are read; the result is null when there are no props
            // or no invalid value.
            var swDataDefProps = this.GetSwDataDefProps();
            if ( (swDataDefProps != null) && (swDataDefProps.InvalidValue.Value != null) )
            {
                return swDataDefProps.InvalidValue.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns own or inherited InvalidValue.
        /// </summary>
        /// <returns>InvalidValue proxy</returns>
        public IConstantValueHelper GetInvalidValueProxy()
        {
            // The cast requires the props to be a SwDataDefPropsContent, and any other
            // implementation throws. A null result passes through the cast and reaches the null
            // check.
            var swDataDefProps = (SwDataDefPropsContent)this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.GetInvalidValueProxy();
            }
            return null;
        }

        /// <summary>
        /// Check property InvalidValue valid.
        /// </summary>
        /// <returns>Check result.</returns>
        public ElementCheckResult CheckInvalidValue()
        {
            // An element without props has nothing to validate, so it reports an empty result
            // rather than an error.
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckInvalidValue();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Try to set property InvalidValue with given value, also checks whether value is allowed.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Check result.</returns>
        public ElementCheckResult TrySetInvalidValue ( string value )
        {
            // Writeability is tested before CreateOrGetSwDataDefProps, so a read-only element
            // never gets a new props container; the returned result carries the reason.
            if ( !this.IsWriteable )
                return this.CheckIsWriteable();
            return this.CreateOrGetSwDataDefProps().TrySetInvalidValue ( value );
        }

        /// <summary>
        /// Gets the resulting internal InvalidValue.<br/>
        /// This is done by converting the own InvalidValue to internal value via the resulting CompuMethod,
        /// or, for a type reference without own InvalidValue, by asking the referenced type.
        /// Returns null if no InvalidValue is found.
        /// </summary>
        public double? GetResultingInternalInvalidValue ()
        {
            // Two sources are tried in order. The first is this element's own invalid value,
            // converted through the resulting compu method. The second is the referenced type, and
            // it is used only for a TYPE_REFERENCE element.
            var invalidValue = this.GetInvalidValue();
            if ( invalidValue != null )
            {
                ICompuMethod compuMethod = this.GetResultingCompuMethod();

                return invalidValue.GetResultingInternalScalar(compuMethod, false);
            }

            // A fresh visited set is built for each call. The referenced type is asked only when
            // IsCirculary reports no cycle and a reference exists. That type applies its own
            // lookup, so an element referring to a type with an invalid value returns that type's
            // converted value.
            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
            if (this.Category.Value == "TYPE_REFERENCE" && !IsCirculary(visited) && this.GetTypeReference() != null)
            {
                return this.GetTypeReference().GetResultingInternalInvalidValue();
            }

            return null;
        }

        #endregion

        #region DataConstr

        /// <summary>
        /// Returns own or inherited DataConstr.
        /// </summary>
        /// <returns>DataConstr</returns>
        public IDataConstr GetDataConstr()
        {
            // Returns only this element's own data constraint ref, or null when there are no props
            // or the ref is unset.
            var swDataDefProps = this.GetSwDataDefProps();
            if ( (swDataDefProps != null) && (swDataDefProps.DataConstrRef.Value != null) )
            {
                return swDataDefProps.DataConstrRef.Value;
            }
            return null;
        }

        /// <summary>
        /// Check property DataConstr valid.
        /// </summary>
        /// <returns>Check result.</returns>
        public ElementCheckResult CheckDataConstr()
        {
            // Without props there is no ref to check, so the result is empty.
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckDataConstrRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether setting the value would work.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Check result</returns>
        public virtual ElementCheckResult CheckSetDataConstr(IDataConstr value)
        {
            // A multiplicity maximum below 1, for example 0, means this element may not carry a
            // data constraint. The message and exception are built lazily through the lambdas. The
            // value itself is not inspected; if the multiplicity allows a constraint, writeability
            // decides the result.
            if (this.DataConstrMultiplicity.Max < 1)
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
                    () => new MyExceptions.SwDataDefPropNotAllowedException());
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Try to set with a referrable-ref, also checks whether value is allowed.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Check result.</returns>
        public ElementCheckResult TrySetDataConstr(IDataConstr value)
        {
            // Writeability is tested before the props container is created or fetched, so a
            // read-only element stays unchanged.
            if (!this.IsWriteable)
                return this.CheckIsWriteable();
            return this.CreateOrGetSwDataDefProps().TrySetDataConstrRef(value);
        }

        /// <summary>
        /// Gets DataConstr inheritance from DataConstr element.
        /// </summary>
        /// <returns>Inheritance info.</returns>
        public PropertyInheritanceInfo GetDataConstrInheritance()
        {
            // Uses the same rule as the compu method inheritance: only a sub-element ref in a
            // single-child ARRAY yields Redefinition or Inheritance.
            var localDefines = false;

            var ownSwDataDefProps = this.GetSwDataDefProps();
            if ( (ownSwDataDefProps != null) && (ownSwDataDefProps.DataConstrRef.Value != null) )
            {
                localDefines = true;
            }

            if ((this.Category.Value == "ARRAY") && (this.SubElements.Count == 1))
            {
                // The cast requires the single sub-element to implement IHasSwDataDefProps.
                var subSwDataDefProps = ((IHasSwDataDefProps)this.SubElements.First()).GetSwDataDefProps();
                if ( (subSwDataDefProps != null) && (subSwDataDefProps.DataConstrRef.Value != null) )
                {
                    if (localDefines)
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefinition, Res.IdtDataConstrRedefinition);
                    }
                    else
                    {
                        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Inheritance, Res.IdtDataConstrInheritance);
                    }
                }
            }

            return PropertyInheritanceInfo.None;
        }

        #region Min/Max value calculation

        /// <summary>
        /// Thin wrapper that passes this element to the static calculation on
        /// ImplementationDataType together with the given constraint and compu method.
        /// </summary>
        private double? ResultingMaxValue ( IDataConstr dataConstr, ICompuMethod compuMethod )
        {
            return ImplementationDataType.ResultingMaxValue(
                this,
                dataConstr,
                compuMethod);
        }

        /// <summary>
        /// Counterpart of ResultingMaxValue that delegates to the static minimum calculation.
        /// </summary>
        private double? ResultingMinValue ( IDataConstr dataConstr, ICompuMethod compuMethod )
        {
            return ImplementationDataType.ResultingMinValue (
                this,
                dataConstr,
                compuMethod);
        }

        #endregion

        #endregion

        #region BaseType

        /// <summary>
        /// Returns own or inherited BaseType.
        /// </summary>
        /// <returns>BaseType</returns>
        public ISwBaseType GetBaseType()
        {
            // BaseTypeRef.Value can itself be null, so null is returned both when props are
            // missing and when no base type is referenced.
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.BaseTypeRef.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns the bit size of own or inherited BaseType.
        /// </summary>
        /// <returns>BaseType size</returns>
        public int? GetImplementingDataTypeSize ()
        {
            // The size comes from the resolved enum, so a platform type short name counts as well.
            // For example, A_UINT16 gives 16 and BOOLEAN gives 8. Every other value, including
            // NONE, gives null.
            BaseTypeEnum baseTypeEnum = this.GetBaseTypeEnum();
            switch ( baseTypeEnum )
            {
                case BaseTypeEnum.A_INT64:
                case BaseTypeEnum.A_UINT64:
                case BaseTypeEnum.FLOAT64:
                    return 64;
                case BaseTypeEnum.A_INT32:
                case BaseTypeEnum.A_UINT32:
                case BaseTypeEnum.FLOAT32:
                    return 32;
                case BaseTypeEnum.A_INT16:
                case BaseTypeEnum.A_UINT16:
                    return 16;
                case BaseTypeEnum.A_INT8:
                case BaseTypeEnum.A_UINT8:
                case BaseTypeEnum.BOOLEAN:
                    return 8;
            }
            return null;
        }

        public double? GetBaseTypeMinValue ()
        {
            // A referenced base type object supplies its own minimum. Otherwise the static lookup
            // by enum is used, and that enum may still come from the short name.
            if (GetBaseType() != null)
                return GetBaseType().GetBaseTypeMinValue();
            return SwBaseType.GetBaseTypeMinValue (
                    GetBaseTypeEnum());
        }

        public double? GetBaseTypeMaxValue ()
        {
            // Uses the same fallback order as the minimum: the referenced base type object first,
            // then the static lookup by enum.
            if (GetBaseType() != null)
                return GetBaseType().GetBaseTypeMaxValue();
            return SwBaseType.GetBaseTypeMaxValue (
                    GetBaseTypeEnum());
        }

        /// <summary>
        /// Check property BaseType valid.
        /// </summary>
        /// <returns>Check result.</returns>
        public ElementCheckResult CheckBaseType()
        {
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckBaseTypeRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether setting the value would work.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Check result</returns>
        public ElementCheckResult CheckSetBaseType(ISwBaseType value)
        {
            // A null value only clears the reference, so the multiplicity and root checks are
            // skipped and writeability alone decides.
            if (value == (object) null)
            {
                // Setting to null is allowed
                return CheckIsWriteable();
            }
            // A multiplicity maximum below 1 forbids any base type on this element.
            if (this.BaseTypeMultiplicity.Max < 1)
            {
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
                    () => new MyExceptions.SwDataDefPropNotAllowedException());
            }
            // The final answer comes from comparing this element with the base type through
            // AreAutosarRootsSuitable, and that result is returned as is.
            return AreAutosarRootsSuitable (this, value);
        }

        /// <summary>
        /// Try to set with a referrable-ref, also checks whether value is allowed.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Check result.</returns>
        public ElementCheckResult TrySetBaseType(ISwBaseType value)
        {
            // Only the writeability guard runs before the props container is created or fetched.
            if (!this.IsWriteable)
                return this.CheckIsWriteable();
            return this.CreateOrGetSwDataDefProps().TrySetBaseTypeRef(
                value);
        }

        /// <summary>
        /// Gets the resulting BaseType's enum value
        /// </summary>
        /// <returns>Enum value from BaseType or <see cref="BaseTypeEnum.NONE"/> when not found</returns>
        public BaseTypeEnum GetBaseTypeEnum()
        {
            // A short name recognized as a platform type takes precedence over any base type ref.
            // Such an element reports the platform enum even when its ref names a different base
            // type.
            BaseTypeEnum platformType = ImplementationDataType.GetPlatformType(this.ShortName.Value);
            if (platformType != BaseTypeEnum.NONE)
                return platformType;
            ISwBaseType type = this.GetBaseType();
            if (type != null)
                return type.GetBaseType();
            return BaseTypeEnum.NONE;
        }

        #endregion

        #region ImplementationDataType

        public IImplementationDataType GetTypeReference()
        {
            // The as-cast yields null when the referenced abstract type is not an
            // IImplementationDataType.
            return GetAbstractTypeReference() as IImplementationDataType;
        }

        public IAbstractImplementationDataType GetAbstractTypeReference()
        {
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                // ImplementationDataTypeRef.Value may be null, so callers must handle null even
                // when props exist.
                return swDataDefProps.ImplementationDataTypeRef.Value;
            }
            return null;
        }

        /// <summary>
        /// Checks whether setting the value would work.
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Check result</returns>
        public virtual ElementCheckResult CheckSetTypeReference(IImplementationDataType value)
        {
            // Checks run in order: multiplicity, then circularity, then writeability. The first
            // failure is returned.
            if (this.ImplementationDataTypeMultiplicity.Max < 1)
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(),
                    () => new MyExceptions.SwDataDefPropNotAllowedException());

            // A null value clears the reference and cannot create a cycle, so the reachability
            // search is skipped.
            if (value != null)
            {
                // The check asks whether the proposed type can reach the root data type that owns
                // this element. For example, an element inside type A that references B, where a
                // sub-element of B references A, is refused. The cast requires value to be an
                // ImplementationDataType.
                var visited = new Dictionary<IImplementationDataType, bool>();
                if (((ImplementationDataType) value).CanReachType(GetDataTypeRoot(), visited))
                    return new ElementCheckResult(
                        () => SoftwareSystemsMessages.CircularIdtMessage(),
                        () => new MyExceptions.ImplementationDataTypeException(
                            SoftwareSystemsMessages.CircularIdtMessage()));
            }

            return CheckIsWriteable();
        }

        /// <summary>
        /// Try to set with a idt-ref, also checks whether value is allowed.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Check result.</returns>
        public ElementCheckResult TrySetTypeReference(IImplementationDataType value)
        {
            // Unlike the other setters, this one runs the full check, including cycle detection,
            // before creating props.
            ElementCheckResult result = CheckSetTypeReference(value);
            if (!result)
                return result;
            return CreateOrGetSwDataDefProps().TrySetImplementationDataTypeRef(value);
        }

        /// <summary>
        /// Depth-first search through this element's type reference and then its sub-elements,
        /// returning true at the first path that reaches the wanted type. The visited dictionary is
        /// handed on unchanged; this method neither reads nor adds to it.
        /// </summary>
        internal bool CanReachType(IImplementationDataType toReach, Dictionary<IImplementationDataType,bool> visited)
        {
            // Check whether refered or child idts reach the wanted type
            IImplementationDataType typeRef = this.GetTypeReference();
            if (typeRef != null && ((ImplementationDataType) typeRef).CanReachType(toReach, visited))
                return true;

            // For array, struct and so on
            foreach (ImplementationDataTypeElement subElem in this.SubElements)
                if (subElem.GetTypeReference() != null && subElem.CanReachType(toReach, visited))
                    return true;

            return false;
        }

        /// <summary>
        /// Check property category and swDataDefProps->implementationDataTypeRef valid.
        /// </summary>
        /// <returns>Check result.</returns>
        public ElementCheckResult CheckTypeReference()
        {
            // Without props there is no category reference to validate, so the result is empty.
            var swDataDefProps = this.GetSwDataDefProps();
            if (swDataDefProps != null)
            {
                return swDataDefProps.CheckImplementationDataTypeRef();
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns this element, if the category is not {@code TYPE_REFERENCE}. It returns the
        /// resulting element, if the category of this element is {@code TYPE_REFERENCE}. It can also
        /// return <code>null</code>, if the category of this element is {@code TYPE_REFERENCE}, but
        /// this element has no reference set or their sub-elements or referenced types form a circular
        /// reference path.
        /// </summary>
        /// <returns>Resulting element.</returns>
        public IImplementationDataTypeContent ResolveReference()
        {
            // A non-reference element resolves to itself; only TYPE_REFERENCE starts the chain
            // walk with a fresh visited set.
            if (this.Category.Value == "TYPE_REFERENCE")
            {
                HashSet<IImplementationDataType> visited = new HashSet<IImplementationDataType>();
                return ResolveReferenceImpl ( visited );
            }
            return this;
        }

        /// <summary>
        /// Each referenced type is added to the visited set before recursion, and the walk stops at
        /// the first content that is not a TYPE_REFERENCE. For example, element to T1
        /// (TYPE_REFERENCE) to T2 (VALUE) returns T2, while a chain that comes back to T1 returns
        /// null. A missing reference also returns null.
        /// </summary>
        private IImplementationDataTypeContent ResolveReferenceImpl(HashSet<IImplementationDataType> visited)
        {
            if (this.Category.Value == "TYPE_REFERENCE")
            {
                var typeRef = (ImplementationDataType)this.GetTypeReference();
                if (typeRef != null && !visited.Contains(typeRef))
                {
                    visited.Add(typeRef);
                    return typeRef.ResolveReferenceImpl(visited);
                }
                return null;
            }

            return this;
        }

        /// <summary>
        /// Walks up through nested elements until the first owner that is not an element. The cast
        /// throws if that owner is some other type, and a null owner yields null.
        /// </summary>
        private ImplementationDataType GetDataTypeRoot()
        {
            object owner;
            for (owner = Owner; owner is IImplementationDataTypeElement; owner = ((IImplementationDataTypeElement)owner).Owner)
            { }

            return (ImplementationDataType) owner;
        }
        #endregion

        #region shifting elements
        /// <summary>
        /// The target index is one before the current index. For the first element that gives -1,
        /// and for an element not in the list IndexOf gives -1, so the target becomes -2. TryMove
        /// receives those indices unchanged.
        /// </summary>
        public void MoveUp(IImplementationDataTypeElement element)
        {
            this.SubElements.TryMove(element, this.SubElements.IndexOf(element) - 1);
        }

        /// <summary>
        /// For the last element the target index equals Count; TryMove receives it unchanged.
        /// </summary>
        public void MoveDown(IImplementationDataTypeElement element)
        {
            this.SubElements.TryMove ( element, this.SubElements.IndexOf ( element ) + 1 );
        }

        #endregion

        /// <summary>
        /// A new helper is built on each call and filled by AddSwDataDefPropsToContainer, so
        /// callers get a snapshot rather than a shared object.
        /// </summary>
        public ISwDataDefPropsHelper GetResultingSwDataDefProps()
        {
            var swDataDefPropsHelper = new SwDataDefPropsHelper();
            AddSwDataDefPropsToContainer(swDataDefPropsHelper);
            return swDataDefPropsHelper;
        }

        /// <summary>
        /// Recurses through nested element owners to the top. The as-cast returns null when the
        /// topmost owner is not an IImplementationDataType.
        /// </summary>
        public IImplementationDataType GetOwnerImplementationDataType()
        {
            if (this.Owner is IImplementationDataTypeElement)
                return ((IImplementationDataTypeElement) this.Owner).GetOwnerImplementationDataType();
            return Owner as IImplementationDataType;
        }
    }
}
