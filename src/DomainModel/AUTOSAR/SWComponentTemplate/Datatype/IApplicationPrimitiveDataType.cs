using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationPrimitiveDataType"/>.
    /// </summary>
    public interface IApplicationPrimitiveDataType : IApplicationDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref, AutosarDataPrototypeSubtypes.ITypeTref
    {
        /// <summary>
        /// Gets the <see cref="IApplicationPrimitiveDataType.DataConstrRef"/> of this type.
        /// </summary>
        IDataConstr DataConstr { get; }

        /// <summary>
        /// Checks if a specified axis is grouped = shared.
        /// </summary>
        bool IsAxisShared(uint axisIndex);

        /// <summary>
        /// See <see cref="ApplicationPrimitiveDataType.NumberOfBasePoints"/>.
        /// </summary>
        int? NumberOfBasePoints { get; set; }

        /// <summary>
        /// See <see cref="ApplicationPrimitiveDataType.GetResultingSwDataDefProps"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper GetResultingSwDataDefProps();
    }
}
