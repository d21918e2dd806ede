using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The descriptor interfaces of the RunnableEntity properties that create values of several kinds.
    /// </summary>
    public class RunnableEntityDescriptors
    {
        /// <summary>The descriptor of the ServerCallPoints property, with the kinds of value it can create.</summary>
        public interface IServerCallPointsDescriptor : IListDescriptor<IServerCallPoint>
        {
            IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint();
            ISynchronousServerCallPoint AddNewSynchronousServerCallPoint();
        }
    }
}
