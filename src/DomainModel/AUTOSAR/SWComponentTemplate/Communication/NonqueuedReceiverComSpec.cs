using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    
    
    /// <summary>
    /// Communication specification of a communication pattern of receiving an element from a port. The receive API of this pattern is non-blocking, for example, Rte_Receive in application environments.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextIDAttribute(101, 700, 159)]
    public partial class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec
    {
        /// <summary>
        /// Maximum time in seconds a communication partner waits between 2 receptions of the same value.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<double>> aliveTimeoutDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> enableUpdateDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IDataFilter, DataFilter> filterDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> handleDataStatusDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> handleNeverReceivedDescriptor;

        /// <summary>
        /// Defines the behavior upon a timeout.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<HandleTimeoutEnum> handleTimeoutTypeDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private InitValueDescriptor initValueDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private TimeoutSubstitutionValueDescriptor timeoutSubstitutionValueDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORListDescriptor<EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AR", "")]
        public NonqueuedReceiverComSpec(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected NonqueuedReceiverComSpec(NonqueuedReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> AliveTimeout
        {
            get
            {
                aliveTimeoutDescriptor = aliveTimeoutDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>();
                if (!aliveTimeoutDescriptor.IsInitialized)
                {
                    aliveTimeoutDescriptor.Initialize(this, AliveTimeoutStatic, true, false, null);
                }
                return aliveTimeoutDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AliveTimeoutStatic =>
            NonqueuedReceiverComSpecStatic.AliveTimeout ?? (NonqueuedReceiverComSpecStatic.AliveTimeout = new PrimitiveDescriptorStatic("AliveTimeout"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> EnableUpdate
        {
            get
            {
                enableUpdateDescriptor = enableUpdateDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!enableUpdateDescriptor.IsInitialized)
                {
                    enableUpdateDescriptor.Initialize(this, EnableUpdateStatic, true, false, null);
                }
                return enableUpdateDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic EnableUpdateStatic =>
            NonqueuedReceiverComSpecStatic.EnableUpdate ?? (NonqueuedReceiverComSpecStatic.EnableUpdate = new PrimitiveDescriptorStatic("EnableUpdate"));

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IDataFilter> Filter
        {
            get
            {
                filterDescriptor = filterDescriptor ?? new CreateablePropertyDescriptor<IDataFilter, DataFilter>();
                if (!filterDescriptor.IsInitialized)
                {
                    filterDescriptor.Initialize(this, FilterStatic, () => new DataFilter(this), true, false, null, null);
                }
                return filterDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FilterStatic =>
            NonqueuedReceiverComSpecStatic.Filter ?? (NonqueuedReceiverComSpecStatic.Filter = new PropertyDescriptorStatic("Filter"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> HandleDataStatus
        {
            get
            {
                handleDataStatusDescriptor = handleDataStatusDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!handleDataStatusDescriptor.IsInitialized)
                {
                    handleDataStatusDescriptor.Initialize(this, HandleDataStatusStatic, true, false, null);
                }
                return handleDataStatusDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HandleDataStatusStatic =>
            NonqueuedReceiverComSpecStatic.HandleDataStatus ?? (NonqueuedReceiverComSpecStatic.HandleDataStatus = new PrimitiveDescriptorStatic("HandleDataStatus"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> HandleNeverReceived
        {
            get
            {
                handleNeverReceivedDescriptor = handleNeverReceivedDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!handleNeverReceivedDescriptor.IsInitialized)
                {
                    handleNeverReceivedDescriptor.Initialize(this, HandleNeverReceivedStatic, true, false, null);
                }
                return handleNeverReceivedDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic HandleNeverReceivedStatic =>
            NonqueuedReceiverComSpecStatic.HandleNeverReceived ?? (NonqueuedReceiverComSpecStatic.HandleNeverReceived = new PrimitiveDescriptorStatic("HandleNeverReceived"));
        
        protected override void Configure()
        {
            base.Configure();
            EnableUpdate.Set(false);
            HandleNeverReceived.Set(false);
            HandleTimeoutType.Set(HandleTimeoutEnum.REPLACE);
        }

        /// <summary>
        /// Gets a helper for handling the value specification of this attribute.
        /// </summary>
        /// <returns>Proxy object for access to value specification of this comspec</returns>
        public IConstantValueHelper GetInitValueProxy() => new ConstantValueHelper(this.InitValue);

        #region implementation of IPortComSpec
        /// <summary>
        /// Checks whether the port prototype attached to the given port interface is compatible 
        /// with this communication specification.
        /// </summary>
        /// <param name="newPortInterface">The port interface that should be used to derive which 
        /// definition of the portInterfaceRef in the port prototype should be used.</param>
        /// <param name="report">
        /// The report that shall receive all messages about problems if the checks fails.
        /// See <see cref="SoftwareSystems.Messages.SoftwareSystemsMessages"/> for the different messages.
        /// </param>
        /// <returns>The check result indicating whether the port prototype is compatible with 
        /// this communication specification or not.</returns>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            var result = base.CheckThis(newPortInterface, report);

            if (result && this.DataElementRef.Value.GetSwImplPolicy() == SwImplPolicyEnum.QUEUED &&
                (this.DataElementRef.Value.Owner as ISenderReceiverInterface) != null)
            {
                return new ElementCheckResult(() => SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage(),
                    () => new Exceptions.SwComponentTypeException(SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return result;
        }
        #endregion // of implementation of IPortComSpec

        #region implementation of IPortComSpec
        /// <summary>
        /// Checks whether another communication specification is compatible to this communication specification.
        /// </summary>
        /// <param name="right">The other communication specification that is checked.</param>
        /// <param name="result">
        /// The result record that shall receive a message for each non-compatibility.
        /// If this instance is set to <c>null</c>, no messages shall be generated.
        /// </param>
        /// <returns><c>Boolean</c> value indicating whether the other communication specification is compatible (<c>true</c>) or not (<c>false</c>).</returns>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (ReferenceEquals(this, right))
            {
                return result == null || result.Count == 0;
            }
            var right2 = right as NonqueuedReceiverComSpec;
            if (right2 == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityWrongType(this.ElementType, right.ElementType));
                }
                return false;
            }

            if (!base.CheckCompatible(right2, result) && result == null)
            {
                return false;
            }

            if (AliveTimeout.Value != right2.AliveTimeout.Value)
            {
                if (AliveTimeout.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityAliveTimeout("null", right2.AliveTimeout.Value.ToString()));
                }
                else
                {
                    if (right2.AliveTimeout.Value == null)
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityAliveTimeout(AliveTimeout.Value.ToString(), "null"));
                    }
                    else
                    {
                        if (right2.AliveTimeout.Value != AliveTimeout.Value)
                        {
                            if (result == null)
                            {
                                return false;
                            }
                            result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityAliveTimeout(AliveTimeout.Value.ToString(), right2.AliveTimeout.Value.ToString()));
                        }
                    }
                }
            }

            if (EnableUpdate.Value != right2.EnableUpdate.Value)
            {
                if (EnableUpdate.Value == null && right2.EnableUpdate.Value == true)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityEnableUpdate());
                }
                else if (right2.EnableUpdate.Value == null && EnableUpdate.Value == true)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityEnableUpdate());
                }
                else if (EnableUpdate.Value != null && right2.EnableUpdate.Value != null && right2.EnableUpdate.Value != EnableUpdate.Value)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityEnableUpdate());
                }
            }

            if (!ReferenceEquals(Filter.Value, right2.Filter.Value))
            {
                if (Filter.Value == null || right2.Filter.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.DataFilterDiffersMessage());
                }
                else
                {
                    if (!((CommonStructure.Filter.DataFilter)Filter.Value).CheckCompatible(right2.Filter.Value, result) && result == null)
                    {
                        return false;
                    }
                }
            }

            if (HandleNeverReceived.Value != right2.HandleNeverReceived.Value)
            {
                if (HandleNeverReceived.Value == null && right2.HandleNeverReceived.Value == true)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityHandleNeverReceived());
                }
                else if (right2.HandleNeverReceived.Value == null && HandleNeverReceived.Value == true)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityHandleNeverReceived());
                }
                else if (HandleNeverReceived.Value != null && right2.HandleNeverReceived.Value != null && right2.HandleNeverReceived.Value != HandleNeverReceived.Value)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityHandleNeverReceived());
                }
            }

            if (HandleTimeoutType.Value != right2.HandleTimeoutType.Value)
            {
                if ((HandleTimeoutType.Value != HandleTimeoutEnum.NONE || right2.HandleTimeoutType.Value != HandleTimeoutEnum.REPLACE) 
                    && (HandleTimeoutType.Value != HandleTimeoutEnum.REPLACE || right2.HandleTimeoutType.Value != HandleTimeoutEnum.NONE))
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityHandleTimeoutType(HandleTimeoutType.Value.ToString(), right2.HandleTimeoutType.Value.ToString()));
                }
            }

            if ((InitValue.Value != right2.InitValue.Value))
            {
                if (InitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityInitValue(string.Empty, right2.InitValue.Value.ReadableConstantString()));
                }
                else if (right2.InitValue.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), string.Empty));
                }
                else if (!right2.InitValue.Value.ValueEquals(InitValue.Value))
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.ComSpecCompatibilityInitValue(InitValue.Value.ReadableConstantString(), right2.InitValue.Value.ReadableConstantString()));
                }
            }

            return result == null || result.Count == 0;
        }
        #endregion // of implementation of IPortComSpec
    }
}
