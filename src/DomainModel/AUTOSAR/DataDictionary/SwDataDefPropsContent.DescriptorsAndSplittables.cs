namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
#pragma warning disable 1591

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// Class representing element 'SwDataDefPropsContent' from GUID '0cf1a383-9033-4505-bb17-96e76f3fa311'
    /// </summary>
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        #region ----- Static properties -----

        /// <summary>
        /// Static descriptor for attribute 'SwIntendedResolution' from GUID '7fe47a89-5068-41a4-82ab-529214b08557'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwIntendedResolutionStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwIntendedResolution ?? (SwDataDefPropsContentStatic.SwIntendedResolution = new PrimitiveDescriptorStatic("SwIntendedResolution"));
            }
        }

        /// <summary>
        /// Static descriptor for attribute 'SwInterpolationMethod' from GUID 'e882f742-8d17-417d-9cb8-6d300690d56c'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwInterpolationMethodStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwInterpolationMethod ?? (SwDataDefPropsContentStatic.SwInterpolationMethod = new PrimitiveDescriptorStatic("SwInterpolationMethod"));
            }
        }

        /// <summary>
        /// Static descriptor for property 'InvalidValue' from GUID 'a6034f05-211d-41fa-822e-e1ef6e5bf87a'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InvalidValueStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.InvalidValue ?? (SwDataDefPropsContentStatic.InvalidValue = new PropertyDescriptorStatic("InvalidValue"));
            }
        }

        /// <summary>
        /// Static descriptor for attribute 'SwIsVirtual' from GUID 'bbd5d230-1761-4fe9-a13e-dc0bac4736dd'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwIsVirtualStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwIsVirtual ?? (SwDataDefPropsContentStatic.SwIsVirtual = new PrimitiveDescriptorStatic("SwIsVirtual"));
            }
        }

        /// <summary>
        /// Static descriptor for property 'SwPointerTargetProps' from GUID '3754750a-1557-4ff1-aaad-c209b097c0a9'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwPointerTargetPropsStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwPointerTargetProps ?? (SwDataDefPropsContentStatic.SwPointerTargetProps = new PropertyDescriptorStatic("SwPointerTargetProps"));
            }
        }

        /// <summary>
        /// Static descriptor for reference 'SwRecordLayoutRef' from GUID '0f3b2b39-ad4a-4b49-9e45-3c8a286ea5f7'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwRecordLayoutRefStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwRecordLayoutRef ?? (SwDataDefPropsContentStatic.SwRecordLayoutRef = new PropertyDescriptorStatic("SwRecordLayoutRef"));
            }
        }

        /// <summary>
        /// Static descriptor for property 'SwRefreshTiming' from GUID '42555b0f-a924-4c6b-8a55-b18eced0ece8'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwRefreshTimingStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.SwRefreshTiming ?? (SwDataDefPropsContentStatic.SwRefreshTiming = new PropertyDescriptorStatic("SwRefreshTiming"));
            }
        }

        /// <summary>
        /// Static descriptor for reference 'UnitRef' from GUID '58fe431f-d5d6-4899-a958-abbe432983ee'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitRefStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.UnitRef ?? (SwDataDefPropsContentStatic.UnitRef = new PropertyDescriptorStatic("UnitRef"));
            }
        }

        /// <summary>
        /// Static descriptor for reference 'ValueAxisDataTypeRef' from GUID '5d25ec10-0c11-43d4-8a2c-73ec6f737ff8'
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueAxisDataTypeRefStatic
        {
            get
            {
                return SwDataDefPropsContentStatic.ValueAxisDataTypeRef ?? (SwDataDefPropsContentStatic.ValueAxisDataTypeRef = new PropertyDescriptorStatic("ValueAxisDataTypeRef"));
            }
        }

        #endregion ----- Static properties -----

        #region ----- Properties -----

        /// <summary>
        /// Descriptor for attribute 'SwInterpolationMethod' from GUID 'e882f742-8d17-417d-9cb8-6d300690d56c'
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SwInterpolationMethod
        {
            get
            {
                swInterpolationMethodDescriptor = swInterpolationMethodDescriptor ?? new PrimitiveDescriptor<string>();
                if (!((BaseDescriptor)swInterpolationMethodDescriptor).IsInitialized)
                {
                    swInterpolationMethodDescriptor.Initialize(this, SwInterpolationMethodStatic, true, false, SwInterpolationMethodCheck);
                }
                return swInterpolationMethodDescriptor;
            }
        }

        /// <summary>
        /// Checks a new SwInterpolationMethod: an identifier (pattern, shorter than 128 characters).
        /// </summary>
        private static ElementCheckResult SwInterpolationMethodCheck(string value)
        {
            return value.StringConfirmsPattern("([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?") & value.IsStringShorterThanSpecificLimit(128);
        }

        /// <summary>
        /// Descriptor for property 'InvalidValue' from GUID 'a6034f05-211d-41fa-822e-e1ef6e5bf87a'
        /// </summary>
        [GeneratedCode("AR", "")]
        public SwDataDefPropsContentDescriptors.IInvalidValueDescriptor InvalidValue
        {
            get
            {
                invalidValueDescriptor = invalidValueDescriptor ?? new InvalidValueDescriptor();
                if (!((BaseDescriptor)invalidValueDescriptor).IsInitialized)
                {
                    invalidValueDescriptor.Initialize(this, InvalidValueStatic);
                }
                return invalidValueDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for attribute 'SwIsVirtual' from GUID 'bbd5d230-1761-4fe9-a13e-dc0bac4736dd'
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> SwIsVirtual
        {
            get
            {
                swIsVirtualDescriptor = swIsVirtualDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!((BaseDescriptor)swIsVirtualDescriptor).IsInitialized)
                {
                    swIsVirtualDescriptor.Initialize(this, SwIsVirtualStatic);
                }
                return swIsVirtualDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for property 'SwPointerTargetProps' from GUID '3754750a-1557-4ff1-aaad-c209b097c0a9'
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwPointerTargetProps> SwPointerTargetProps
        {
            get
            {
                swPointerTargetPropsDescriptor = swPointerTargetPropsDescriptor ?? new CreateablePropertyDescriptor<ISwPointerTargetProps, SwPointerTargetProps>();
                if (!((BaseDescriptor)swPointerTargetPropsDescriptor).IsInitialized)
                {
                    swPointerTargetPropsDescriptor.Initialize(this, SwPointerTargetPropsStatic, () => new SwPointerTargetProps(this));
                }
                return swPointerTargetPropsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for reference 'SwRecordLayoutRef' from GUID '0f3b2b39-ad4a-4b49-9e45-3c8a286ea5f7'
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRef
        {
            get
            {
                swRecordLayoutRefDescriptor = swRecordLayoutRefDescriptor ?? new ARPropertyDescriptor<ISwRecordLayout>();
                if (!((BaseDescriptor)swRecordLayoutRefDescriptor).IsInitialized)
                {
                    swRecordLayoutRefDescriptor.Initialize(this, SwRecordLayoutRefStatic);
                }
                return swRecordLayoutRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for property 'SwRefreshTiming' from GUID '42555b0f-a924-4c6b-8a55-b18eced0ece8'
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> SwRefreshTiming
        {
            get
            {
                swRefreshTimingDescriptor = swRefreshTimingDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
                if (!((BaseDescriptor)swRefreshTimingDescriptor).IsInitialized)
                {
                    swRefreshTimingDescriptor.Initialize(this, SwRefreshTimingStatic, () => new MultidimensionalTime(this));
                }
                return swRefreshTimingDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for reference 'UnitRef' from GUID '58fe431f-d5d6-4899-a958-abbe432983ee'
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IUnit> UnitRef
        {
            get
            {
                unitRefDescriptor = unitRefDescriptor ?? new ARPropertyDescriptor<IUnit>();
                if (!((BaseDescriptor)unitRefDescriptor).IsInitialized)
                {
                    unitRefDescriptor.Initialize(this, UnitRefStatic);
                }
                return unitRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for reference 'ValueAxisDataTypeRef' from GUID '5d25ec10-0c11-43d4-8a2c-73ec6f737ff8'
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IApplicationPrimitiveDataType> ValueAxisDataTypeRef
        {
            get
            {
                valueAxisDataTypeRefDescriptor = valueAxisDataTypeRefDescriptor ?? new ARPropertyDescriptor<IApplicationPrimitiveDataType>();
                if (!((BaseDescriptor)valueAxisDataTypeRefDescriptor).IsInitialized)
                {
                    valueAxisDataTypeRefDescriptor.Initialize(this, ValueAxisDataTypeRefStatic);
                }
                return valueAxisDataTypeRefDescriptor;
            }
        }

        #endregion ----- Properties -----

        /// <summary>
        /// Get splittable elements.
        /// </summary>
        /// <returns>A splittable elements</returns>
        [GeneratedCode("AR", "")]
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            if (SwPointerTargetProps.Value != null)
            {
                yield return SwPointerTargetProps.Value;
            }
        }
    }

#pragma warning restore 1591
}
