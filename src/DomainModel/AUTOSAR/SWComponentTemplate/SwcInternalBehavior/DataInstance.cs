using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// A data element as a software component instance sees it: a data element of a port's interface
    /// (<see cref="Port"/> and <see cref="DataPrototype"/>) or a variable of the internal behavior (only <see cref="DataPrototype"/>).
    /// </summary>
    public readonly struct DataInstance
    {
        /// <summary>
        /// Creates the instance of a variable of the internal behavior.
        /// </summary>
        public DataInstance(IAutosarDataPrototype dataPrototype)
            : this(null, dataPrototype)
        {
        }

        /// <summary>
        /// Creates the instance of a data element of the given port's interface (null for a variable of the internal behavior).
        /// </summary>
        public DataInstance(IPortPrototype? port, IAutosarDataPrototype dataPrototype)
        {
            Port = port;
            DataPrototype = dataPrototype;
        }

        /// <summary>
        /// Gets the port through which the data element is accessed, or null for a variable of the internal behavior.
        /// </summary>
        public IPortPrototype? Port { get; }

        /// <summary>
        /// Gets the data element.
        /// </summary>
        public IAutosarDataPrototype DataPrototype { get; }
    }
}
