using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="ImplementationProps"/>.
    /// </summary>
    public interface IImplementationProps : IReferrable
    {
    }
}
