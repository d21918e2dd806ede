using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationPrimitiveDataType.
    /// </summary>
    public interface IApplicationPrimitiveDataType : IApplicationDataType
    {
        /// <summary>The data constraint that applies to the type; null if none.</summary>
        IDataConstr DataConstr { get; }
    }
}
