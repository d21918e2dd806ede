using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwVariableRefProxy"/>.
    /// </summary>
    public interface ISwVariableRefProxy : IARObject
    {
        /// <summary>The descriptor of AutosarVariable.</summary>
        ICreateablePropertyDescriptor<IAutosarVariableRef> AutosarVariable { get; }

        /// <summary>The MC data instance in which the reference to a non volatile memory address is stored</summary>
        IORPropertyDescriptor<IMcDataInstance> McDataInstanceVarRef { get; }
    }
}
