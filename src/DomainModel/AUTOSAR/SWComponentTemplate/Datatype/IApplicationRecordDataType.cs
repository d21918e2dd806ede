using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationRecordDataType"/>.
    /// </summary>
    public interface IApplicationRecordDataType : IApplicationCompositeDataType, ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref, AutosarDataPrototypeSubtypes.ITypeTref
    {
        /// <summary>
        /// See <see cref="ApplicationRecordDataType.Elements"/>.
        /// </summary>
        ICreateableListDescriptor<IApplicationRecordElement> Elements { get; }
    }
}
