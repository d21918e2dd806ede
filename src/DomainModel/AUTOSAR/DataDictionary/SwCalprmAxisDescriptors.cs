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
            /// Creates a new SwAxisIndividual and sets it as the value.
            /// </summary>
            ISwAxisIndividual SetNewSwAxisIndividual(bool configure = false);
        }
    }
}
