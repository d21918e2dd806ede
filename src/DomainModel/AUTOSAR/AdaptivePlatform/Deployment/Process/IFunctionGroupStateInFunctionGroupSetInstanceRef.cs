using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process
{
    /// <summary>
    /// An instance reference to a state (mode declaration) of a function group in a function group set (FUNCTION-GROUP-STATE-IREF).
    /// </summary>
    public interface IFunctionGroupStateInFunctionGroupSetInstanceRef : IARObject
    {
    }
}
