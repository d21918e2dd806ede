using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="SwComponentType"/>.
    /// </summary>
    public static partial class SwComponentTypeDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="SwComponentType.Ports"/>.
        /// </summary>
        public interface IPortsDescriptor : IListDescriptor<IPortPrototype>
        {
            /// <summary>
            /// Creates a new PPortPrototype and adds it to the list.
            /// </summary>
            IPPortPrototype AddNewPPortPrototype(bool configure = false);

            /// <summary>
            /// Creates a new PRPortPrototype and adds it to the list.
            /// </summary>
            IPRPortPrototype AddNewPRPortPrototype(bool configure = false);

            /// <summary>
            /// Creates a new RPortPrototype and adds it to the list.
            /// </summary>
            IRPortPrototype AddNewRPortPrototype(bool configure = false);
        }
    }
}
