using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McFunctionDataRefSetContent"/>.
    /// </summary>
    public interface IMcFunctionDataRefSetContent : IARObject
    {
    }
}
