using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    /// <summary>
    /// The interface of <see cref="SwValueCont"/>.
    /// </summary>
    public interface ISwValueCont : IARObject
    {
        /// <summary>The descriptor of SwArraysize.</summary>
        ICreateablePropertyDescriptor<IValueList> SwArraysize { get; }

        /// <summary>The descriptor of SwValuesPhys.</summary>
        ICreateablePropertyDescriptor<ISwValues> SwValuesPhys { get; }
    }
}
