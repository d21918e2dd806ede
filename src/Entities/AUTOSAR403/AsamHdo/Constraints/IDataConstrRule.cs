using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The interface through which other elements use a DataConstrRule.
    /// </summary>
    public interface IDataConstrRule : IARObject
    {
        /// <summary>The CONSTR-LEVEL of the rule.</summary>
        IPrimitiveDescriptor<int?> ConstrLevel { get; }

        /// <summary>The PHYS-CONSTRS of the rule.</summary>
        ICreateablePropertyDescriptor<IPhysConstrs> PhysConstrs { get; }

        /// <summary>The INTERNAL-CONSTRS of the rule.</summary>
        ICreateablePropertyDescriptor<IInternalConstrs> InternalConstrs { get; }
    }
}
