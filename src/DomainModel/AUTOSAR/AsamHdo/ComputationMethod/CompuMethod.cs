using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ConversionKind = torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods.ConversionKind;
using RawMessage = torneTec.ZalmeRa.Core.RawMessage;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Represents the CompuMethod used in the AUTOSAR model.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 359)]
    public class CompuMethod : ARElement, ICompuMethod, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
        GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef,
        Documentation.TextModel.XrefSubtypes.IReferrableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, ISplitCarrier, ISplittable,
        GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
        GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
        IRepresentedModelElementRef, IEvaluatedElementRefs, IAtpBlueprint, IDerivedFromBlueprintRefs, IBlueprintRef, IAtpBlueprintable, IDerivedObjectRef, IRequiredArElementRefs, IContainedArElementRefs
    {
        [TransientField]

        private IConversionBase compuInternalToPhysProxy;
        [TransientField]

        private IConversionBase compuPhysToInternalProxy;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> displayFormatDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IUnit> unitRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ICompu, Compu> compuInternalToPhysDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ICompu, Compu> compuPhysToInternalDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        protected override void Configure()
        {
            base.Configure();
            // [AR] STANDARDCATEGORY
            Category.Set(CompuMethodInfo.CompumethodCategoryIdentical);
        }

        /// <summary>
        /// Gets the valid category strings of this element.
        /// </summary>
        public override string[] GetValidCategories()
        {
            return CompuMethodInfo.ValidCategories;
        }

        /// <summary>
        /// Sets the category of this element.
        /// </summary>
        public override ElementCheckResult TrySetCategory(string value)
        {
            bool diffCategory = Category.Value != value;
            ElementCheckResult result = base.TrySetCategory(value);

            if (result && diffCategory)
            {
                SyncDataToCategory();
            }
            return result;
        }

        private void SyncDataToCategory()
        {
            CreateProxyByCategory();

            if (compuInternalToPhysProxy != null)
            {
                compuInternalToPhysProxy.TrySetNew();
            }
            if (compuPhysToInternalProxy != null)
            {
                compuPhysToInternalProxy.TryClear();
            }
        }

        public IConversionBase CompuInternalToPhysProxy
        {
            get
            {
                CreateProxyByCategory();
                return compuInternalToPhysProxy;
            }
        }

        private void CreateProxyByCategory()
        {
            switch (Category.Value)
            {
                case CompuMethodInfo.CompumethodCategoryIdentical:
                {
                    if (!(compuInternalToPhysProxy is IdenticalConversion))
                    {
                        compuInternalToPhysProxy = new IdenticalConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new IdenticalConversion(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryLinear:
                {
                    if (!(compuInternalToPhysProxy is LinearConversion))
                    {
                        compuInternalToPhysProxy = new LinearConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new LinearConversion(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryScaleLinear:
                {
                    if (compuInternalToPhysProxy != null)
                    {
                        compuInternalToPhysProxy = null;
                        compuPhysToInternalProxy = null;
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryScaleLinearAndTexttable:
                {
                    if (!(compuInternalToPhysProxy is LinearAndTexttable))
                    {
                        compuInternalToPhysProxy = new LinearAndTexttable(CompuInternalToPhys);
                        compuPhysToInternalProxy = new LinearAndTexttable(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryRationalFunction:
                {
                    if (!(compuInternalToPhysProxy is RationalConversion))
                    {
                        compuInternalToPhysProxy = new RationalConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new RationalConversion(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryScaleRationalFunction:
                {
                    if (compuInternalToPhysProxy != null)
                    {
                        compuInternalToPhysProxy = null;
                        compuPhysToInternalProxy = null;
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryScaleRationalAndTexttable:
                {
                    if (!(compuInternalToPhysProxy is RationalAndTexttable))
                    {
                        compuInternalToPhysProxy = new RationalAndTexttable(CompuInternalToPhys);
                        compuPhysToInternalProxy = new RationalAndTexttable(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryTexttable:
                {
                    if (!(compuInternalToPhysProxy is TexttableConversion))
                    {
                        compuInternalToPhysProxy = new TexttableConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new TexttableConversion(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryTabNoIntp:
                {
                    if (!(compuInternalToPhysProxy is TableConversion))
                    {
                        compuInternalToPhysProxy = new TableConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new TableConversion(CompuPhysToInternal);
                    }
                    break;
                }
                case CompuMethodInfo.CompumethodCategoryBitfieldTexttable:
                {
                    if (!(compuInternalToPhysProxy is BitfieldTexttableConversion))
                    {
                        compuInternalToPhysProxy = new BitfieldTexttableConversion(CompuInternalToPhys);
                        compuPhysToInternalProxy = new BitfieldTexttableConversion(CompuPhysToInternal);
                    }
                    break;
                }
            }
        }

        public IConversionBase CompuPhysToInternalProxy
        {
            get
            {
                CreateProxyByCategory();
                return compuPhysToInternalProxy;
            }
        }

        /// <summary>
        /// Computes a physical value to an internal value.
        /// </summary>
        /// <param name="value">The physical value that should be converted.</param>
        /// <returns>
        /// The computed internal value.
        /// </returns>
        public double? ComputePhysToInternal(double? value)
        {
            if (value == null)
            {
                return null;
            }

            if (CompuPhysToInternalProxy != null && !CompuPhysToInternalProxy.IsEmpty())
            {
                switch (CompuPhysToInternalProxy.Kind())
                {
                    case ConversionKind.Identical:
                    {
                        return (double) value;
                    }
                    case ConversionKind.Linear:
                    {
                        return ((ILinearConversion) CompuPhysToInternalProxy).Compute((double) value);
                    }
                    case ConversionKind.Rational:
                    {
                        return ((IRationalConversion) CompuPhysToInternalProxy).Compute((double) value);
                    }
                    case ConversionKind.LinearAndTexttable:
                    {
                        return ((ILinearAndTexttableConversion) CompuPhysToInternalProxy).LinearPart.Compute((double)value);
                    }
                    case ConversionKind.RationalAndTexttable:
                    {
                        return ((IRationalAndTexttableConversion)CompuPhysToInternalProxy).RationalPart.Compute((double)value);
                    }
                    default:
                        return null;
                }
            }
            if (CompuInternalToPhysProxy != null && !CompuInternalToPhysProxy.IsEmpty())
            {
                switch (CompuInternalToPhysProxy.Kind())
                {
                    case ConversionKind.Identical:
                    {
                        return value;
                    }
                    case ConversionKind.Linear:
                    {
                        return ((ILinearConversion)CompuInternalToPhysProxy).ComputeInverse((double)value);
                    }
                    case ConversionKind.Rational:
                    {
                        return ((IRationalConversion)CompuInternalToPhysProxy).ComputeInverse((double)value);
                    }
                    case ConversionKind.LinearAndTexttable:
                    {
                        return ((ILinearAndTexttableConversion)CompuInternalToPhysProxy).LinearPart.ComputeInverse((double)value);
                    }
                    case ConversionKind.RationalAndTexttable:
                    {
                        return ((IRationalAndTexttableConversion)CompuInternalToPhysProxy).RationalPart.ComputeInverse((double)value);
                    }
                    case ConversionKind.Texttable:
                    {
                        return value;
                    }
                    default:
                    {
                        return null;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Computes an internal value to a physical value.
        /// </summary>
        /// <param name="value">The internal value that should be converted.</param>
        /// <returns>
        /// The computed physical value.
        /// </returns>
        public double? ComputeInternalToPhys(double? value)
        {
            if (value == null)
            {
                return null;
            }

            if (CompuInternalToPhysProxy != null && !CompuInternalToPhysProxy.IsEmpty())
            {
                switch (CompuInternalToPhysProxy.Kind())
                {
                    case ConversionKind.Identical:
                    {
                        return (double)value;
                    }
                    case ConversionKind.Linear:
                    {
                        return ((ILinearConversion)CompuInternalToPhysProxy).Compute((double)value);
                    }
                    case ConversionKind.Rational:
                    {
                        return ((IRationalConversion)CompuInternalToPhysProxy).Compute((double)value);
                    }
                    case ConversionKind.LinearAndTexttable:
                    {
                        return ((ILinearAndTexttableConversion)CompuInternalToPhysProxy).LinearPart.Compute((double)value);
                    }
                    case ConversionKind.RationalAndTexttable:
                    {
                        return ((IRationalAndTexttableConversion)CompuInternalToPhysProxy).RationalPart.Compute((double)value);
                    }
                    default:
                        return null;
                }
            }
            if (CompuPhysToInternalProxy != null && !CompuPhysToInternalProxy.IsEmpty())
            {
                switch (CompuPhysToInternalProxy.Kind())
                {
                    case ConversionKind.Identical:
                    {
                        return (double)value;
                    }
                    case ConversionKind.Linear:
                    {
                        return ((ILinearConversion)CompuPhysToInternalProxy).ComputeInverse((double)value);
                    }
                    case ConversionKind.Rational:
                    {
                        return ((IRationalConversion)CompuPhysToInternalProxy).ComputeInverse((double)value);
                    }
                    case ConversionKind.LinearAndTexttable:
                    {
                        return ((ILinearAndTexttableConversion)CompuPhysToInternalProxy).LinearPart.ComputeInverse((double)value);
                    }
                    case ConversionKind.RationalAndTexttable:
                    {
                        return ((IRationalAndTexttableConversion)CompuPhysToInternalProxy).RationalPart.ComputeInverse((double)value);
                    }
                    default:
                    {
                        return null;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Computes a symbol to a numeric value.
        /// </summary>
        /// <param name="value">The symbolic value that should be converted.</param>
        /// <returns>
        /// The computed numeric value.
        /// </returns>
        public double? ComputeSymbolicValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            if (CompuInternalToPhysProxy != null && !CompuInternalToPhysProxy.IsEmpty())
            {
                switch (CompuInternalToPhysProxy.Kind())
                {
                    case ConversionKind.Texttable:
                    {
                        return TryGetScaleValue(CompuInternalToPhys.Value.CompuScales, value);
                    }
                    case ConversionKind.RationalAndTexttable:
                    case ConversionKind.LinearAndTexttable:
                    {
                        return TryGetScaleValue(CompuInternalToPhys.Value.CompuScales.Skip(1), value);
                    }
                    case ConversionKind.BitfieldTexttable:
                    {
                        return TryGetBitfieldScaleValue(CompuInternalToPhys.Value.CompuScales, value);
                    }
                }
            }
            return null;
        }

        private double? TryGetScaleValue(IEnumerable<ICompuScale> list, string symbol)
        {
            foreach (CompuScale scale in list)
            {
                if (scale.GetResultingSymbol() == symbol)
                {
                    return scale.GetResultingInverseValue();
                }
            }

            return null;
        }

        private double? TryGetBitfieldScaleValue(IEnumerable<ICompuScale> list, string symbol)
        {
            ulong resultNumber = 0;
            bool somethingFound = false;

            string[] symbols = symbol.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            var enumerable = list as ICompuScale[] ?? list.ToArray();

            foreach (string symbolPart in symbols)
            {
                double? scaleValue = ((CompuScale)enumerable.FirstOrDefault(o => ((CompuScale)o).GetResultingSymbol() == symbolPart))?.Mask.Value;
                if (scaleValue.HasValue)
                {
                    somethingFound = true;
                    resultNumber |= (ulong)scaleValue.Value;
                }
                else
                {
                    return null;
                }
            }

            if (somethingFound)
            {
                return resultNumber;
            }
            return null;
        }

        /// <summary>
        /// Check whether this element can be seen as compatible with a given <c>ICompuMethod</c> object.
        /// </summary>
        /// <param name="receiver">The <c>ICompuMethod</c> object to check with.</param>
        /// <param name="result">The result of the check - contains messages that indicate why the check failed.</param>
        /// <param name="allowDegradation">Flag indicating whether degradation by making the GroupItem more abstract is allowed.</param>
        /// <param name="allowConversion">Specifies whether to incorporate compatibility by conversion</param>
        /// <returns><c>true</c> if the check was successful, <c>false</c> otherwise.</returns>
        public bool CheckIsCompatible(ICompuMethod receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
            if ((object)this == (object)receiver)
            {
                return true;
            }

            // if one ore more elements on sender or receiver side are not filled appropriately (scaling incomplete) compatibility is no longer given;
            // message is added in that case, as far as a valid result is needed
            if (!CheckScalingCompleteness(receiver, result))
            {
                return false;
            }
            
            if (!CheckPropertyCompatibility(receiver, result))
            {
                return false;
            }

            if (allowConversion)
            {
                return CheckIsConversionCompatible((CompuMethod)receiver, result);
            }

            bool physToInternalCompatible = true;
            //both elements in the connection has compuPhysToInternal or are identical
            if ((CompuPhysToInternal.Value != null) || CompuMethodInfo.CompumethodCategoryIdentical.Equals(Category.Value))
            {
                if ((receiver.CompuPhysToInternal.Value != null) || CompuMethodInfo.CompumethodCategoryIdentical.Equals(receiver.Category.Value))
                {
                    // compare senderPhysToInternalProxy to receiverPhysToInternalProxy
                    if (!CompuPhysToInternalProxy.CheckIsCompatible(this, receiver, receiver.CompuPhysToInternalProxy, result, allowDegradation))
                    {
                        if (result == null)
                        {
                            return false;
                        }
                        physToInternalCompatible = false;
                    }
                }
            }

            //both elements in the connection has compuInternalToPhys or are identical
            if ((CompuInternalToPhys.Value != null) || CompuMethodInfo.CompumethodCategoryIdentical.Equals(Category.Value))
            {
                if ((receiver.CompuInternalToPhys.Value != null) || CompuMethodInfo.CompumethodCategoryIdentical.Equals(receiver.Category.Value))
                {
                    // compare senderInternalToPhysProxy to receiverInternalToPhysProxy
                    return CompuInternalToPhysProxy.CheckIsCompatible(this, receiver, receiver.CompuInternalToPhysProxy, result, allowDegradation) && physToInternalCompatible;
                }
            }
            return ((result == null) || (result.Count == 0));
        }

        private bool CheckIsConversionCompatible(CompuMethod receiver, IList<RawMessage> result)
        {
            string sourceCategory = Category.Value;
            string destinationCategory = receiver.Category.Value;
            if ((sourceCategory == CompuMethodInfo.CompumethodCategoryIdentical && destinationCategory == CompuMethodInfo.CompumethodCategoryIdentical) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryIdentical && destinationCategory == CompuMethodInfo.CompumethodCategoryLinear) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryIdentical && destinationCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && receiver.CheckIsConvertibleByFactor()) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryLinear && destinationCategory == CompuMethodInfo.CompumethodCategoryIdentical)||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryLinear && destinationCategory == CompuMethodInfo.CompumethodCategoryLinear) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryLinear && destinationCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && receiver.CheckIsConvertibleByFactor()) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && CheckIsConvertibleByFactor() && destinationCategory == CompuMethodInfo.CompumethodCategoryIdentical) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && CheckIsConvertibleByFactor() && destinationCategory == CompuMethodInfo.CompumethodCategoryLinear) ||
                (sourceCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && CheckIsConvertibleByFactor() && destinationCategory == CompuMethodInfo.CompumethodCategoryRationalFunction && receiver.CheckIsConvertibleByFactor()))
            {
                return true;
            }
            result?.Add(SoftwareSystemsMessages.CompuMethodNotConvertible(this, receiver));

            return false;
        }

        private bool CheckPropertyCompatibility(ICompuMethod receiver, IList<RawMessage> result)
        {
            if ((CompuInternalToPhys.Value == null && Category.Value != CompuMethodInfo.CompumethodCategoryIdentical && receiver.CompuInternalToPhys.Value != null)
                || (CompuInternalToPhys.Value != null && receiver.CompuInternalToPhys.Value == null && receiver.Category.Value != CompuMethodInfo.CompumethodCategoryIdentical))  //test on differing internal to phys category
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InternalToPhysDiffersMessage(this, receiver));
                }

                return false;  //not compatible                
            }

            if ((CompuPhysToInternal.Value == null && Category.Value != CompuMethodInfo.CompumethodCategoryIdentical && receiver.CompuPhysToInternal.Value != null)
                || (CompuPhysToInternal.Value != null && receiver.CompuPhysToInternal.Value == null && receiver.Category.Value != CompuMethodInfo.CompumethodCategoryIdentical))  //test on differing phys to internal category
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.PhysToInternalDiffersMessage(this, receiver));
                }

                return false;  //not compatible
            }

            if ((UnitRef.Value != null && receiver.UnitRef.Value == null) || 
                (UnitRef.Value == null && receiver.UnitRef.Value != null))
            { 
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CompuMethodUnitDiffersMessage(this, receiver));
                }

                return false;  //not compatible
            }

            if (UnitRef.Value == receiver.UnitRef.Value)
            {
                return true;
            }

            IList<RawMessage> unitCheckResult = new List<RawMessage>();
            UnitRef.Value.CheckIsCompatible(receiver.UnitRef.Value, unitCheckResult, false);
            if (unitCheckResult.Count > 0)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CompuMethodUnitDiffersMessage(this, receiver));
                }

                return false;  //not compatible
            }
            return true;   
        }

        /// <summary>
        /// Check each non empty type for correct desprition of evr yscaling defined
        /// </summary>
        private bool CheckScalingCompleteness(ICompuMethod receiver, IList<RawMessage> result)
        {
            RawMessage message = CheckCategory().Message;
            if (message != null)
            {
                if (result != null)
                {
                    result.Add(message);
                }

                return false;
            }

            message = receiver.CheckCategory().Message;
            if (message != null)
            {
                if (result != null)
                {
                    result.Add(message);
                }

                return false;
            }

            if (CompuPhysToInternalProxy != null && !CompuPhysToInternalProxy.IsEmpty())
            {
                message = CompuPhysToInternalProxy.CheckCanBeComputed(this);
                if (message != null)
                {
                    if (result != null)
                    {
                        result.Add(message);
                    }

                    return false;
                }
            }

            if (CompuInternalToPhysProxy != null && !CompuInternalToPhysProxy.IsEmpty())
            {
                message = CompuInternalToPhysProxy.CheckCanBeComputed(this);
                if (message != null)
                {
                    if (result != null)
                    {
                        result.Add(message);
                    }

                    return false;
                }
            }

            if (receiver.CompuPhysToInternalProxy != null && !receiver.CompuPhysToInternalProxy.IsEmpty())
            {
                message = receiver.CompuPhysToInternalProxy.CheckCanBeComputed(receiver);
                if (message != null)
                {
                    if (result != null)
                    {
                        result.Add(message);
                    }

                    return false;
                }
            }

            if (receiver.CompuInternalToPhysProxy != null && !receiver.CompuInternalToPhysProxy.IsEmpty())
            {
                message = receiver.CompuInternalToPhysProxy.CheckCanBeComputed(receiver);
                if (message != null)
                {
                    if (result != null)
                    {
                        result.Add(message);
                    }

                    return false;
                }
            }

            return true;
        }

        internal bool CheckIsConvertibleByFactor()
        {
            // CompuMethods with category
            // - linear
            // - identical
            // as well as rational functions with only the denominator1 as non-zero parameter
            // only those can be seen as convertible by a constant factor or denominator by another CompuMethod
            if ((CompuMethodInfo.CompumethodCategoryIdentical == Category.Value) ||
                (CompuMethodInfo.CompumethodCategoryLinear == Category.Value))
            {
                return true;
            }

            if (CompuMethodInfo.CompumethodCategoryRationalFunction == Category.Value)
            {
                if (!CompuInternalToPhysProxy.IsEmpty())
                {
                    IRationalConversion rational = (IRationalConversion) CompuInternalToPhysProxy;
                    double[] denominatorCoeffs = rational.GetDenominatorCoeffs();
                    bool onlyDenominator1Filled = false;
                    for (int i = 1; i < denominatorCoeffs.Length; i++)
                    {
                        if (i == 1 && denominatorCoeffs[i] != 0.0 && !double.IsNaN(denominatorCoeffs[i]))
                        {
                            onlyDenominator1Filled = true;
                        }
                        if (i > 1 && denominatorCoeffs[i] != 0.0)
                        {
                            return false;
                        }
                    }

                    bool onlySingleFilledNominator = false;
                    double[] nominatorCoeffs = rational.GetNominatorCoeffs();
                    for (int i = 0; i < nominatorCoeffs.Length; i++)
                    {
                        if (i == 0 && nominatorCoeffs[i] != 0.0 && !double.IsNaN(nominatorCoeffs[i]))
                        {
                            onlySingleFilledNominator = true;
                        }
                        if (i > 0 && nominatorCoeffs[i] != 0.0)
                        {
                            return false;
                        }
                    }
                    return onlySingleFilledNominator && onlyDenominator1Filled;
                }
                // coefficients are not initialized i.e. are initialized with default values of 
                // c1 = 1, c0 = 0, c2-n = 0 gets checked by identical compu method
            }

            return false;
        }

        [GeneratedCode("AR", "")]
        public CompuMethod(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, (string)null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "CompuMethod";
            }
        }

        [GeneratedCode("AR", "")]
        public CompuMethod(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected CompuMethod(CompuMethod source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARElement)source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> DisplayFormat
        {
            get
            {
                displayFormatDescriptor = displayFormatDescriptor ?? new PrimitiveDescriptor<string>();
                if (!((BaseDescriptor)displayFormatDescriptor).IsInitialized)
                {
                    displayFormatDescriptor.Initialize(this, DisplayFormatStatic, true, false,
                        value => ElementCheckResultHelper.StringConfirmsPattern(value, "(%[ \\-+#]?[0-9]*(\\.[0-9]+)?[bBdiouxXfeEgGcs])?"));
                }
                return displayFormatDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DisplayFormatStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = CompuMethodStatic.DisplayFormat;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("DisplayFormat");
                    CompuMethodStatic.DisplayFormat = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IUnit> UnitRef
        {
            get
            {
                unitRefDescriptor = unitRefDescriptor ?? new ARPropertyDescriptor<IUnit>();
                if (!((BaseDescriptor)unitRefDescriptor).IsInitialized)
                {
                    unitRefDescriptor.Initialize(this, UnitRefStatic, true, false, false, false, (Func<ElementCheckResult>)null, (Func<IUnit, ElementCheckResult>)null);
                }
                return unitRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UnitRefStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = CompuMethodStatic.UnitRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("UnitRef");
                    CompuMethodStatic.UnitRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ICompu> CompuInternalToPhys
        {
            get
            {
                compuInternalToPhysDescriptor = compuInternalToPhysDescriptor ?? new CreateablePropertyDescriptor<ICompu, Compu>();
                if (!((BaseDescriptor)compuInternalToPhysDescriptor).IsInitialized)
                {
                    compuInternalToPhysDescriptor.Initialize(this, CompuInternalToPhysStatic, () => new Compu(this), true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return compuInternalToPhysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CompuInternalToPhysStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = CompuMethodStatic.CompuInternalToPhys;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("CompuInternalToPhys");
                    CompuMethodStatic.CompuInternalToPhys = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ICompu> CompuPhysToInternal
        {
            get
            {
                compuPhysToInternalDescriptor = compuPhysToInternalDescriptor ?? new CreateablePropertyDescriptor<ICompu, Compu>();
                if (!((BaseDescriptor)compuPhysToInternalDescriptor).IsInitialized)
                {
                    compuPhysToInternalDescriptor.Initialize(this, CompuPhysToInternalStatic, () => new Compu(this), true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return compuPhysToInternalDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CompuPhysToInternalStatic
        {
            get
            {
                IPropertyDescriptorStatic descriptorStatic = CompuMethodStatic.CompuPhysToInternal;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PropertyDescriptorStatic("CompuPhysToInternal");
                    CompuMethodStatic.CompuPhysToInternal = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!((BaseDescriptor)blueprintPolicysDescriptor).IsInitialized)
                {
                    ((ListDescriptor<IBlueprintPolicy, BlueprintPolicy>)blueprintPolicysDescriptor).Initialize(this, BlueprintPolicysStatic, true, 0, 255, false,
                        (Func<IMixedContentDescriptor>)null, (Func<IBlueprintPolicy, ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = CompuMethodStatic.BlueprintPolicys;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("BlueprintPolicys");
                    CompuMethodStatic.BlueprintPolicys = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            if (CompuInternalToPhys.Value != null)
            {
                yield return CompuInternalToPhys.Value;
            }
            if (CompuPhysToInternal.Value != null)
            {
                yield return CompuPhysToInternal.Value;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CompuMethod(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement child in element.Elements())
                {
                    switch (child.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(child, ref atElement, protocol, true);
                            break;
                    }
                }
            }

            if ((element = node.Element(node.Name.Namespace + "DISPLAY-FORMAT")) != null)
            {
                DisplayFormat.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                DisplayFormat.Set((string)null);
            }

            if ((element = node.Element(node.Name.Namespace + "UNIT-REF")) != null)
            {
                string referenceDest;
                string referenceBase;
                uint? referenceIndex;
                string referenceVariant;
                UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out referenceDest, out referenceBase, out referenceIndex, out referenceVariant),
                    referenceDest, referenceBase, referenceIndex, referenceVariant);
            }
            else if (clearNonSplits && UnitRef.Value != null)
            {
                UnitRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "COMPU-INTERNAL-TO-PHYS")) != null)
            {
                string previousSplitKey = CompuInternalToPhys.Value?.SplitKey();
                if (CompuInternalToPhys.Value == null)
                {
                    CompuInternalToPhys.SetNew(false);
                }
                ((ARObject)CompuInternalToPhys.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, (ISplitCarrier)CompuInternalToPhys.Value, CompuInternalToPhys.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (CompuInternalToPhys.Value != null)
                {
                    CompuInternalToPhys.Clear();
                }
            }

            if ((element = node.Element(node.Name.Namespace + "COMPU-PHYS-TO-INTERNAL")) != null)
            {
                string previousSplitKey = CompuPhysToInternal.Value?.SplitKey();
                if (CompuPhysToInternal.Value == null)
                {
                    CompuPhysToInternal.SetNew(false);
                }
                ((ARObject)CompuPhysToInternal.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, (ISplitCarrier)CompuPhysToInternal.Value, CompuPhysToInternal.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (CompuPhysToInternal.Value != null)
                {
                    CompuPhysToInternal.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy policy in BlueprintPolicys)
                {
                    if (policy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(DisplayFormat.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DisplayFormat)))
                {
                    writer.WriteElementString("DISPLAY-FORMAT", DisplayFormat.Value);
                }
            }

            if (!string.IsNullOrEmpty(UnitRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UnitRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, UnitRef.AUTOSARReference, "UNIT-REF");
                }
            }

            if (CompuInternalToPhys.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || CompuInternalToPhys.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("COMPU-INTERNAL-TO-PHYS");
                    CompuInternalToPhys.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (CompuPhysToInternal.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || CompuPhysToInternal.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("COMPU-PHYS-TO-INTERNAL");
                    CompuPhysToInternal.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(DisplayFormat))
            {
                DisplayFormat.Set((string)null);
            }
            if (!splitKeyList.Contains(UnitRef))
            {
                UnitRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (element != null && !element.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("DISPLAY-FORMAT") && node.Element(node.Name.Namespace + "DISPLAY-FORMAT") != null)
            {
                return true;
            }
            return !splitKeyList.Contains("UNIT-REF") && node.Element(node.Name.Namespace + "UNIT-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(DisplayFormat) && DisplayFormat.Value != null)
            {
                return true;
            }
            return !splitKeyList.Contains(UnitRef) && UnitRef.Value != null;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((CompuMethod)Owner), (Func<ElementCheckResult>)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric((Func<ElementCheckResult>)null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((CompuMethod)Owner), (Func<ElementCheckResult>)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric((Func<ElementCheckResult>)null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((CompuMethod)Owner), (Func<ElementCheckResult>)null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric((Func<ElementCheckResult>)null);
            }
        }
    }
}
