using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    /// <summary>
    /// An instance reference: a target in the context of prototypes (AtpInstanceRef).
    /// </summary>
    public interface IAtpInstanceRef : IARObject
    {
    }
}
