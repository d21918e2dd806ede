using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="SwCalprmAxis"/>.
    /// </summary>
    public static partial class SwCalprmAxisDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="SwCalprmAxis.SwAxisGrouped"/>.
        /// </summary>
        public interface ISwAxisGroupedDescriptor : IPropertyDescriptor<ISwCalprmAxisTypeProps>
        {
            /// <summary>
            /// Creates a new SwAxisGrouped and sets it as the value.
            /// </summary>
            ISwAxisGrouped SetNewSwAxisGrouped(bool configure = false);

            /// <summary>
            /// Creates a new SwAxisGrouped and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewSwAxisGrouped(out ISwAxisGrouped value, bool configure = false);

            /// <summary>
            /// Checks whether a new SwAxisGrouped may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewSwAxisGrouped();

            /// <summary>
            /// Creates a new SwAxisIndividual and sets it as the value.
            /// </summary>
            ISwAxisIndividual SetNewSwAxisIndividual(bool configure = false);

            /// <summary>
            /// Creates a new SwAxisIndividual and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewSwAxisIndividual(out ISwAxisIndividual value, bool configure = false);

            /// <summary>
            /// Checks whether a new SwAxisIndividual may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewSwAxisIndividual();
        }
    }
}
