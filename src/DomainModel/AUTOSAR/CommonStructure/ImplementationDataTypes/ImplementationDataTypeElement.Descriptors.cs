using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
#if REPEATED_IN_OTHER_PIECE // ImplementationDataTypeElement.cs holds the attributes, ImplementationDataTypeElement.MultiplicitiesAndConstantStructure.cs and .SplitKeyDescriptors.cs the base list
    [DataContract( IsReference = true )]
    [ContextID( 101, 700, 132 )]
    public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, ISupportsDependencyDeletion, IEntityId, 
                                                                      IImplementationDataTypeElement, IHasSwDataDefProps, IImplementationDataTypeContent, 
                                                                      IAutosarDataTypeCommonBase,
                                                                      IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, 
                                                                      IContainsIcons, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, 
                                                                      IAmNamedUniquely, IARObject, IEntityInRootAutosar, ReferrableRefConditionalSubtypes.IReferrableRef, 
                                                                      AclObjectSetSubtypes.IObjectRefs, LifeCycleInfoSubtypes.ILcObjectRef, LifeCycleInfoSubtypes.IUseInsteadRefs, 
                                                                      ViewMapSubtypes.IFirstElementRefs, ViewMapSubtypes.ISecondElementRefs, 
                                                                      SdgContentsSubtypes.ISdxRef, XrefSubtypes.IReferrableRef, EcucReferenceValueSubtypes.IValueRef, IAbstractImplementationDataTypeElement,
                                                                      CollectionSubtypes.IElementRefs, CollectionSubtypes.ISourceElementRefs, 
                                                                      AnyInstanceRefSubtypes.IContextElementRef, AnyInstanceRefSubtypes.ITargetRef, 
                                                                      DocumentationContextSubtypes.IIdentifiableRef, AliasNameAssignmentSubtypes.IIdentifiableRef, 
                                                                      ArtifactLocatorSubtypes.IRepresentedModelElementRef, IAtpClassifier, IAtpFeature, IAtpStructureElement, ISplitCarrier, ISplittable,
                                                                      ImplementationElementInParameterInstanceRefSubtypes.ITargetRef,
                                                                      ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs,
                                                                      ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef,
                                                                      ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs,
                                                                      ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef,
                                                                      TlvDataIdDefinitionSubtypes.ITlvImplementationDataTypeElementRef,
                                                                      ImplementationDataTypeElementInPortInterfaceRefSubtypes.IContextImplementationDataElementRefs,
                                                                      ImplementationDataTypeElementInPortInterfaceRefSubtypes.ITargetImplementationDataTypeElementRef
#else
    public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement
#endif
                                                                      
    {
        #region [ Public Properties ]

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArrayImplPolicyStatic => ImplementationDataTypeElementStatic.ArrayImplPolicy ?? ( ImplementationDataTypeElementStatic.ArrayImplPolicy = new PrimitiveDescriptorStatic( "ArrayImplPolicy" ) );


        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> ArraySize
        {
            get
            {
                arraySizeDescriptor = arraySizeDescriptor
                    ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
                if (!arraySizeDescriptor.IsInitialized)
                {
                    arraySizeDescriptor.Initialize(this, ArraySizeStatic,
                        () => new PositiveIntegerValueVariationPoint(this),
                        true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return arraySizeDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ArraySizeStatic => ImplementationDataTypeElementStatic.ArraySize ?? ( ImplementationDataTypeElementStatic.ArraySize = new PropertyDescriptorStatic( "ArraySize" ) );


        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ArraySizeHandlingEnum> ArraySizeHandling
        {
            get
            {
                arraySizeHandlingDescriptor = arraySizeHandlingDescriptor
                    ?? new PrimitiveDescriptor<ArraySizeHandlingEnum>();
                if (!arraySizeHandlingDescriptor.IsInitialized)
                {
                    arraySizeHandlingDescriptor.Initialize(this, ArraySizeHandlingStatic, true, false,
                        (Func<ArraySizeHandlingEnum, ElementCheckResult>)null);
                }
                return arraySizeHandlingDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArraySizeHandlingStatic => ImplementationDataTypeElementStatic.ArraySizeHandling ?? ( ImplementationDataTypeElementStatic.ArraySizeHandling = new PrimitiveDescriptorStatic( "ArraySizeHandling" ) );


        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
        {
            get
            {
                arraySizeSemanticsDescriptor = arraySizeSemanticsDescriptor 
                                               ?? new PrimitiveDescriptor<ArraySizeSemanticsEnum>();
                if (!arraySizeSemanticsDescriptor.IsInitialized)
                {
                    arraySizeSemanticsDescriptor.Initialize(this, ArraySizeSemanticsStatic, true, false,
                        (Func<ArraySizeSemanticsEnum, ElementCheckResult>)null);
                }
                return arraySizeSemanticsDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArraySizeSemanticsStatic => ImplementationDataTypeElementStatic.ArraySizeSemantics ?? ( ImplementationDataTypeElementStatic.ArraySizeSemantics = new PrimitiveDescriptorStatic( "ArraySizeSemantics" ) );


        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsOptional
        {
            get
            {
                isOptionalDescriptor = isOptionalDescriptor 
                                       ?? new PrimitiveDescriptor<bool?>();
                if (!isOptionalDescriptor.IsInitialized)
                {
                    isOptionalDescriptor.Initialize(this, IsOptionalStatic, true, false,
                        (Func<bool?, ElementCheckResult>)null);
                }
                return isOptionalDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsOptionalStatic => ImplementationDataTypeElementStatic.IsOptional ?? ( ImplementationDataTypeElementStatic.IsOptional = new PrimitiveDescriptorStatic( "IsOptional" ) );


        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements
        {
            get
            {
                subElementsDescriptor = subElementsDescriptor ??
                      new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>();
                if (!subElementsDescriptor.IsInitialized)
                {
                    subElementsDescriptor.Initialize(this, SubElementsStatic,
                        () => new ImplementationDataTypeElement(ElementNameHelper.CreateNewDefaultName(this, "SubElement", null), this),
                        true, (byte)0, (byte)255, true,
                        (Func<IMixedContentDescriptor>)null, (Func<ElementCheckResult>)null,
                        (Func<IImplementationDataTypeElement, ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return subElementsDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SubElementsStatic => ImplementationDataTypeElementStatic.SubElements ?? ( ImplementationDataTypeElementStatic.SubElements = new ListDescriptorStatic( "SubElements" ) );


        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ??
                      new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!swDataDefPropsDescriptor.IsInitialized)
                {
                    swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic,
                        () => new SwDataDefProps(this),
                        true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return swDataDefPropsDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDataDefPropsStatic => ImplementationDataTypeElementStatic.SwDataDefProps ?? ( ImplementationDataTypeElementStatic.SwDataDefProps = new PropertyDescriptorStatic( "SwDataDefProps" ) );


        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ??
                      new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic,
                        () => new VariationPoint(this),
                        true, false, (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
                }
                return variationPointDescriptor;
            }
        }


        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => ImplementationDataTypeElementStatic.VariationPoint ?? ( ImplementationDataTypeElementStatic.VariationPoint = new PropertyDescriptorStatic( "VariationPoint" ) );

        #endregion

        #region "splitReplace"

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }

            foreach (var item in base.GetSplittables())
            {
                yield return item;
            }
            foreach (var item in this.SubElements)
            {
                yield return item;
            }
            if (this.SwDataDefProps.Value != null)
            {
                yield return this.SwDataDefProps.Value;
            }
        }

        #endregion


        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImplementationDataTypeElement(this, newOwner, copyProtocol);
        }    
    }
}
