namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;

using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

/// <summary>
///    SWDataDefProps which are not defined exclusively for a variable.
///    @remark
///        Each value of the property value is only valid for a single variable for which this SWDataDefProps is referenced.
///    
/// </summary>
/// 

#if REPEATED_IN_OTHER_PIECE // SwDataDefPropsContent.cs holds the attributes
[System.Runtime.Serialization.DataContract(IsReference = true)]
[torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 0x2bc, 0x68)]
#endif
public abstract partial class SwDataDefPropsContent : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ISwDataDefPropsContent
{
   /// <summary>
   ///    Provides access to the content of SWBitRepresentation.
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<ISwBitRepresentation> SwBitRepresentation
   {
      get
      {
         swBitRepresentationDescriptor = swBitRepresentationDescriptor is not null ? swBitRepresentationDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<ISwBitRepresentation, SwBitRepresentation>();
         if (!swBitRepresentationDescriptor.IsInitialized)
         {
            swBitRepresentationDescriptor.Initialize(this, SwBitRepresentationStatic, () => new SwBitRepresentation(this), true, false, null, null);
         }
         return swBitRepresentationDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwBitRepresentation property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwBitRepresentationStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwBitRepresentation ??= new EntityDescriptors.PropertyDescriptorStatic("SwBitRepresentation");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwCalibrationAccess.
   /// 
   ///    This property controls the tool access to the calibration data
   /// 
   ///    [UML ENUM:SwCalibrationAccessEnum]
   /// 
   ///          
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess
   {
      get
      {
         swCalibrationAccessDescriptor = swCalibrationAccessDescriptor is not null ? swCalibrationAccessDescriptor : new EntityDescriptors.PrimitiveDescriptor<SwCalibrationAccessEnum>();
         if (!swCalibrationAccessDescriptor.IsInitialized)
         {
            swCalibrationAccessDescriptor.Initialize(this, SwCalibrationAccessStatic, true, false, null);
         }
         return swCalibrationAccessDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwCalibrationAccess property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPrimitiveDescriptorStatic SwCalibrationAccessStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwCalibrationAccess ??= new EntityDescriptors.PrimitiveDescriptorStatic("SwCalibrationAccess");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwValueBlockSize.
   /// 
   ///    The value block-size property is set for a valueBlock to specify its size in the axes described by the SwCalprmAxisSet.
   /// 
   ///    
   ///    @tags{xml.name=SW-VALUE-BLOCK-SIZE, xml.sequenceOffset=30}
   /// 
   ///    [UML:NumericalValueSpecification] 
   /// 
   ///    [UML STEREOTYPE:atpSplitable] 
   /// 
   ///    [UML STEREOTYPE:splitKeyQuery] 
   ///    
   ///    
   ///        
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.INumericalValueVariationPoint> SwValueBlockSize
   {
      get
      {
         swValueBlockSizeDescriptor = swValueBlockSizeDescriptor is not null ? swValueBlockSizeDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.INumericalValueVariationPoint, GenericStructure.VariantHandling.NumericalValueVariationPoint>();
         if (!swValueBlockSizeDescriptor.IsInitialized)
         {
            swValueBlockSizeDescriptor.Initialize(this, SwValueBlockSizeStatic, () => new GenericStructure.VariantHandling.NumericalValueVariationPoint(this), true, false, null, null);
         }
         return swValueBlockSizeDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwValueBlockSize property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwValueBlockSizeStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwValueBlockSize ??= new EntityDescriptors.PropertyDescriptorStatic("SwValueBlockSize");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwCalprmAxisSet.
   /// 
   ///    The set of axis for a calprm.
   /// 
   ///    
   ///    @tags{xml.name=SW-CALPRM-AXIS-SET, xml.sequenceOffset=50}
   /// 
   ///    [UML:Aggregation] 
   /// 
   ///    [UML STEREOTYPE:atpSplitable] 
   /// 
   ///    [UML STEREOTYPE:splitKeyQuery] 
   ///    
   ///    
   ///        
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<ISwCalprmAxisSet> SwCalprmAxisSet
   {
      get
      {
         swCalprmAxisSetDescriptor = swCalprmAxisSetDescriptor is not null ? swCalprmAxisSetDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<ISwCalprmAxisSet, SwCalprmAxisSet>();
         if (!swCalprmAxisSetDescriptor.IsInitialized)
         {
            swCalprmAxisSetDescriptor.Initialize(this, SwCalprmAxisSetStatic, () => new SwCalprmAxisSet(this), true, false, null, null);
         }
         return swCalprmAxisSetDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwCalprmAxisSet property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwCalprmAxisSetStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwCalprmAxisSet ??= new EntityDescriptors.PropertyDescriptorStatic("SwCalprmAxisSet");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwTextProps.
   /// 
   ///    Text properties
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<ISwTextProps> SwTextProps
   {
      get
      {
         swTextPropsDescriptor = swTextPropsDescriptor is not null ? swTextPropsDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<ISwTextProps, SwTextProps>();
         if (!swTextPropsDescriptor.IsInitialized)
         {
            swTextPropsDescriptor.Initialize(this, SwTextPropsStatic, () => new SwTextProps(this), true, false, null, null);
         }
         return swTextPropsDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwTextProps property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwTextPropsStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwTextProps ??= new EntityDescriptors.PropertyDescriptorStatic("SwTextProps");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwComparisonVariables.
   /// 
   ///    Array of SwVariableRefs to variables the stress variable can be compared to.
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateableListDescriptor<ISwVariableRefProxy> SwComparisonVariables
   {
      get
      {
         swComparisonVariablesDescriptor = swComparisonVariablesDescriptor is not null ? swComparisonVariablesDescriptor : new EntityDescriptors.CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>();
         if (!swComparisonVariablesDescriptor.IsInitialized)
         {
            swComparisonVariablesDescriptor.Initialize(this, SwComparisonVariablesStatic, () => new SwVariableRefProxy(this), true, 0, 255, false, null, null, null, null);
         }
         return swComparisonVariablesDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwComparisonVariables property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IListDescriptorStatic SwComparisonVariablesStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwComparisonVariables ??= new EntityDescriptors.ListDescriptorStatic("SwComparisonVariables");
      }
   }
   /// <summary>
   ///    Provides access to the content of CompuMethodRef.
   /// 
   ///    Reference to the CompuMethod specifying the conversion of the value in the 
   ///    ECU format to the appropriate physical representation. If no value is 
   ///    specified, it is meant zero, and for the 
   ///    respective conversion the CompuMethod with its standard name is taken.
   /// 
   ///    
   ///    This reference is used to associate an attribute or variable with 
   ///    the conversion of the physical data (physical domain) to the representation in 
   ///    the ECU specific format (internal domain) or vice versa
   ///    (by using the CompuMethod contained). 
   /// 
   ///    
   ///    Even if the CompuMethod is contained in a different AR-PACKAGE
   ///    this reference preserves identity of the CompuMethod.
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IARPropertyDescriptor<AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRef
   {
      get
      {
         compuMethodRefDescriptor = compuMethodRefDescriptor is not null ? compuMethodRefDescriptor : new EntityDescriptors.ARPropertyDescriptor<AsamHdo.ComputationMethod.ICompuMethod>();
         if (!compuMethodRefDescriptor.IsInitialized)
         {
            compuMethodRefDescriptor.Initialize(this, CompuMethodRefStatic, true, false, false, false, null, null);
         }
         return compuMethodRefDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the CompuMethodRef property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic CompuMethodRefStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.CompuMethodRef ??= new EntityDescriptors.PropertyDescriptorStatic("CompuMethodRef");
      }
   }
   /// <summary>
   ///    Provides access to the content of DataConstrRef.
   /// 
   ///    Reference to the Constraints for checking the data. It refers to the DataConstrContent composed by one or more physical or internal limits.
   /// 
   ///    If multiple referenced constraints evaluate to a violation, only the first violation is reported. As the order of reporting is not guaranteed,
   ///    there is no defined order of evaluation in case of multiple violations.
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IARPropertyDescriptor<AsamHdo.Constraints.IDataConstr> DataConstrRef
   {
      get
      {
         dataConstrRefDescriptor = dataConstrRefDescriptor is not null ? dataConstrRefDescriptor : new EntityDescriptors.ARPropertyDescriptor<AsamHdo.Constraints.IDataConstr>();
         if (!dataConstrRefDescriptor.IsInitialized)
         {
            dataConstrRefDescriptor.Initialize(this, DataConstrRefStatic, true, false, false, false, null, null);
         }
         return dataConstrRefDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the DataConstrRef property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic DataConstrRefStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.DataConstrRef ??= new EntityDescriptors.PropertyDescriptorStatic("DataConstrRef");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwDataDependency.
   /// 
   ///    The data - dependency depends on other variables.Therefore within the SW - BaseType there is specified the base type
   ///    which takes the dependency into account.For instance in some situations the address of a variable is required to calculate its
   ///    value. In these cases the SW - BaseType determines that the variable`s address shall be printed out
   /// 
   ///           
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<ISwDataDependency> SwDataDependency
   {
      get
      {
         swDataDependencyDescriptor = swDataDependencyDescriptor is not null ? swDataDependencyDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<ISwDataDependency, SwDataDependency>();
         if (!swDataDependencyDescriptor.IsInitialized)
         {
            swDataDependencyDescriptor.Initialize(this, SwDataDependencyStatic, () => new SwDataDependency(this), true, false, null, null);
         }
         return swDataDependencyDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwDataDependency property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwDataDependencyStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwDataDependency ??= new EntityDescriptors.PropertyDescriptorStatic("SwDataDependency");
      }
   }
   /// <summary>
   ///    Provides access to the content of DisplayFormat.
   /// 
   ///    Resolution for this object how integer values shall be interpreted and printed in the BSW module descriptions
   ///          
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IPrimitiveDescriptor<string> DisplayFormat
   {
      get
      {
         displayFormatDescriptor = displayFormatDescriptor is not null ? displayFormatDescriptor : new EntityDescriptors.PrimitiveDescriptor<string>();
         if (!displayFormatDescriptor.IsInitialized)
         {
            displayFormatDescriptor.Initialize(this, DisplayFormatStatic, true, false, value => EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"(%[ \-+#]?[0-9]*(\.[0-9]+)?[bBdiouxXfeEgGcs])?"));
         }
         return displayFormatDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the DisplayFormat property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPrimitiveDescriptorStatic DisplayFormatStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.DisplayFormat ??= new EntityDescriptors.PrimitiveDescriptorStatic("DisplayFormat");
      }
   }
   /// <summary>
   ///    Provides access to the content of ImplementationDataTypeRef.
   /// 
   ///    Reference to the DataType on implementation level.
   /// 
   ///    
   ///    This reference shall be used to refer to an implementation data type e.g. from a data 
   ///    definition object (e.g. SwDataDefProps).
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IARPropertyDescriptor<SwDataDefPropsContentSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef
   {
      get
      {
         implementationDataTypeRefDescriptor = implementationDataTypeRefDescriptor is not null ? implementationDataTypeRefDescriptor : new EntityDescriptors.ARPropertyDescriptor<SwDataDefPropsContentSubtypes.IImplementationDataTypeRef>();
         if (!implementationDataTypeRefDescriptor.IsInitialized)
         {
            implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic, true, false, false, false, null, null);
         }
         return implementationDataTypeRefDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the ImplementationDataTypeRef property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic ImplementationDataTypeRefStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.ImplementationDataTypeRef ??= new EntityDescriptors.PropertyDescriptorStatic("ImplementationDataTypeRef");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwHostVariable.
   /// 
   ///    Additional host variable related to a bitvariable. It is used to store common locator expressions to be used in several bitvariables.
   /// 
   ///    
   ///    @tags{xml.name=SW-HOST-VARIABLE, xml.sequenceOffset=70}
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.ICreateablePropertyDescriptor<ISwVariableRefProxy> SwHostVariable
   {
      get
      {
         swHostVariableDescriptor = swHostVariableDescriptor is not null ? swHostVariableDescriptor : new EntityDescriptors.CreateablePropertyDescriptor<ISwVariableRefProxy, SwVariableRefProxy>();
         if (!swHostVariableDescriptor.IsInitialized)
         {
            swHostVariableDescriptor.Initialize(this, SwHostVariableStatic, () => new SwVariableRefProxy(this), true, false, null, null);
         }
         return swHostVariableDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwHostVariable property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPropertyDescriptorStatic SwHostVariableStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwHostVariable ??= new EntityDescriptors.PropertyDescriptorStatic("SwHostVariable");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwImplPolicy.
   /// 
   ///    
   ///    [UML ENUM:SwImplPolicyEnum]
   /// 
   ///          
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IPrimitiveDescriptor<SwImplPolicyEnum> SwImplPolicy
   {
      get
      {
         swImplPolicyDescriptor = swImplPolicyDescriptor is not null ? swImplPolicyDescriptor : new EntityDescriptors.PrimitiveDescriptor<SwImplPolicyEnum>();
         if (!swImplPolicyDescriptor.IsInitialized)
         {
            swImplPolicyDescriptor.Initialize(this, SwImplPolicyStatic, true, false, null);
         }
         return swImplPolicyDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the SwImplPolicy property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPrimitiveDescriptorStatic SwImplPolicyStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.SwImplPolicy ??= new EntityDescriptors.PrimitiveDescriptorStatic("SwImplPolicy");
      }
   }
   /// <summary>
   ///    Provides access to the content of AdditionalNativeTypeQualifier.
   /// 
   ///    Additional attributes to implementation data types. The subject of these additional attributes is related to pointers or to enhanced types. 
   ///    \begin{itemize}
   /// 	  \item Native declaration of the pointed type.
   /// 	  \item Additional type qualifiers required for an enhanced type, for example in a ROM/RAM segmented system.
   ///    \end{itemize}
   /// 
   ///    [UML STEREOTYPE:splitkey]
   /// 
   ///          
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IPrimitiveDescriptor<string> AdditionalNativeTypeQualifier
   {
      get
      {
         additionalNativeTypeQualifierDescriptor = additionalNativeTypeQualifierDescriptor is not null ? additionalNativeTypeQualifierDescriptor : new EntityDescriptors.PrimitiveDescriptor<string>();
         if (!additionalNativeTypeQualifierDescriptor.IsInitialized)
         {
            additionalNativeTypeQualifierDescriptor.Initialize(this, AdditionalNativeTypeQualifierStatic, true, false, null);
         }
         return additionalNativeTypeQualifierDescriptor;
      }
   }
   /// <summary>
   ///    Provides access to the descriptor for the AdditionalNativeTypeQualifier property.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public static EntityDescriptors.IPrimitiveDescriptorStatic AdditionalNativeTypeQualifierStatic
   {
      get
      {
         return SwDataDefPropsContentStatic.AdditionalNativeTypeQualifier ??= new EntityDescriptors.PrimitiveDescriptorStatic("AdditionalNativeTypeQualifier");
      }
   }
   /// <summary>
   ///    Provides access to the content of SwIntendedResolution.
   /// 
   ///    Intended resolution
   /// 
   /// 
   /// </summary>
   /// 

   [System.CodeDom.Compiler.GeneratedCode("AR", "")]
   public EntityDescriptors.IPrimitiveDescriptor<double?> SwIntendedResolution
   {
      get
      {
         swIntendedResolutionDescriptor = swIntendedResolutionDescriptor is not null ? swIntendedResolutionDescriptor : new EntityDescriptors.PrimitiveDescriptor<double?>();
         if (!swIntendedResolutionDescriptor.IsInitialized)
         {
            swIntendedResolutionDescriptor.Initialize(this, SwIntendedResolutionStatic, true, false, null);
         }
         return swIntendedResolutionDescriptor;
      }
   }
}
