using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwRecordLayoutGroupStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutComponentBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutComponentBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutComponentNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutComponentNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupAxis"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutGroupAxis;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutGroupIndex;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwGenericAxisParamTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwGenericAxisParamTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupFrom"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutGroupFrom;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupTo"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutGroupTo;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupStep"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutGroupStep;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutComponent"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutComponent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutGroup.SwRecordLayoutGroupContent"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwRecordLayoutGroupContent;
    }
}
