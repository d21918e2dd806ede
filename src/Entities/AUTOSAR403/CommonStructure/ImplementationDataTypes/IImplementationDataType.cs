using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataType"/>.
    /// </summary>
    public interface IImplementationDataType : IAutosarDataType
    {
        /// <summary>The DataConstr.</summary>
        IDataConstr DataConstr { get; }

        /// <summary>The BaseType.</summary>
        ISwBaseType BaseType { get; }
    }
}
