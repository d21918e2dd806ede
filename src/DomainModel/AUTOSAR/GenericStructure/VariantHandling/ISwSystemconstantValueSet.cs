using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A set of values of system constants; the target of the references to system constant value sets.
    /// </summary>
    public interface ISwSystemconstantValueSet : IARElement
    {
    }
}
