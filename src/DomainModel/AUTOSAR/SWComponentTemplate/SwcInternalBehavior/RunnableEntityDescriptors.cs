using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="RunnableEntity"/>.
    /// </summary>
    public static partial class RunnableEntityDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="RunnableEntity.ServerCallPoints"/>.
        /// </summary>
        public interface IServerCallPointsDescriptor : IListDescriptor<IServerCallPoint>
        {
            /// <summary>
            /// Creates a new AsynchronousServerCallPoint and adds it to the list.
            /// </summary>
            IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(bool configure = false);

            /// <summary>
            /// Creates a new SynchronousServerCallPoint and adds it to the list.
            /// </summary>
            ISynchronousServerCallPoint AddNewSynchronousServerCallPoint(bool configure = false);
        }
    }
}
