namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
    
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure.RootSwComponentPrototypeSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.RootSwClusterDesignComponentPrototypeSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using BASE = torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.SwComponentType;

    ///<summary>
    /// Represents an AUTOSAR composition software component.
    ///</summary>
    public partial class CompositionSwComponentType : BASE, ICompositionSwComponentType
    {
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ConstantValueMappingRefsStatic => 
          CompositionSwComponentTypeStatic.ConstantValueMappingRefs ?? (CompositionSwComponentTypeStatic.ConstantValueMappingRefs = new ListDescriptorStatic("ConstantValueMappingRefs"));

        [GeneratedCode("AR", "")]
        public IARSplittableListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
        {
            get
            {
                if (this.dataTypeMappingRefsDescriptor == null)
                   this.dataTypeMappingRefsDescriptor = new ARSplittableListDescriptor<IDataTypeMappingSet>();
                if (!this.dataTypeMappingRefsDescriptor.IsInitialized)
                  this.dataTypeMappingRefsDescriptor.Initialize(this, DataTypeMappingRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
				return this.dataTypeMappingRefsDescriptor;
       
            
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataTypeMappingRefsStatic => 
          CompositionSwComponentTypeStatic.DataTypeMappingRefs ?? (CompositionSwComponentTypeStatic.DataTypeMappingRefs = new ListDescriptorStatic("DataTypeMappingRefs"));

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IInstantiationTimingEventProps> InstantiationRteEventPropss
        {
            get
            {
                if (this.instantiationRteEventPropssDescriptor == null)
                   this.instantiationRteEventPropssDescriptor = new CreateableListDescriptor<IInstantiationTimingEventProps, InstantiationTimingEventProps>();
                if (!this.instantiationRteEventPropssDescriptor.IsInitialized)
                  this.instantiationRteEventPropssDescriptor.Initialize(this, InstantiationRteEventPropssStatic, new Func<InstantiationTimingEventProps>(() => new InstantiationTimingEventProps(this)), true, 0, byte.MaxValue, false, null, null, null, null);
				return this.instantiationRteEventPropssDescriptor;
       
            
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InstantiationRteEventPropssStatic => 
          CompositionSwComponentTypeStatic.InstantiationRteEventPropss ?? (CompositionSwComponentTypeStatic.InstantiationRteEventPropss = new ListDescriptorStatic("InstantiationRteEventPropss"));

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPhysicalDimensionMappingSet> PhysicalDimensionMappingRef
        {
            get
            {
                if (this.physicalDimensionMappingRefDescriptor == null)
                   this.physicalDimensionMappingRefDescriptor = new ARPropertyDescriptor<IPhysicalDimensionMappingSet>();
                if (!this.physicalDimensionMappingRefDescriptor.IsInitialized)
                  this.physicalDimensionMappingRefDescriptor.Initialize(this, PhysicalDimensionMappingRefStatic, true, false, false, false, null, null);
				return this.physicalDimensionMappingRefDescriptor;
       
            
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PhysicalDimensionMappingRefStatic => 
          CompositionSwComponentTypeStatic.PhysicalDimensionMappingRef ?? (CompositionSwComponentTypeStatic.PhysicalDimensionMappingRef = new PropertyDescriptorStatic("PhysicalDimensionMappingRef"));

        [GeneratedCode("AR", "")]
        public StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                if (this.blueprintPolicysDescriptor == null)
                   this.blueprintPolicysDescriptor = new CompositionSwComponentType.BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                  this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, byte.MaxValue, false, null, null, null);
				return this.blueprintPolicysDescriptor;
       
            
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic => 
          CompositionSwComponentTypeStatic.BlueprintPolicys ?? (CompositionSwComponentTypeStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (this.IsSplitable)
            {
                foreach (var ret in base.GetSplittables())
                    yield return ret;

                foreach(var item in Components)
                    yield return item;

                foreach(var item in Connectors)
                    yield return item;

                foreach(var item in InstantiationRteEventPropss)
                    yield return item;
            }
        }

#if REPEATED_IN_OTHER_PIECE // CompositionSwComponentType.BlueprintPolicysDescriptor.cs holds the fuller copy (also with ConstantValueMappingRefs), which is built
        public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
        {
            foreach (var desc in base.GetSplittableReferenceDescriptors())
                yield return desc;

            yield return DataTypeMappingRefs;
        }
#endif

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CompositionSwComponentType(this, newOwner, copyProtocol);
        }
    }
}
