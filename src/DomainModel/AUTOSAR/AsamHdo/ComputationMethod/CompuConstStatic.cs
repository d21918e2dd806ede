using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuConstStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuConst.VtBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic VtBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuConst.Vf"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Vf;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuConst.V"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic V;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuConst.Vt"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Vt;
    }
}
