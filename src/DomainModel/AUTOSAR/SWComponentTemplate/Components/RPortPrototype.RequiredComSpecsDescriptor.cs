using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    public partial class RPortPrototype
    {
        [GeneratedCode("AR","")]
        [DataContract]
        internal class RequiredComSpecsDescriptor : ListDescriptor<IRPortComSpec, RPortComSpec>, AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor
        {
            [GeneratedCode("AR","")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IClientComSpec), () => this.AddNewClientComSpec(false), this.CheckAddNewClientComSpec);
                    yield return new CreationDelegate(typeof(IModeSwitchReceiverComSpec), () => this.AddNewModeSwitchReceiverComSpec(false), this.CheckAddNewModeSwitchReceiverComSpec);
                    yield return new CreationDelegate(typeof(INonqueuedReceiverComSpec), () => this.AddNewNonqueuedReceiverComSpec(false), this.CheckAddNewNonqueuedReceiverComSpec);
                    yield return new CreationDelegate(typeof(INvRequireComSpec), () => this.AddNewNvRequireComSpec(false), this.CheckAddNewNvRequireComSpec);
                    yield return new CreationDelegate(typeof(IParameterRequireComSpec), () => this.AddNewParameterRequireComSpec(false), this.CheckAddNewParameterRequireComSpec);
                    yield return new CreationDelegate(typeof(AdaptivePlatform.ApplicationDesign.ComSpec.IPersistencyDataRequiredComSpec), () => this.AddNewPersistencyDataRequiredComSpec(false), this.CheckAddNewPersistencyDataRequiredComSpec);
                    yield return new CreationDelegate(typeof(IQueuedReceiverComSpec), () => this.AddNewQueuedReceiverComSpec(false), this.CheckAddNewQueuedReceiverComSpec);
                }
            } // CreateableTypes

            [GeneratedCode("AR","")]
            public IClientComSpec AddNewClientComSpec(bool configure = false)
            {
                IClientComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewClientComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewClientComSpec(out IClientComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<ClientComSpec, IClientComSpec>((() => { return new ClientComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewClientComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec(bool configure = false)
            {
                IModeSwitchReceiverComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewModeSwitchReceiverComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewModeSwitchReceiverComSpec(out IModeSwitchReceiverComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<ModeSwitchReceiverComSpec, IModeSwitchReceiverComSpec>((() => { return new ModeSwitchReceiverComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewModeSwitchReceiverComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec(bool configure = false)
            {
                INonqueuedReceiverComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewNonqueuedReceiverComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewNonqueuedReceiverComSpec(out INonqueuedReceiverComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<NonqueuedReceiverComSpec, INonqueuedReceiverComSpec>((() => { return new NonqueuedReceiverComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewNonqueuedReceiverComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public INvRequireComSpec AddNewNvRequireComSpec(bool configure = false)
            {
                INvRequireComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewNvRequireComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewNvRequireComSpec(out INvRequireComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<NvRequireComSpec, INvRequireComSpec>((() => { return new NvRequireComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewNvRequireComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public IParameterRequireComSpec AddNewParameterRequireComSpec(bool configure = false)
            {
                IParameterRequireComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewParameterRequireComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewParameterRequireComSpec(out IParameterRequireComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<ParameterRequireComSpec, IParameterRequireComSpec>((() => { return new ParameterRequireComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewParameterRequireComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public AdaptivePlatform.ApplicationDesign.ComSpec.IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec(bool configure = false)
            {
                AdaptivePlatform.ApplicationDesign.ComSpec.IPersistencyDataRequiredComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewPersistencyDataRequiredComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewPersistencyDataRequiredComSpec(out AdaptivePlatform.ApplicationDesign.ComSpec.IPersistencyDataRequiredComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec, AdaptivePlatform.ApplicationDesign.ComSpec.IPersistencyDataRequiredComSpec>((() => { return new AdaptivePlatform.ApplicationDesign.ComSpec.PersistencyDataRequiredComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewPersistencyDataRequiredComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
            [GeneratedCode("AR","")]
            public IQueuedReceiverComSpec AddNewQueuedReceiverComSpec(bool configure = false)
            {
                IQueuedReceiverComSpec value;
                BaseElement.EvaluateResultForException(this.TryAddNewQueuedReceiverComSpec(out value, configure));
                return value;
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult TryAddNewQueuedReceiverComSpec(out IQueuedReceiverComSpec value, bool configure = false)
            {
                return base.TryAddNewGeneric<QueuedReceiverComSpec, IQueuedReceiverComSpec>((() => { return new QueuedReceiverComSpec((RPortPrototype)this.Owner); }), null, out value, configure);
            }
            [GeneratedCode("AR","")]
            public ElementCheckResult CheckAddNewQueuedReceiverComSpec()
            {
                return base.CheckAddNewGeneric(null);
            }
        } // RequiredComSpecsDescriptor
    }
}
