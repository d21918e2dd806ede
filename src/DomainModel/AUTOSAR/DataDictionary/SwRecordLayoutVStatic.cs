using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwRecordLayoutVStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.BaseTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.SwRecordLayoutVAxis"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutVAxis;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.SwRecordLayoutVProp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutVProp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.SwRecordLayoutVIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutVIndex;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.SwGenericAxisParamTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwGenericAxisParamTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayoutV.SwRecordLayoutVFixValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwRecordLayoutVFixValue;
    }
}
