using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using ExprAnnotations = System.Diagnostics.Contracts;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// AUTOSAR M2.2 ID: CompositionSwComponentType
    /// </summary>
    public partial class CompositionSwComponentType: torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.SwComponentType, ICompositionSwComponentType
    {
        /// <summary>
        /// Descriptor for BlueprintPolicy (blueprintPolicys)
        /// </summary>
        internal partial class BlueprintPolicysDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            /// <summary>
            /// Create a new BlueprintPolicyNotModifiable
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value,  bool configure = false)
            {
                return base.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(()=>{return new BlueprintPolicyNotModifiable((CompositionSwComponentType)Owner);}, null, out value, configure);
            }

            /// <summary>
            /// Check, if a new BlueprintPolicyNotModifiable can be created
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return base.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Create a new BlueprintPolicySingle
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value,  configure));
                return value;
            }

            /// <summary>
            /// Create a new BlueprintPolicySingle
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value,  bool configure = false)
            {
                return base.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(()=>{return new BlueprintPolicySingle((CompositionSwComponentType)Owner);}, null, out value, configure);
            }

            /// <summary>
            /// Check, if a new BlueprintPolicySingle can be created
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return base.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Foundation method: get list of possible creators for BlueprintPolicys
            /// </summary>
            IEnumerable<ICreationDelegate>  torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptor<IBlueprintPolicy>.GetPossibleSubTypeCreators()
            {   
                yield return new CreationDelegate(typeof(IBlueprintPolicyList) ,()=>AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
                yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable) ,()=>AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
                yield return new CreationDelegate(typeof(IBlueprintPolicySingle) ,()=>AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
            }
        }

        /// <summary>
        /// Foundation method: collect all ArSplittableDescriptors that match all references from this instance to other split units
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:NoExcessiveComplexity", Justification = "Complexity is caused by generated code and cannot be reduced.")]
        public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARSplittableDescriptor> GetSplittableReferenceDescriptors()
        {
            foreach(torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARSplittableDescriptor d in base.GetSplittableReferenceDescriptors())
                yield return d;    
            
            yield return this.DataTypeMappingRefs;
            yield return this.ConstantValueMappingRefs;
        }
    }
}
