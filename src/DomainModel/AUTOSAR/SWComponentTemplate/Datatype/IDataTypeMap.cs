using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="DataTypeMap"/>.
    /// </summary>
    public interface IDataTypeMap : IARObject
    {
        /// <summary>
        /// Gets the application data type ref (S).
        /// </summary>
        IARPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef> ApplicationDataTypeRef { get; }

        /// <summary>
        /// Gets the implementation data type ref (S).
        /// </summary>
        IARPropertyDescriptor<DataTypeMapSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef { get; }
    }
}
