using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="InternalTriggerOccurredEvent"/>.
    /// </summary>
    public interface IInternalTriggerOccurredEvent : IRTEEvent
    {
        /// <summary>
        /// A reference to an internal trigger (InternalTriggeringPoint) <para> Contained in atp.Status-Definition 'isSplitable' non </para> <para>Mode = optional</para> <para>Multiplicity = 0 - 1</para> <para>Splitkey = None</para> <para>Types = InternalTriggeringPoint</para> <para>And 0 more types</para> <para>Possible specializations = </para>
        /// </summary>
        IARPropertyDescriptor<IInternalTriggeringPoint> EventSourceRef { get; }
    }
}
