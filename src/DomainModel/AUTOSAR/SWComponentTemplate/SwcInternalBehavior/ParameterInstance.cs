using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// A calibration parameter as a software component instance sees it: a parameter of a required port
    /// (<see cref="Port"/> and <see cref="Parameter"/>) or a parameter of the internal behavior (only <see cref="Parameter"/>).
    /// </summary>
    public readonly struct ParameterInstance : IEquatable<ParameterInstance>
    {
        /// <summary>
        /// Creates the instance of a parameter of the internal behavior.
        /// </summary>
        public ParameterInstance(IParameterDataPrototype parameter)
            : this(null, parameter)
        {
        }

        /// <summary>
        /// Creates the instance of a parameter that the given port requires (null for a parameter of the internal behavior).
        /// </summary>
        public ParameterInstance(IPortPrototype? port, IParameterDataPrototype parameter)
        {
            Port = port;
            Parameter = parameter;
        }

        /// <summary>
        /// Gets the port through which the parameter is accessed, or null for a parameter of the internal behavior.
        /// </summary>
        public IPortPrototype? Port { get; }

        /// <summary>
        /// Gets the parameter.
        /// </summary>
        public IParameterDataPrototype Parameter { get; }

        /// <summary>
        /// Whether the instance names no parameter (the default value).
        /// </summary>
        public bool IsInvalid()
        {
            return Parameter == null;
        }

        /// <summary>
        /// Whether the first or the second axis of the parameter is shared.
        /// </summary>
        public bool HasSharedAxis()
        {
            return Parameter != null && (Parameter.IsAxisShared(1U) || Parameter.IsAxisShared(2U));
        }

        /// <summary>
        /// Whether the parameter defines a COM axis.
        /// </summary>
        public bool IsComAxis()
        {
            return Parameter != null && Parameter.IsComAxis();
        }

        /// <summary>
        /// Gets the init value of the instance: the one of the port's com spec for the parameter, if it has one, otherwise the one of the parameter.
        /// </summary>
        public IValueSpecification GetInitValue()
        {
            if (Parameter == null)
            {
                return null;
            }

            return Port?.GetParameterReceiverComSpec(Parameter)?.InitValue.Value ?? Parameter.GetInitValue();
        }

        /// <inheritdoc/>
        public bool Equals(ParameterInstance other)
        {
            return Equals(Port, other.Port) && Equals(Parameter, other.Parameter);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is ParameterInstance other && Equals(other);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return ((Port?.GetHashCode() ?? 0) * 397) ^ (Parameter?.GetHashCode() ?? 0);
        }
    }
}
