using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchEventTriggeredActivity"/>.
    /// </summary>
    public interface IModeSwitchEventTriggeredActivity : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// Property descriptor providing access to the primitive attribute Role, which is semantically equivalent to the role of class ModeSwitchEventTriggeredActivity.
        /// </summary>
        IPrimitiveDescriptor<string> Role { get; }

        /// <summary>
        /// Property descriptor providing access to the reference property SwcModeSwitchEventRef, which is semantically equivalent to the swcModeSwitchEventRef of class ModeSwitchEventTriggeredActivity.
        /// </summary>
        IARPropertyDescriptor<ISwcModeSwitchEvent> SwcModeSwitchEventRef { get; }
    }
}
