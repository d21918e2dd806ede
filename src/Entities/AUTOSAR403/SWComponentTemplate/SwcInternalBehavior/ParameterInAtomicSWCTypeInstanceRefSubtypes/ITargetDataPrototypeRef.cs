using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the TARGET-DATA-PROTOTYPE-REF of a ParameterInAtomicSWCTypeInstanceRef may refer to.
    /// </summary>
    public interface ITargetDataPrototypeRef : IReferrable
    {
    }
}
