using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PortPrototype"/>.
    /// </summary>
    public interface IPortPrototype : IIdentifiable, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// Checks that the connection between this port and the given port is compatible.
        /// </summary>
        bool CheckIsCompatibleLogicalReceiver(IPortPrototype receiver, IList<RawMessage> result, IPortInterfaceMapping mapping);

        /// <summary>
        /// Checks that the connection between this port and the given port is compatible.
        /// </summary>
        bool CheckIsCompatibleNoDegradation(IPortPrototype port, IList<RawMessage> result, IPortInterfaceMapping mapping);

        /// <summary>
        /// Checks that the connection between this port and the given port is compatible.
        /// </summary>
        bool CheckIsCompatibleOuterProvider(IPortPrototype port, IList<RawMessage> result, IPortInterfaceMapping mapping);

        /// <summary>
        /// See <see cref="PortPrototype.GetInterface"/>.
        /// </summary>
        IPortInterface GetInterface();

        /// <summary>
        /// Returns the NvDataSenderComSpec that is associated with the specified DataElementPrototype. May return null if no ComSpec exists.
        /// </summary>
        INvProvideComSpec GetNvProvideComSpec(IVariableDataPrototype interfaceElement);

        /// <summary>
        /// Returns the INvRequireComSpec that is associated with the specified IVariableDataPrototype. May return null if no ComSpec exists.
        /// </summary>
        INvRequireComSpec GetNvRequireComSpec(IVariableDataPrototype interfaceElement);

        /// <summary>
        /// Returns the IParameterRequireComSpec that is associated with the specified IParameterDataPrototype. May return null if no ComSpec exists.
        /// </summary>
        IParameterRequireComSpec GetParameterReceiverComSpec(IParameterDataPrototype interfaceElement);

        /// <summary>
        /// Returns the ReceiverComSpec that is associated with the specified DataElementPrototype. May return null if no ComSpec exists.
        /// </summary>
        IReceiverComSpec GetReceiverComSpec(IVariableDataPrototype interfaceElement);

        /// <summary>
        /// See <see cref="PortPrototype.GetSenderComSpec"/>.
        /// </summary>
        ISenderComSpec GetSenderComSpec(IVariableDataPrototype interfaceElement);

        /// <summary>
        /// See <see cref="PortPrototype.TrySetInterface"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetInterface(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface value, bool suppressUserConfirmation = false);
    }
}
