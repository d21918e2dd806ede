using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a ParameterInAtomicSWCTypeInstanceRef.
    /// </summary>
    public interface IParameterInAtomicSWCTypeInstanceRef : IARObject
    {
        /// <summary>The TARGET-DATA-PROTOTYPE-REF: the referenced parameter.</summary>
        IORPropertyDescriptor<ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }
    }
}
