using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwDataDefPropsContentStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwIntendedResolution"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwIntendedResolution;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwInterpolationMethod"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwInterpolationMethod;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.InvalidValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InvalidValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwIsVirtual"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwIsVirtual;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwPointerTargetProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwPointerTargetProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwRecordLayoutRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwRecordLayoutRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwRefreshTiming"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwRefreshTiming;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.ValueAxisDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ValueAxisDataTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwInterpolationMethodBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwInterpolationMethodBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwInterpolationMethodNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwInterpolationMethodNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.DisplayPresentation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisplayPresentation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.StepSize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StepSize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwValueBlockSizeMults"/>.
        /// </summary>
        public static IListDescriptorStatic SwValueBlockSizeMults;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.Annotations"/>.
        /// </summary>
        public static IListDescriptorStatic Annotations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwAddrMethodRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAddrMethodRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwAlignment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwAlignment;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.BaseTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwBitRepresentation"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwBitRepresentation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwCalibrationAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwCalibrationAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwValueBlockSize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwValueBlockSize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwCalprmAxisSet"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwCalprmAxisSet;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwTextProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwTextProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwComparisonVariables"/>.
        /// </summary>
        public static IListDescriptorStatic SwComparisonVariables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.CompuMethodRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuMethodRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.DataConstrRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataConstrRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwDataDependency"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDependency;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.DisplayFormat"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisplayFormat;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.ImplementationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplementationDataTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwHostVariable"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwHostVariable;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.SwImplPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwImplPolicy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDefPropsContent.AdditionalNativeTypeQualifier"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AdditionalNativeTypeQualifier;
    }
}
