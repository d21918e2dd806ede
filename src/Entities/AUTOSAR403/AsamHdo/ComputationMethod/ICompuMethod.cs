using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuMethod.
    /// </summary>
    public interface ICompuMethod : IARElement
    {
        /// <summary>The internal-to-physical conversion, seen through the kind of the category.</summary>
        IConversionBase CompuInternalToPhysProxy { get; }

        /// <summary>The physical-to-internal conversion, seen through the kind of the category.</summary>
        IConversionBase CompuPhysToInternalProxy { get; }

        /// <summary>The UNIT-REF.</summary>
        IORPropertyDescriptor<IUnit> UnitRef { get; }
    }
}
