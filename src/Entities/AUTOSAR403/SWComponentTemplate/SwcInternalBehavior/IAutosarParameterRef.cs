using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an AutosarParameterRef.
    /// </summary>
    public interface IAutosarParameterRef : IARObject
    {
        /// <summary>The AUTOSAR-PARAMETER-IREF: a parameter in a port of the component.</summary>
        ICreateablePropertyDescriptor<IParameterInAtomicSWCTypeInstanceRef> AutosarParameterIref { get; }

        /// <summary>The LOCAL-PARAMETER-REF: a parameter of the component itself.</summary>
        IORPropertyDescriptor<AutosarParameterRefSubtypes.ILocalParameterRef> LocalParameterRef { get; }

        /// <summary>The referenced parameter; null if none is set.</summary>
        IAutosarDataPrototype GetParameter();

        /// <summary>How many parameters are referenced.</summary>
        int CountParameterReferences();
    }
}
