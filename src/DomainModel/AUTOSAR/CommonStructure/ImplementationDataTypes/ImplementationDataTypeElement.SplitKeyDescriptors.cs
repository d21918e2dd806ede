/*
 * Extends the split-key notification descriptors and splittable list descriptors inherited from
 * the base class with members specific to this element. The notification method takes the base
 * class's descriptor set and, when a variation point value is present, adds that value's
 * short-label descriptor to it. The splittable-list property lazily streams every inherited list
 * descriptor first and then the sub-elements list descriptor. Both members are overrides, so
 * callers reach them through the base type. In each, the base implementation supplies the starting
 * result and this part only appends to it.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Windows;
using System.Linq;

#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
#region Interfaces
#endregion

  public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, ISupportsDependencyDeletion, IEntityId, IImplementationDataTypeElement, IHasSwDataDefProps, IImplementationDataTypeContent, IAutosarDataTypeCommonBase, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, IAbstractImplementationDataTypeElement, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, IAtpClassifier, IAtpFeature, IAtpStructureElement, ISplitCarrier, ISplittable, CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRefSubtypes.ITargetRef, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs, SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs, SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, AdaptivePlatform.ApplicationDesign.SerializationProperties.TlvDataIdDefinitionSubtypes.ITlvImplementationDataTypeElementRef, SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes.IContextImplementationDataElementRefs, SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes.ITargetImplementationDataTypeElementRef
  {
    /// <summary>
    /// Returns readable <see cref="IBaseDescriptor"/>s that are marked to be notified for the <see cref="SplitKey"/> attribute values.
    /// </summary>
    /// <returns>The set of readable <see cref="IBaseDescriptor"/>s with enabled notifications.</returns>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      // The cast requires the base implementation to return a HashSet; any other enumerable type
      // would throw InvalidCastException here. The cast does not copy, so the object the base
      // returned is extended in place and returned as this method's result.
      HashSet<IBaseDescriptor> set = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      // The short label can only be reached through a non-null variation point value, so without
      // this check the next line would throw NullReferenceException when no value is set.
      if (VariationPoint.Value != null)
      {
        // HashSet.Add ignores a descriptor that is already present, so if the base set already
        // holds this label, the set keeps its size instead of gaining a duplicate.
        set.Add(VariationPoint.Value.ShortLabel);
      }
			// The result holds the base descriptors plus at most one more. For example, three base
			// descriptors and a set variation point give four, and give three if the label was
			// already there or no value is set.
			return set;
    }

    /// <summary>
    /// Returns <see cref="IListDescriptor"/>s of non-empty context-dependent lists, that are excluded from split.
    /// </summary>
    /// <seealso cref="ISplittable"/>
    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      // This getter is an iterator, so nothing runs until the result is enumerated. Each
      // enumeration reads base.SplittableListDescriptors and SubElements again rather than reusing
      // an earlier result.
      get 
      {
        // Inherited descriptors are yielded first, so code that relies on order sees this class's
        // list last.
        foreach (IBaseDescriptor baseDescriptor in base.SplittableListDescriptors)
          yield return baseDescriptor;
        // Appended with no condition and no duplicate removal. For example, two inherited
        // descriptors enumerate as three, and if the base already yielded SubElements it appears
        // twice.
        yield return SubElements;
      }
    }
  }
}
