using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a RoleBasedPortAssignment.
    /// </summary>
    public interface IRoleBasedPortAssignment : IARObject
    {
    }
}
