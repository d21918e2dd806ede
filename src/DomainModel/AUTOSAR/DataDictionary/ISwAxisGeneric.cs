using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwAxisGeneric"/>.
    /// </summary>
    public interface ISwAxisGeneric : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Returns a descriptor that represents the "SW-AXIS-TYPE-REF" property.
        /// </summary>
        IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAxisType> SwAxisTypeRef { get; }

        /// <summary>
        /// Returns a descriptor that represents the "SW-GENERIC-AXIS-PARAMS" property.
        /// </summary>
        ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwGenericAxisParam> SwGenericAxisParams { get; }
    }
}
