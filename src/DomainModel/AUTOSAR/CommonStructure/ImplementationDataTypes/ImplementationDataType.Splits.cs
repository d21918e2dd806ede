namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Text;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using global::System.Runtime.Serialization;
    using global::System.Xml.Linq;
    using global::torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
    using global::torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    public partial class ImplementationDataType :
            AbstractImplementationDataType,
            torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType.IClassicAutosarDataType,
            torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase,
            IImplementationDataType,
            torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent,
            torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType,
            IAbstractImplementationDataType
    {
        #region Serialization
        /// <summary>
        /// Returns true, if there is at least one non-splittable property present.
        /// </summary>
        /// <param name="node">Node to investigate.</param>
        /// <param name="splitKeyList">Round trip properties.</param>
        /// <returns>True, if there is data for this object or for a non-split property child object.</returns>
        protected override bool HasNonSplits( XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits( node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains( "BLUEPRINT-POLICYS"))
            {
                var propertyElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if ( propertyElement != null && !propertyElement.IsEmpty)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( "DYNAMIC-ARRAY-SIZE-PROFILE"))
            {
                var propertyElement = node.Element(node.Name.Namespace + "DYNAMIC-ARRAY-SIZE-PROFILE");
                if ( propertyElement != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( "IS-STRUCT-WITH-OPTIONAL-ELEMENT"))
            {
                var propertyElement = node.Element(node.Name.Namespace + "IS-STRUCT-WITH-OPTIONAL-ELEMENT");
                if ( propertyElement != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( "TYPE-EMITTER"))
            {
                var propertyElement = node.Element(node.Name.Namespace + "TYPE-EMITTER");
                if ( propertyElement != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true, if there is at least one non-splittable property present.
        /// </summary>
        /// <param name="splitKeyList">Round trip properties.</param>
        /// <returns>True, if there is data for this object or for a non-split property child object.</returns>
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits( splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains( this.BlueprintPolicys))
            {
                if ( this.BlueprintPolicys.Any())
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( this.DynamicArraySizeProfile))
            {
                if ( this.DynamicArraySizeProfile.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( this.IsStructWithOptionalElement))
            {
                if ( this.IsStructWithOptionalElement.Value != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains( this.TypeEmitter))
            {
                if ( this.TypeEmitter.Value != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Gets the splittable list descriptors.
        /// </summary>
        /// <value>
        /// The splittable list descriptors.
        /// </value>
        public override System.Collections.Generic.IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach ( var item in base.SplittableListDescriptors)
                {
                    yield return item;
                }
            }
        }
        /// <summary>
        /// Construct a unique key based on the XElement node values.
        /// </summary>
        /// <param name="owner">Owner of the entity.</param>
        /// <param name="node">XElement with the split key.</param>
        /// <returns>
        /// The split key.
        /// </returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }
            XElement variationPointElem = node.Element(node.Name.Namespace + "VARIATION-POINT");
            var shortLabel = variationPointElem?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }
        /// <summary>
        /// Construct a unique key based on the property values that are splittable.
        /// </summary>
        /// <returns>
        /// The split key.
        /// </returns>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
                splitKey = this.ShortName.Value;
            }
            var shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                splitKey = splitKey + "," + shortLabel;
            }
            return splitKey;
        }
        #endregion
        #region Split Handling
        /// <summary>
        /// Deletes the non-splittable properties, including those of the variation point.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        /// <summary>
        /// Provides up-call to split an object. Internal use only.
        /// </summary>
        /// <returns>The collection of all readable non-splittable instance descriptors.</returns>
        protected override System.Collections.Generic.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor :
             ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicy>,
             IBlueprintPolicysDescriptor
        {
            #region Construction
            public BlueprintPolicysDescriptor()
            { }
            /// <returns>
            /// Collection of ICreationDelegate.
            /// </returns>
            [GeneratedCode("AR", "")]
            public override System.Collections.Generic.IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), this.CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), this.CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(false), this.CheckAddNewBlueprintPolicySingle);
                }
            }
            /// <summary>
            /// Adds a new IBlueprintPolicyList to this collection.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>The new added IBlueprintPolicyList element.</returns>
            /// <exception cref="EntityFoundation.Core.ElementCheckException">Something prevents adding new elements. Use TryAddNew... methods to prevent exceptions.</exception>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }
            /// <summary>
            /// Adds a new IBlueprintPolicyList to this collection.
            /// </summary>
            /// <param name="value">The new added element or null.</param>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric( new global::System.Func<BlueprintPolicyList>( () => new BlueprintPolicyList( (BaseElement)((ImplementationDataType)this.Owner))), null, out value, configure);
            }
            /// <summary>
            /// Checks if a new element can be added to this list.
            /// </summary>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }
            /// <summary>
            /// Adds a new IBlueprintPolicyNotModifiable to this collection.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>The new added IBlueprintPolicyNotModifiable element.</returns>
            /// <exception cref="EntityFoundation.Core.ElementCheckException">Something prevents adding new elements. Use TryAddNew... methods to prevent exceptions.</exception>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }
            /// <summary>
            /// Adds a new IBlueprintPolicyNotModifiable to this collection.
            /// </summary>
            /// <param name="value">The new added element or null.</param>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric( new global::System.Func<BlueprintPolicyNotModifiable>( () => new BlueprintPolicyNotModifiable( (BaseElement)((ImplementationDataType)this.Owner))), null, out value, configure);
            }
            /// <summary>
            /// Checks if a new element can be added to this list.
            /// </summary>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }
            /// <summary>
            /// Adds a new IBlueprintPolicySingle to this collection.
            /// </summary>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>The new added IBlueprintPolicySingle element.</returns>
            /// <exception cref="EntityFoundation.Core.ElementCheckException">Something prevents adding new elements. Use TryAddNew... methods to prevent exceptions.</exception>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }
            /// <summary>
            /// Adds a new IBlueprintPolicySingle to this collection.
            /// </summary>
            /// <param name="value">The new added element or null.</param>
            /// <param name="configure">if set to <c>true</c> the configuration dialog opens if so configured.</param>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric( new global::System.Func<BlueprintPolicySingle>( () => new BlueprintPolicySingle( (BaseElement)((ImplementationDataType)this.Owner))), null, out value, configure);
            }
            /// <summary>
            /// Checks if a new element can be added to this list.
            /// </summary>
            /// <returns>An ElementCheckResult to evaluate preventive conditions.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }
            #endregion
        }
    }
}
