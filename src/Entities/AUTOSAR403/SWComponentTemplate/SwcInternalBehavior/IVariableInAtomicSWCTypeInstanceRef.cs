using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a VariableInAtomicSWCTypeInstanceRef.
    /// </summary>
    public interface IVariableInAtomicSWCTypeInstanceRef : IARObject
    {
        /// <summary>The TARGET-DATA-PROTOTYPE-REF: the referenced variable.</summary>
        IORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }
    }
}
