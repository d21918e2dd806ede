using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 169)]
    public class ModeDeclarationGroup : UploadableDesignElement, ISupportsDependencyDeletion, IModeDeclarationGroup
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = (Int32.MaxValue - 3))]
        private ARPropertyDescriptor<IModeDeclaration> initialModeRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IModeDeclaration, ModeDeclaration> modeDeclarationsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IModeErrorBehavior, ModeErrorBehavior> modeManagerErrorBehaviorDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IModeTransition, ModeTransition> modeTransitionsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IModeErrorBehavior, ModeErrorBehavior> modeUserErrorBehaviorDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<UInt32?> onTransitionValueDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        /// <summary>
        /// Configures this instance. 
        /// </summary>
        protected override void Configure()
        {
            base.Configure();
            this.Category.Set("ALPHABETIC_ORDER");
        }

        /// <summary>
        /// Changes the category of this instance.
        /// </summary>
        /// <param name="value">The new category.</param>
        /// <returns>Success.</returns>
        public override ElementCheckResult TrySetCategory(string value)
        {
            // Due to notifications, the reset of values has to be done
            // before the actual categogry change.
            if (value != this.Category.Value)
            {
                if (value == "ALPHABETIC_ORDER")
                {
                    this.CleanupValues();
                }
            }

            return base.TrySetCategory(value);
        }

        /// <summary>
        /// Gets the valid categories.
        /// </summary>
        /// <returns>the array with valid categories.</returns>
        public override String[] GetValidCategories()
        {
            return ModeDeclarationGroupInfo.ValidCategories;
        }

        private void CleanupValues()
        {
            foreach (IModeDeclaration modeDeclaration in this.ModeDeclarations)
            {
                modeDeclaration.Value.Set(null);
            }

            this.OnTransitionValue.Set(null);
        }

        /// <summary>
        /// Checks if this <see cref="IModeDeclarationGroup"/> is compatible with the object received as argument (<paramref name="receiver"/>).
        /// </summary>
        /// <param name="receiver">The <see cref="IModeDeclarationGroup"/> which is used for compatibility check.</param>
        /// <param name="result">An optional search results to which mismatch information is added if the check is not passed successfully.</param>
        /// <param name="mapping">The mapping between a client and server <see cref="IModeDeclarationGroup"/>.</param>
        /// <returns>True only if the <see cref="IModeDeclarationGroup"/> is compatible with the one received as argument.</returns>
        public Boolean CheckIsCompatible(IModeDeclarationGroup receiver, IList<RawMessage> result, IModeDeclarationGroupPrototypeMapping mapping)
        {
            if (!this.ModeDeclarations.Count.Equals(receiver.ModeDeclarations.Count))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ModeDeclarationCountMismatchMessage(this, receiver, this.ModeDeclarations.Count.ToString(), receiver.ModeDeclarations.Count.ToString()));    
                }

                return false;
            }

            if (!this.OnTransitionValue.Value.Equals(receiver.OnTransitionValue.Value))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.OnTransitionMismatchMessage(this, receiver, this.OnTransitionValue.Value.ToString(), receiver.OnTransitionValue.Value.ToString()));
                }

                return false;
            }

            ModeErrorReactionPolicyEnum policy = this.ModeUserErrorBehavior.Value?.ErrorReactionPolicy.Value ?? ModeErrorReactionPolicyEnum.PROPAGATE;
            ModeErrorReactionPolicyEnum receiverPolicy = receiver.ModeUserErrorBehavior.Value?.ErrorReactionPolicy.Value ?? ModeErrorReactionPolicyEnum.PROPAGATE;
            if (policy != receiverPolicy)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ErrorUserReactionPolicyMismatchMessage(this, receiver, policy.ToString(), receiverPolicy.ToString()));
                }

                return false;
            }

            policy = this.ModeManagerErrorBehavior.Value?.ErrorReactionPolicy.Value ?? ModeErrorReactionPolicyEnum.PROPAGATE;
            receiverPolicy = receiver.ModeManagerErrorBehavior.Value?.ErrorReactionPolicy.Value ?? ModeErrorReactionPolicyEnum.PROPAGATE;
            if (policy != receiverPolicy)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ErrorManagerReactionPolicyMismatchMessage(this, receiver, policy.ToString(), receiverPolicy.ToString()));
                }

                return false;
            }

            String errorName = this.ModeUserErrorBehavior.Value?.DefaultModeRef.Value?.ShortName.Value;
            String errorName2 = receiver.ModeUserErrorBehavior.Value?.DefaultModeRef.Value?.ShortName.Value;
            if (errorName != errorName2)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ErrorUserDefaultModeRefMismatchMessage(this, receiver, errorName, errorName2));
                }

                return false;
            }

            errorName = this.ModeManagerErrorBehavior.Value?.DefaultModeRef.Value?.ShortName.Value;
            errorName2 = receiver.ModeManagerErrorBehavior.Value?.DefaultModeRef.Value?.ShortName.Value;
            if (errorName != errorName2)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ErrorManagerDefaultModeRefMismatchMessage(this, receiver, errorName, errorName2));
                }

                return false;
            }

            if (mapping == null || mapping.ModeDeclarationMappingSetRef.Value == null)
            {
                if (this.CheckCompatibleValues(receiver, result))
                {
                    return result != null ? result.Count == 0 : true;
                }
                else
                {
                    return false;
                }
            }

            if (this.CheckCompatibleValuesWithMapping(receiver, result, mapping.ModeDeclarationMappingSetRef.Value))
            {
                return result != null ? result.Count == 0 : true;
            }
            else
            {
                return false;
            }
        }

        private Boolean CheckCompatibleValuesWithMapping(IModeDeclarationGroup receiver, IList<RawMessage> result, IModeDeclarationMappingSet mapping)
        {
            if (this.InitialModeRef.Value != null && receiver.InitialModeRef.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, this.InitialModeRef.Value.ShortName.Value, String.Empty));
                }

                return false;
            }

            if (this.InitialModeRef.Value == null && receiver.InitialModeRef.Value != null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, String.Empty, receiver.InitialModeRef.Value.ShortName.Value));
                }

                return false;
            }

            if (this.InitialModeRef.Value != receiver.InitialModeRef.Value)
            {
                if (this.GetMappedElement(mapping, this.InitialModeRef.Value) != receiver.InitialModeRef.Value)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, this.InitialModeRef.Value.ShortName.Value, receiver.InitialModeRef.Value.ShortName.Value));
                    }

                    return false;
                }
            }

            foreach(var mode in this.ModeDeclarations)
            {
                var mode1 = this.GetMappedElement(mapping, mode);
                if (mode1 == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.MatchingModeDeclarationMissingMessage(this, mode, receiver));
                    }

                    return false;
                }

                if (!mode.Value.Value.Equals(mode1.Value.Value))
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ModeDeclarationValueMismatchMessage(this, mode, receiver, mode1, mode.Value.Value.ToString(), mode1.Value.Value.ToString()));
                    }

                    return false;
                }
            }

            return result != null ? result.Count == 0 : true;
        }

        internal IModeDeclaration GetMappedElement(IModeDeclarationMappingSet set, IModeDeclaration mode)
        {
            foreach (var mapping in set.ModeDeclarationMappings)
            {
                if (mapping.FirstModeRefs.Contains(mode))
                {
                    return mapping.SecondModeRef.Value;
                }
                else if (mapping.SecondModeRef.Value == mode)
                {
                    return mapping.FirstModeRefs.FirstOrDefault();
                }
            }

            return null;
        }

        private Boolean CheckCompatibleValues(IModeDeclarationGroup receiver, IList<RawMessage> result)
        {
            if (this.InitialModeRef.Value != null && receiver.InitialModeRef.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, this.InitialModeRef.Value.ShortName.Value, String.Empty));
                }

                return false;
            }

            if (this.InitialModeRef.Value == null && receiver.InitialModeRef.Value != null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, String.Empty, receiver.InitialModeRef.Value.ShortName.Value));
                }

                return false;
            }

            if (this.InitialModeRef.Value != receiver.InitialModeRef.Value && this.InitialModeRef.Value.ShortName.Value != receiver.InitialModeRef.Value.ShortName.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InitialModeMismatchMessage(this, receiver, this.InitialModeRef.Value.ShortName.Value, receiver.InitialModeRef.Value.ShortName.Value));
                }

                return false;
            }

            foreach (var mode in this.ModeDeclarations)
            {
                var mode1 = ((ModeDeclarationGroup)receiver).MatchingModeDeclaration(mode.ShortName.Value);
                if (mode1 == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.MatchingModeDeclarationMissingMessage(this, mode, receiver));
                    }

                    return false;
                }

                if (!mode.Value.Value.Equals(mode1.Value.Value))
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.ModeDeclarationValueMismatchMessage(this, mode, receiver, mode1, mode.Value.Value.ToString(), mode1.Value.Value.ToString()));
                    }

                    return false;
                }
            }

            return result != null ? result.Count == 0 : true;
        }

        private IModeDeclaration MatchingModeDeclaration(string shortName)
        {
            foreach (var mode in this.ModeDeclarations)
            {
                if (mode.ShortName.Value == shortName)
                {
                    return mode;
                }
            }

            return null;
        }

        internal UInt32 GetMaxValue()
        {
            UInt32 result = 0;

            if (this.Category.Value == "ALPHABETIC_ORDER")
            {
                return (UInt32)(this.ModeDeclarations.Count + 1);
            }

            if (this.OnTransitionValue.Value.HasValue && this.OnTransitionValue.Value.Value > result)
            {
                result = this.OnTransitionValue.Value.Value;
            }

            foreach (var mode in this.ModeDeclarations)
            {
                if (mode.Value.Value.HasValue && mode.Value.Value.Value > result)
                {
                    result = mode.Value.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Check if this <see cref="IModeDeclarationGroup"/> can be mapped to the <see cref="IImplementationDataType"/>.
        /// </summary>
        /// <param name="idt">The <see cref="IImplementationDataType"/> to which this instance is mapped.</param>
        /// <param name="result">An optional search results to which mismatch information about the <see cref="IImplementationDataType"/> is added if the check is not passed successfully.</param>
        /// <returns>True only if the <see cref="IModeDeclarationGroup"/> can be mapped to the <see cref="IImplementationDataType"/>.</returns>
        public Boolean CheckCanBeMapped(IImplementationDataType idt, IList<RawMessage> result)
        {
            UInt32 maxValue;
            Nullable<Double> idtMaxValue;

            if (idt.Category.Value == "TYPE_REFERENCE")
            {
                DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType referredType = idt.ResolveReference() as DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType;

                if (referredType == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.CompatibleImplementationDataTypeNoReferencedElementError(idt));
                    }

                    return false;
                }

                idt = referredType;
            }

            if (idt.Category.Value != "VALUE")
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CompatibleImplementationDataTypeMustCategoryValueError(idt, idt.Category.Value));
                }

                return false;
            }

            if (idt.GetBaseType() == null)
            {
                if (idt.GetBaseTypeEnum() == BaseTypeEnum.Null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.CompatibleImplementationDataTypeMustHaveBaseTypeError(idt));
                    }

                    return false;
                }
                else
                {
                    if (!(idt.GetBaseTypeEnum() == BaseTypeEnum.UInt8 ||
                        idt.GetBaseTypeEnum() == BaseTypeEnum.UInt16 ||
                        idt.GetBaseTypeEnum() == BaseTypeEnum.UInt32))
                    {
                        if (result != null)
                        {
                            result.Add(SoftwareSystemsMessages.CompatibleBaseTypeUnsignedError(idt));
                        }

                        return false;
                    }
                }
            }
            else
            {
                var baseType = idt.GetBaseType();
                if (baseType.BaseTypeEncoding.Value != "NONE")
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.CompatibleBaseTypeEncodingError(idt, baseType.BaseTypeEncoding.Value));
                    }

                    return false;
                }
            }

            maxValue = this.GetMaxValue();
            idtMaxValue = idt.GetBaseTypeMaxValue();

            if (idtMaxValue.HasValue &&
                idtMaxValue < maxValue)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CompatibleBaseTypeMatchModeDeclarationValuesError(this, maxValue.ToString(), idtMaxValue.ToString(), idt));   
                }

                return false;
            }

            return result != null ? result.Count == 0 : true;
        }

        public void AddModeDeclarationCopy(IModeDeclaration entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(this.CheckAddModeDeclarationCopy(entity));

                DoAssert.IfArgumentNull(entity.ShortName, "entity.ShortName");
            }
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol protocol = null;
            ((CreateableListDescriptor<IModeDeclaration, ModeDeclaration>)this.ModeDeclarations).AddCopy(entity, ref protocol, true);
        }

        public ElementCheckResult CheckAddModeDeclarationCopy(IModeDeclaration entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");
            return this.CheckIsWriteable();
        }

        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (IBaseElement item in this.ReferringEntities)
            {
                if (item is IModeRequestTypeMap)
                {
                    yield return item;
                }
                else if (item is IModeDeclarationGroupPrototype)
                {
                    if (item.Owner is AdaptivePlatform.Deployment.Process.IFunctionGroupSet ||
                        item.Owner is AdaptivePlatform.Deployment.Process.IProcess)
                    {
                        yield return item;
                    }
                }
            }
        }

        [GeneratedCode("AR", "")]
        public ModeDeclarationGroup(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

        [GeneratedCode("AR", "")]
        private static String DefaultName { get { return "ModeDeclarationGroup"; } }

        [GeneratedCode("AR", "")]
        public ModeDeclarationGroup(String name, BaseElement owner) : base(name, owner) { }

        [GeneratedCode("AR", "")]
        protected ModeDeclarationGroup(ModeDeclarationGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclaration> InitialModeRef
        {
            get
            {
                this.initialModeRefDescriptor = this.initialModeRefDescriptor == null ? new ARPropertyDescriptor<IModeDeclaration>() : this.initialModeRefDescriptor;
                if (!this.initialModeRefDescriptor.IsInitialized)
                {
                    this.initialModeRefDescriptor.Initialize(this, InitialModeRefStatic, true, false);
                }

                return this.initialModeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InitialModeRefStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.InitialModeRef == null)
                {
                    ModeDeclarationGroupStatic.InitialModeRef = new PropertyDescriptorStatic("InitialModeRef");
                }

                return ModeDeclarationGroupStatic.InitialModeRef;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclaration> ModeDeclarations
        {
            get
            {
                this.modeDeclarationsDescriptor = this.modeDeclarationsDescriptor == null ? new CreateableListDescriptor<IModeDeclaration, ModeDeclaration>() : this.modeDeclarationsDescriptor;
                if (!this.modeDeclarationsDescriptor.IsInitialized)
                {
                    this.modeDeclarationsDescriptor.Initialize(this, ModeDeclarationsStatic, () => new ModeDeclaration(ElementNameHelper.CreateNewDefaultName(this, "ModeDeclaration"), this), true, 0, 255, false);
                    ModeDeclarationsCustomDescriptor(this.modeDeclarationsDescriptor);
                }

                return this.modeDeclarationsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeDeclarationsStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.ModeDeclarations == null)
                {
                    ModeDeclarationGroupStatic.ModeDeclarations = new ListDescriptorStatic("ModeDeclarations");
                }

                return ModeDeclarationGroupStatic.ModeDeclarations;
            }
        }

        private void ModeDeclarationsCustomDescriptor(CreateableListDescriptor<IModeDeclaration, ModeDeclaration> descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IModeErrorBehavior> ModeManagerErrorBehavior
        {
            get
            {
                this.modeManagerErrorBehaviorDescriptor = this.modeManagerErrorBehaviorDescriptor == null ? new CreateablePropertyDescriptor<IModeErrorBehavior, ModeErrorBehavior>() : this.modeManagerErrorBehaviorDescriptor;
                if (!this.modeManagerErrorBehaviorDescriptor.IsInitialized)
                {
                    this.modeManagerErrorBehaviorDescriptor.Initialize(this, ModeManagerErrorBehaviorStatic, () => new ModeErrorBehavior(this), true, false);
                }

                return this.modeManagerErrorBehaviorDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeManagerErrorBehaviorStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.ModeManagerErrorBehavior == null)
                {
                    ModeDeclarationGroupStatic.ModeManagerErrorBehavior = new PropertyDescriptorStatic("ModeManagerErrorBehavior");
                }

                return ModeDeclarationGroupStatic.ModeManagerErrorBehavior;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeTransition> ModeTransitions
        {
            get
            {
                this.modeTransitionsDescriptor = this.modeTransitionsDescriptor == null ? new CreateableListDescriptor<IModeTransition, ModeTransition>() : this.modeTransitionsDescriptor;
                if (!this.modeTransitionsDescriptor.IsInitialized)
                {
                    this.modeTransitionsDescriptor.Initialize(this, ModeTransitionsStatic, () => new ModeTransition(ElementNameHelper.CreateNewDefaultName(this, "ModeTransition"), this), true, 0, 255, false);
                }

                return this.modeTransitionsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeTransitionsStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.ModeTransitions == null)
                {
                    ModeDeclarationGroupStatic.ModeTransitions = new ListDescriptorStatic("ModeTransitions");
                }

                return ModeDeclarationGroupStatic.ModeTransitions;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IModeErrorBehavior> ModeUserErrorBehavior
        {
            get
            {
                this.modeUserErrorBehaviorDescriptor = this.modeUserErrorBehaviorDescriptor == null ? new CreateablePropertyDescriptor<IModeErrorBehavior, ModeErrorBehavior>() : this.modeUserErrorBehaviorDescriptor;
                if (!this.modeUserErrorBehaviorDescriptor.IsInitialized)
                {
                    this.modeUserErrorBehaviorDescriptor.Initialize(this, ModeUserErrorBehaviorStatic, () => new ModeErrorBehavior(this), true, false);
                }

                return this.modeUserErrorBehaviorDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeUserErrorBehaviorStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.ModeUserErrorBehavior == null)
                {
                    ModeDeclarationGroupStatic.ModeUserErrorBehavior = new PropertyDescriptorStatic("ModeUserErrorBehavior");
                }

                return ModeDeclarationGroupStatic.ModeUserErrorBehavior;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<UInt32?> OnTransitionValue
        {
            get
            {
                this.onTransitionValueDescriptor = this.onTransitionValueDescriptor == null ? new PrimitiveDescriptor<UInt32?>() : this.onTransitionValueDescriptor;
                if (!this.onTransitionValueDescriptor.IsInitialized)
                {
                    this.onTransitionValueDescriptor.Initialize(this, OnTransitionValueStatic, true, false);
                }

                return this.onTransitionValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic OnTransitionValueStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.OnTransitionValue == null)
                {
                    ModeDeclarationGroupStatic.OnTransitionValue = new PrimitiveDescriptorStatic("OnTransitionValue");
                }

                return ModeDeclarationGroupStatic.OnTransitionValue;
            }
        }

        [GeneratedCode("AR", "")]
        public StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor == null ? new BlueprintPolicysDescriptor() : this.blueprintPolicysDescriptor;
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false);
                }

                return this.blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                if (ModeDeclarationGroupStatic.BlueprintPolicys == null)
                {
                    ModeDeclarationGroupStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
                }

                return ModeDeclarationGroupStatic.BlueprintPolicys;
            }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<StandardizationTemplate.IBlueprintPolicy, StandardizationTemplate.BlueprintPolicy>, StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(StandardizationTemplate.IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), () => this.CheckAddNewBlueprintPolicyList());

                    yield return new CreationDelegate(typeof(StandardizationTemplate.IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), () => this.CheckAddNewBlueprintPolicyNotModifiable());

                    yield return new CreationDelegate(typeof(StandardizationTemplate.IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), () => this.CheckAddNewBlueprintPolicySingle());
                }
            }

            [GeneratedCode("AR", "")]
            public StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                StandardizationTemplate.IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));

                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new StandardizationTemplate.BlueprintPolicyList((ModeDeclarationGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                StandardizationTemplate.IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));

                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new StandardizationTemplate.BlueprintPolicyNotModifiable((ModeDeclarationGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                StandardizationTemplate.IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out value, configure));

                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new StandardizationTemplate.BlueprintPolicySingle((ModeDeclarationGroup)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationGroup(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (element != null)
            {
                foreach (XElement element2 in element.Elements())
                {
                    switch (element2.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(element2, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(element2, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(element2, ref atElement, protocol);
                            break;
                    }
                }
            }

            Int32 deletePos = 0;

            if ((element = node.Element(node.Name.Namespace + "INITIAL-MODE-REF")) != null)
            {
                String objectReferenceContent, path;
                UInt32? xmlLineNumber;
                String xmlFileName;

                this.InitialModeRef.Set(element.ReadObjectReferenceContent(out objectReferenceContent, out path, out xmlLineNumber, out xmlFileName), objectReferenceContent, path, xmlLineNumber, xmlFileName);
            }
            else if (clearNonSplits && this.InitialModeRef.Value != null)
            {
                this.InitialModeRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "MODE-DECLARATIONS")) != null)
            {
                ReferrablesDictionary modeDeclarationsLookup = ReferrablesDictionary.InitializeSplittable(this.ModeDeclarations);
                Int32 listPos = 0;

                foreach (XElement element2 in element.Elements(element.Name.Namespace + "MODE-DECLARATION"))
                {
                    ARObject item = modeDeclarationsLookup.TryGetByKey(ModeDeclaration.ParseSplitKey(this, element2), ref deletePos);

                    if (item == null)
                    {
                        item = (ARObject)this.ModeDeclarations.AddNew();
                        ((IIdentifiable)item).Uuid.Set((String)null);
                        modeDeclarationsLookup.AddSplittable((ISplitCarrier)item);
                    }

                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(element2, ref atElement, protocol);

                    if (!this.ModeDeclarations.IsDefaultSorting
                        && listPos != deletePos
                        && this.ModeDeclarations.TryMove((IModeDeclaration)item, listPos))
                    {
                        modeDeclarationsLookup.Move(deletePos, listPos);
                    }

                    listPos++;
                }
            }

            if (protocol.ImportMode() || !this.IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(this.ModeDeclarations);
            }

            if ((element = node.Element(node.Name.Namespace + "MODE-MANAGER-ERROR-BEHAVIOR")) != null)
            {
                if (this.ModeManagerErrorBehavior.Value == null)
                {
                    this.ModeManagerErrorBehavior.SetNew();
                }

                ((ARObject)this.ModeManagerErrorBehavior.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.ModeManagerErrorBehavior.Value != null)
            {
                this.ModeManagerErrorBehavior.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "MODE-TRANSITIONS")) != null)
            {
                ReferrablesDictionary modeTransitionsLookup = ReferrablesDictionary.InitializeReferrable(this.ModeTransitions);
                Int32 listPos = 0;

                foreach (XElement element2 in element.Elements(element.Name.Namespace + "MODE-TRANSITION"))
                {
                    String shortName = element2.Element(element2.Name.Namespace + "SHORT-NAME").Value;
                    ARObject item = modeTransitionsLookup.TryGetByKey(shortName, ref deletePos);

                    if (item == null)
                    {
                        item = (ARObject)this.ModeTransitions.AddNew();
                        ((IIdentifiable)item).Uuid.Set((String)null);
                        modeTransitionsLookup.AddReferrable((IReferrable)item);
                    }

                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(element2, ref atElement, protocol);

                    if (!this.ModeTransitions.IsDefaultSorting
                        && listPos != deletePos
                        && this.ModeTransitions.TryMove((IModeTransition)item, listPos))
                    {
                        modeTransitionsLookup.Move(deletePos, listPos);
                    }

                    listPos++;
                }
            }

            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(this.ModeTransitions);
            }

            if ((element = node.Element(node.Name.Namespace + "MODE-USER-ERROR-BEHAVIOR")) != null)
            {
                if (this.ModeUserErrorBehavior.Value == null)
                {
                    this.ModeUserErrorBehavior.SetNew();
                }

                ((ARObject)this.ModeUserErrorBehavior.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.ModeUserErrorBehavior.Value != null)
            {
                this.ModeUserErrorBehavior.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "ON-TRANSITION-VALUE")) != null)
            {
                this.OnTransitionValue.Set(element.ReadCustomUInt(this));
            }
            else if (clearNonSplits)
            {
                this.OnTransitionValue.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {
                if (!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }

                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!String.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }

            if (this.ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (ARObject item in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (!String.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }

            if (this.AdminData.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (Documentation.Annotation.IAnnotation item in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (StandardizationTemplate.IBlueprintPolicy item in this.BlueprintPolicys)
                {
                    if (item.GetType() == typeof(StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (!String.IsNullOrEmpty(this.InitialModeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.InitialModeRef)))
                {
                    writer.WriteObjectReference(this.InitialModeRef.AUTOSARReference, "INITIAL-MODE-REF");
                }
            }

            if (this.ModeDeclarations.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.ModeDeclarations.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("MODE-DECLARATIONS");
                    foreach (IModeDeclaration item in this.ModeDeclarations)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MODE-DECLARATION");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (this.ModeManagerErrorBehavior.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ModeManagerErrorBehavior)))
                {
                    writer.WriteStartElement("MODE-MANAGER-ERROR-BEHAVIOR");
                    this.ModeManagerErrorBehavior.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.ModeTransitions.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("MODE-TRANSITIONS");
                foreach (IModeTransition item in this.ModeTransitions)
                {
                    writer.WriteStartElement("MODE-TRANSITION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.ModeUserErrorBehavior.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ModeUserErrorBehavior)))
                {
                    writer.WriteStartElement("MODE-USER-ERROR-BEHAVIOR");
                    this.ModeUserErrorBehavior.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.OnTransitionValue.Value != null && writeNonSplits)
            {
                writer.WriteElementString("ON-TRANSITION-VALUE", this.OnTransitionValue.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.ModeDeclarations)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }

            if (!splitKeyList.Contains(this.InitialModeRef))
            {
                this.InitialModeRef.Clear();
            }

            if (!splitKeyList.Contains(this.ModeManagerErrorBehavior))
            {
                this.ModeManagerErrorBehavior.Clear();
            }

            if (!splitKeyList.Contains(this.ModeTransitions))
            {
                this.ModeTransitions.Clear();
            }

            if (!splitKeyList.Contains(this.ModeUserErrorBehavior))
            {
                this.ModeUserErrorBehavior.Clear();
            }

            if (!splitKeyList.Contains(this.OnTransitionValue))
            {
                this.OnTransitionValue.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") != null && !node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS").IsEmpty)
            {
                return true;
            }

            if (!splitKeyList.Contains("INITIAL-MODE-REF") && node.Element(node.Name.Namespace + "INITIAL-MODE-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("MODE-MANAGER-ERROR-BEHAVIOR") && node.Element(node.Name.Namespace + "MODE-MANAGER-ERROR-BEHAVIOR") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("MODE-TRANSITIONS") && node.Element(node.Name.Namespace + "MODE-TRANSITIONS") != null && !node.Element(node.Name.Namespace + "MODE-TRANSITIONS").IsEmpty)
            {
                return true;
            }

            if (!splitKeyList.Contains("MODE-USER-ERROR-BEHAVIOR") && node.Element(node.Name.Namespace + "MODE-USER-ERROR-BEHAVIOR") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("ON-TRANSITION-VALUE") && node.Element(node.Name.Namespace + "ON-TRANSITION-VALUE") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any<StandardizationTemplate.IBlueprintPolicy>())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.InitialModeRef) && this.InitialModeRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ModeManagerErrorBehavior) && this.ModeManagerErrorBehavior.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ModeTransitions) && this.ModeTransitions.Any<IModeTransition>())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ModeUserErrorBehavior) && this.ModeUserErrorBehavior.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.OnTransitionValue) && this.OnTransitionValue.Value != null)
            {
                return true;
            }

            return false;
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (this.IsSplitable)
            {
                foreach (ISplittable item in base.GetSplittables())
                {
                    yield return item;
                }

                foreach (IModeDeclaration item in this.ModeDeclarations)
                {
                    yield return item;
                }
            }
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor item in base.SplittableListDescriptors)
                {
                    yield return item;
                }

                yield return this.ModeDeclarations;
            }
        }

        public static String ParseSplitKey(ARObject owner, XElement node)
        {
            String key = String.Empty;
            String keyPart;

            keyPart = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!String.IsNullOrEmpty(keyPart))
            {
                key = keyPart;
            }
            keyPart = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!String.IsNullOrEmpty(keyPart))
            {
                key += "," + keyPart;
            }

            return key;
        }

        public override String SplitKey()
        {
            String key = String.Empty;
            String keyPart;

            if (!String.IsNullOrEmpty(keyPart = this.ShortName.Value))
            {
                key = keyPart;
            }

            keyPart = this.VariationPoint.Value?.ShortLabel.Value;
            if (!String.IsNullOrEmpty(keyPart))
            {
                key += "," + keyPart;
            }

            return key;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }
    }
}
