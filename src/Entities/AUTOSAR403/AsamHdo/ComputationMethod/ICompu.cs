using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a Compu.
    /// </summary>
    public interface ICompu : IARObject
    {
        /// <summary>The COMPU-SCALES.</summary>
        ICreateableListDescriptor<ICompuScale> CompuScales { get; }

        /// <summary>The COMPU-DEFAULT-VALUE; null if none is set.</summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuDefaultValue { get; }
    }
}
