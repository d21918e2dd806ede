using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an AutosarVariableRef.
    /// </summary>
    public interface IAutosarVariableRef : IARObject
    {
        /// <summary>The referenced variable; null if none is set.</summary>
        IIdentifiable GetVariable();

        /// <summary>How many variables are referenced.</summary>
        int CountVariableReferences();
    }
}
