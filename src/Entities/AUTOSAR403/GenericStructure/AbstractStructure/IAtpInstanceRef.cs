using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure
{
    /// <summary>
    /// An instance reference of the abstract structure: a target in the context of prototypes.
    /// </summary>
    public interface IAtpInstanceRef : IARObject
    {
    }
}
