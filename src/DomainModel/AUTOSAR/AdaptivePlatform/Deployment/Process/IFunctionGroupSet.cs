using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process
{
    /// <summary>
    /// A set of function groups (FUNCTION-GROUP-SET): mode declaration group prototypes whose modes are the states of the function groups.
    /// </summary>
    public interface IFunctionGroupSet : IARElement
    {
    }
}
