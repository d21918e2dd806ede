using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the PORT-PROTOTYPE-REF of a ParameterInAtomicSWCTypeInstanceRef may refer to.
    /// </summary>
    public interface IPortPrototypeRef : IReferrable
    {
    }
}
