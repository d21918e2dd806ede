namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System;
    
    /// <summary>
    /// AUTOSAR model class Implementation.
    /// <para>Category: atpAbstract</para>
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 700, 349)]
    public abstract class Implementation : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, IImplementation, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
    {
        /// <summary>
        /// Gets the descriptor for the BuildActionManifests list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestRefConditional, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionManifestRefConditional> buildActionManifestsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the CodeDescriptors list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode, Code> codeDescriptorsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the Compilers list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICompiler, Compiler> compilersDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the GeneratedArtifacts list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact> generatedArtifactsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the HwElementRefs list property (attribute schema name: HW-ELEMENT-REFS, allowed target type: IHwElement / HW-ELEMENT).
        /// <para>atpSpliteable with multiple split.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> hwElementRefsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the Linkers list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ILinker, Linker> linkersDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the McSupport property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcSupportData, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.McSupportData> mcSupportDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the ProgrammingLanguage property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ProgramminglanguageEnum> programmingLanguageDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the RequiredArtifacts list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact> requiredArtifactsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the RequiredGeneratorTools list property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact> requiredGeneratorToolsDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the ResourceConsumption property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption> resourceConsumptionDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the SwVersion property (attribute schema name: SW-VERSION).
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> swVersionDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the SwcBswMappingRef property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping> swcBswMappingRefDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the UsedCodeGenerator property.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> usedCodeGeneratorDescriptor;
        
        /// <summary>
        /// Gets the descriptor for the VendorId property (attribute schema name: VENDOR-ID).
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> vendorIdDescriptor;
        
        /// <summary>
        /// Returns the B-Class element containing the detailed description of how this implementation will behave at runtime.
        /// </summary>
        /// <returns>Returns Internalbehavior.</returns>
        public abstract torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior GetInternalBehavior();
        
        /// <summary>
        /// Returns the list of code artifacts associated with this implementation.
        /// </summary>
        /// <param name="includeGeneratedArtifacts">Option if code artifacts marked as generated should be included within the list or not.</param>
        /// <returns>List of code artifacts that are associated with this implementation</returns>
        public System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject> GetCodeArtifacts(bool includeGeneratedArtifacts) {
            System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject> codeArtifacts = this.CodeDescriptors.SelectMany(x => x.ArtifactDescriptors);
            if (includeGeneratedArtifacts) {
                codeArtifacts = codeArtifacts.Concat(this.GeneratedArtifacts.Select(x => x.ArtifactDescriptor.Value));
            }
            return codeArtifacts;
        }
        
        /// <summary>
        /// Returns the list of referenced files of all code artifacts that are associated with this implementation.
        /// </summary>
        /// <param name="includeGeneratedArtifacts">Option if code artifacts marked as generated should be included within the list or not.</param>
        /// <returns>Referenced files of all code artifacts that are associated with this implementation</returns>
        public System.Collections.Generic.IEnumerable<string> GetCodeFiles(bool includeGeneratedArtifacts) {
            return this.GetCodeArtifacts(includeGeneratedArtifacts).Where(x => x != null).SelectMany(x => x.EngineeringObjectFileUris);
        }
        
        /// <summary>
        /// Returns a list of preprocessor macros.
        /// </summary>
        /// <returns>Returns list of preprocessor macros as key value pairs, where key is preprocessor macro and value is the preprocessor macro value</returns>
        public System.Collections.Generic.List<KeyValuePair<string, string>> GetPreprocessorMacros() {
            System.Collections.Generic.List<KeyValuePair<string, string>> macros = new List<KeyValuePair<string, string>>();
            // Read all compiler options starting with "D " and split them up at '='
            foreach(string option in this.GetCompilerOptions()) {
                if (option.StartsWith("D ", true, System.Globalization.CultureInfo.InvariantCulture)) {
                    string macro = option.Substring(1);
                    if(option.Contains("=")) {
                        string[] split = macro.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        string key = split[0];
                        // Handle a macro without any value
                        if (split.Length == 2) {
                            string value = split[1];
                            macros.Add(new KeyValuePair<string, string>(key.Trim(), value.Trim()));
                        } else {
                            macros.Add(new KeyValuePair<string, string>(key.Trim(), null));
                        }
                    } else {
                        macros.Add(new KeyValuePair<string, string>(macro.Trim(), null));
                    }
                }
            }
            
            return macros;
        }
        
        /// <summary>
        /// Returns a list of C compiler options.
        /// </summary>
        /// <returns>Returns array of strings where each item holds a single option</returns>
        public string[] GetCompilerOptions() {
            // Return only compiler options from torneTec.
            string[] options = this.Compilers.FirstOrDefault(x => x.Vendor.Value != null && x.Vendor.Value.Equals(this.GetTorneTecVendorIdentifier(), StringComparison.InvariantCultureIgnoreCase))?.Options.Value?.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            
            // Remove whitespaces from spitted compiler options.
            if (options != null) {
                for (int i = 0; i < options.Length; i++) {
                    options[i] = options[i].Trim();
                }
                return options;
            } else {
                return new string[0];
            }
        }
        
        /// <summary>
        /// Returns the vendor identifier of torneTec GmbH as a string.
        /// </summary>
        /// <returns>Returns the torneTec vendor identifier</returns>
        public string GetTorneTecVendorIdentifier() {
            return "torneTec";
        }
        
        /// <summary>
        /// Initializes a new instance of class Implementation. Automatically sets the 'SHORT-NAME' property to a default value.
        /// </summary>
        /// <param name="owner">Sets Owner property of created element.</param>
        [GeneratedCode("AR", "")]
        public Implementation(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// Gets a value of the default 'SHORT-NAME' property value for class Implementation.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Implementation";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of class Implementation.
        /// </summary>
        /// <param name="name">Sets SHORT-NAME property of created element.</param>
        /// <param name="owner">Sets Owner property of created element.</param>
        [GeneratedCode("AR", "")]
        public Implementation(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Element which should be copied.</param>
        /// <param name="newOwner">Object owner of new element.</param>
        /// <param name="copyProtocol">Protocol object containing copy states and data including additional copy methodology.</param>
        [GeneratedCode("AR", "")]
        protected Implementation(Implementation source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gets a descriptor for property BuildActionManifests.
        /// <para>This corresponds to the aggregation BUILD-ACTION-MANIFEST-REF-CONDITIONAL as attribute BuildActionManifestRefConditionals.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestRefConditional> BuildActionManifests
        {
            get
            {
                this.buildActionManifestsDescriptor = this.buildActionManifestsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestRefConditional, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionManifestRefConditional>();
                if (!this.buildActionManifestsDescriptor.IsInitialized)
                {
                    this.buildActionManifestsDescriptor.Initialize(this, BuildActionManifestsStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionManifestRefConditional(this), true, 0, 255, false);
                }
                return this.buildActionManifestsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property BuildActionManifests.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic BuildActionManifestsStatic
        {
            get
            {
                return ImplementationStatic.BuildActionManifests = ImplementationStatic.BuildActionManifests ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(BuildActionManifests));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property CodeDescriptors.
        /// <para>This corresponds to the aggregation CODE-DESCRIPTORS as attribute CodeDescriptors.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode> CodeDescriptors
        {
            get
            {
                this.codeDescriptorsDescriptor = this.codeDescriptorsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode, Code>();
                if (!this.codeDescriptorsDescriptor.IsInitialized)
                {
                    this.codeDescriptorsDescriptor.Initialize(this, CodeDescriptorsStatic, () => new Code(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "CodeDescriptor"), this), true, 0, 255, false);
                }
                return this.codeDescriptorsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property CodeDescriptors.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic CodeDescriptorsStatic
        {
            get
            {
                return ImplementationStatic.CodeDescriptors = ImplementationStatic.CodeDescriptors ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(CodeDescriptors));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property Compilers.
        /// <para>This corresponds to the aggregation COMPILERS as attribute Compilers.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICompiler> Compilers
        {
            get
            {
                this.compilersDescriptor = this.compilersDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICompiler, Compiler>();
                if (!this.compilersDescriptor.IsInitialized)
                {
                    this.compilersDescriptor.Initialize(this, CompilersStatic, () => new Compiler(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "Compiler"), this), true, 0, 255, false);
                }
                return this.compilersDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property Compilers.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic CompilersStatic
        {
            get
            {
                return ImplementationStatic.Compilers = ImplementationStatic.Compilers ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(Compilers));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property GeneratedArtifacts.
        /// <para>This corresponds to the aggregation GENERATED-ARTIFACT as attribute GeneratedArtifacts.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact> GeneratedArtifacts
        {
            get
            {
                this.generatedArtifactsDescriptor = this.generatedArtifactsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact>();
                if (!this.generatedArtifactsDescriptor.IsInitialized)
                {
                    this.generatedArtifactsDescriptor.Initialize(this, GeneratedArtifactsStatic, () => new DependencyOnArtifact(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "GeneratedArtifact"), this), true, 0, 255, false);
                }
                return this.generatedArtifactsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property GeneratedArtifacts.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic GeneratedArtifactsStatic
        {
            get
            {
                return ImplementationStatic.GeneratedArtifacts = ImplementationStatic.GeneratedArtifacts ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(GeneratedArtifacts));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property HwElementRefs (attribute schema name: HW-ELEMENT-REFS, allowed target type: IHwElement / HW-ELEMENT).
        /// <para>atpSpliteable with multiple split.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> HwElementRefs
        {
            get
            {
                this.hwElementRefsDescriptor = this.hwElementRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement>();
                if (!this.hwElementRefsDescriptor.IsInitialized)
                {
                    this.hwElementRefsDescriptor.Initialize(this, HwElementRefsStatic, true, 0, 255, false, false, false);
                }
                return this.hwElementRefsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property HwElementRefs.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic HwElementRefsStatic
        {
            get
            {
                return ImplementationStatic.HwElementRefs = ImplementationStatic.HwElementRefs ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(HwElementRefs));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property Linkers.
        /// <para>This corresponds to the aggregation LINKERS as attribute Linkers.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ILinker> Linkers
        {
            get
            {
                this.linkersDescriptor = this.linkersDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ILinker, Linker>();
                if (!this.linkersDescriptor.IsInitialized)
                {
                    this.linkersDescriptor.Initialize(this, LinkersStatic, () => new Linker(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "Linker"), this), true, 0, 255, false);
                }
                return this.linkersDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property Linkers.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic LinkersStatic
        {
            get
            {
                return ImplementationStatic.Linkers = ImplementationStatic.Linkers ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(Linkers));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property McSupport.
        /// <para>This corresponds to the aggregation MC-SUPPORT as attribute McSupport.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcSupportData> McSupport
        {
            get
            {
                this.mcSupportDescriptor = this.mcSupportDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcSupportData, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.McSupportData>();
                if (!this.mcSupportDescriptor.IsInitialized)
                {
                    this.mcSupportDescriptor.Initialize(this, McSupportStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.McSupportData(this), true, false);
                }
                return this.mcSupportDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property McSupport.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic McSupportStatic
        {
            get
            {
                return ImplementationStatic.McSupport = ImplementationStatic.McSupport ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic(nameof(McSupport));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property ProgrammingLanguage.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ProgramminglanguageEnum> ProgrammingLanguage
        {
            get
            {
                this.programmingLanguageDescriptor = this.programmingLanguageDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ProgramminglanguageEnum>();
                if (!this.programmingLanguageDescriptor.IsInitialized)
                {
                    this.programmingLanguageDescriptor.Initialize(this, ProgrammingLanguageStatic, true, false);
                }
                return this.programmingLanguageDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property ProgrammingLanguage.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ProgrammingLanguageStatic
        {
            get
            {
                return ImplementationStatic.ProgrammingLanguage = ImplementationStatic.ProgrammingLanguage ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic(nameof(ProgrammingLanguage));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property RequiredArtifacts.
        /// <para>This corresponds to the aggregation REQUIRED-ARTIFACTS as attribute RequiredArtifacts.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact> RequiredArtifacts
        {
            get
            {
                this.requiredArtifactsDescriptor = this.requiredArtifactsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact>();
                if (!this.requiredArtifactsDescriptor.IsInitialized)
                {
                    this.requiredArtifactsDescriptor.Initialize(this, RequiredArtifactsStatic, () => new DependencyOnArtifact(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "RequiredArtifact"), this), true, 0, 255, false);
                }
                return this.requiredArtifactsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property RequiredArtifacts.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic RequiredArtifactsStatic
        {
            get
            {
                return ImplementationStatic.RequiredArtifacts = ImplementationStatic.RequiredArtifacts ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(RequiredArtifacts));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property RequiredGeneratorTools.
        /// <para>This corresponds to the aggregation REQUIRED-GENERATOR-TOOLS as attribute RequiredGeneratorTools.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact> RequiredGeneratorTools
        {
            get
            {
                this.requiredGeneratorToolsDescriptor = this.requiredGeneratorToolsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact, DependencyOnArtifact>();
                if (!this.requiredGeneratorToolsDescriptor.IsInitialized)
                {
                    this.requiredGeneratorToolsDescriptor.Initialize(this, RequiredGeneratorToolsStatic, () => new DependencyOnArtifact(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "RequiredGeneratorTool"), this), true, 0, 255, false);
                }
                return this.requiredGeneratorToolsDescriptor;
            }
        }

        /// <summary>
        /// Gets a static descriptor for property RequiredGeneratorTools.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic RequiredGeneratorToolsStatic
        {
            get
            {
                return ImplementationStatic.RequiredGeneratorTools = ImplementationStatic.RequiredGeneratorTools ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(RequiredGeneratorTools));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property ResourceConsumption.
        /// <para>This corresponds to the aggregation RESOURCE-CONSUMPTION as attribute ResourceConsumption.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IResourceConsumption> ResourceConsumption
        {
            get
            {
                this.resourceConsumptionDescriptor = this.resourceConsumptionDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IResourceConsumption, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption>();
                if (!this.resourceConsumptionDescriptor.IsInitialized)
                {
                    this.resourceConsumptionDescriptor.Initialize(this, ResourceConsumptionStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ResourceConsumption(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, nameof(ResourceConsumption)), this), true, false);
                }
                return this.resourceConsumptionDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property ResourceConsumption.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ResourceConsumptionStatic
        {
            get
            {
                return ImplementationStatic.ResourceConsumption = ImplementationStatic.ResourceConsumption ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic(nameof(ResourceConsumption));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property SwVersion (attribute schema name: SW-VERSION).
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> SwVersion
        {
            get
            {
                this.swVersionDescriptor = this.swVersionDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if (!this.swVersionDescriptor.IsInitialized)
                {
                    this.swVersionDescriptor.Initialize(this, SwVersionStatic, true, false, (value) => torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
                }
                return this.swVersionDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property SwVersion.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SwVersionStatic
        {
            get
            {
                return ImplementationStatic.SwVersion = ImplementationStatic.SwVersion ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic(nameof(SwVersion));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property SwcBswMappingRef.
        /// <para>atpSpliteable with multiple split.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappingRef
        {
            get
            {
                this.swcBswMappingRefDescriptor = this.swcBswMappingRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping>();
                if (!this.swcBswMappingRefDescriptor.IsInitialized)
                {
                    this.swcBswMappingRefDescriptor.Initialize(this, SwcBswMappingRefStatic, true, false, false, false);
                }
                return this.swcBswMappingRefDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property SwcBswMappingRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic SwcBswMappingRefStatic
        {
            get
            {
                return ImplementationStatic.SwcBswMappingRef = ImplementationStatic.SwcBswMappingRef ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic(nameof(SwcBswMappingRef));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property UsedCodeGenerator.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> UsedCodeGenerator
        {
            get
            {
                this.usedCodeGeneratorDescriptor = this.usedCodeGeneratorDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if (!this.usedCodeGeneratorDescriptor.IsInitialized)
                {
                    this.usedCodeGeneratorDescriptor.Initialize(this, UsedCodeGeneratorStatic, true, false);
                }
                return this.usedCodeGeneratorDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property UsedCodeGenerator.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic UsedCodeGeneratorStatic
        {
            get
            {
                return ImplementationStatic.UsedCodeGenerator = ImplementationStatic.UsedCodeGenerator ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic(nameof(UsedCodeGenerator));
            }
        }
        
        /// <summary>
        /// Gets a descriptor for property VendorId (attribute schema name: VENDOR-ID).
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> VendorId
        {
            get
            {
                this.vendorIdDescriptor = this.vendorIdDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>();
                if (!this.vendorIdDescriptor.IsInitialized)
                {
                    this.vendorIdDescriptor.Initialize(this, VendorIdStatic, true, false);
                }
                return this.vendorIdDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a static descriptor for property VendorId.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic VendorIdStatic
        {
            get
            {
                return ImplementationStatic.VendorId = ImplementationStatic.VendorId ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic(nameof(VendorId));
            }
        }
        
        /// <summary>
        /// Returns all splittable descendant child elements of this element.
        /// </summary>
        /// <returns>List of splittable child elements.</returns>
        public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable> GetSplittables()
        {
            if (this.IsSplitable)
            {
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable temp in base.GetSplittables())
                {
                    yield return temp;
                }
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable temp in this.BuildActionManifests)
                {
                    yield return temp;
                }
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable temp in this.GeneratedArtifacts)
                {
                    yield return temp;
                }
                if (this.McSupport.Value != null)
                {
                    yield return this.McSupport.Value;
                }
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable temp in this.RequiredArtifacts)
                {
                    yield return temp;
                }
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable temp in this.RequiredGeneratorTools)
                {
                    yield return temp;
                }
                if (this.ResourceConsumption.Value != null)
                {
                    yield return this.ResourceConsumption.Value;
                }
            }
        }
        
        /// <summary>
        /// Reads this element from a dedicated xml node in context of a given xml read protocol.
        /// </summary>
        /// <param name="node">Xml node of this element.</param>
        /// <param name="atElement">Number of read elements on an as-you-go basis.</param>
        /// <param name="protocol">Protocol to use during reading.</param>
        /// <param name="clearNonSplits">Flag forcing deletion of not touched (updated) sub elements.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement currentNode;
            if ((currentNode = node.Element(node.Name.Namespace + "BUILD-ACTION-MANIFESTS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(this.BuildActionManifests);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "BUILD-ACTION-MANIFEST-REF-CONDITIONAL"))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionManifestRefConditional.ParseSplitKey(this, childNode), ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.BuildActionManifests.AddNew(false);
                        referrables.AddSplittable((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.BuildActionManifests.IsDefaultSorting && ordinal != position)
                    {
                        if(this.BuildActionManifests.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestRefConditional)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if ((protocol.ImportMode() || !this.IsSplitable))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.BuildActionManifests);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "CODE-DESCRIPTORS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeReferrable(this.CodeDescriptors);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "CODE"))
                {
                    string elementName = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(elementName, ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.CodeDescriptors.AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddReferrable((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.CodeDescriptors.IsDefaultSorting && ordinal != position)
                    {
                        if (this.CodeDescriptors.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if (clearNonSplits)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.CodeDescriptors);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "COMPILERS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeReferrable(this.Compilers);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "COMPILER"))
                {
                    string elementName = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(elementName, ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Compilers.AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddReferrable((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.Compilers.IsDefaultSorting && ordinal != position)
                    {
                        if (this.Compilers.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICompiler)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if (clearNonSplits)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.Compilers);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "GENERATED-ARTIFACTS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(this.GeneratedArtifacts);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "DEPENDENCY-ON-ARTIFACT"))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.DependencyOnArtifact.ParseSplitKey(this, childNode), ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.GeneratedArtifacts.AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddSplittable((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.GeneratedArtifacts.IsDefaultSorting && ordinal != position)
                    {
                        if (this.GeneratedArtifacts.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if ((protocol.ImportMode() || !this.IsSplitable))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.GeneratedArtifacts);
            }
            if (clearNonSplits)
            {
                this.HwElementRefs.Clear();
            }
            if ((currentNode = node.Element(node.Name.Namespace + "HW-ELEMENT-REFS")) != null)
            {
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "HW-ELEMENT-REF"))
                {
                    var reference = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childNode, out var description, out var xmlTargetPath, out var targetType, out var targetContext);
                    this.HwElementRefs.Add(reference, description, xmlTargetPath, targetType, targetContext);
                }
            }
            if ((currentNode = node.Element(node.Name.Namespace + "LINKERS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeReferrable(this.Linkers);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "LINKER"))
                {
                    string elementName = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(elementName, ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Linkers.AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddReferrable((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.Linkers.IsDefaultSorting && ordinal != position)
                    {
                        if (this.Linkers.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ILinker)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if (clearNonSplits)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.Linkers);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "MC-SUPPORT")) != null)
            {
                string _McSupportOldSplitKey = this.McSupport.Value?.SplitKey();
                if (this.McSupport.Value == null)
                {
                    this.McSupport.SetNew(false);
                }
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.McSupport.Value).ReadFromXml(currentNode, ref atElement, protocol);
                protocol.ReportSinglePropertyMultiplicity(_McSupportOldSplitKey, (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)this.McSupport.Value, ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor)this.McSupport).PropertyName);
            }
            else if ((protocol.ImportMode() || !this.IsSplitable))
            {
                if (this.McSupport.Value != null)
                {
                    this.McSupport.Clear();
                }
            }
            if ((currentNode = node.Element(node.Name.Namespace + "PROGRAMMING-LANGUAGE")) != null)
            {
                switch (currentNode.Value)
                {
                    case "C":
                    {
                        this.ProgrammingLanguage.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.C);
                        break;
                    }
                    case "CPP":
                    {
                        this.ProgrammingLanguage.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.CPP);
                        break;
                    }
                    case "JAVA":
                    {
                        this.ProgrammingLanguage.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.JAVA);
                        break;
                    }
                }
            }
            else if (clearNonSplits)
            {
                this.ProgrammingLanguage.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.Unknown);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "REQUIRED-ARTIFACTS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(this.RequiredArtifacts);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "DEPENDENCY-ON-ARTIFACT"))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.DependencyOnArtifact.ParseSplitKey(this, childNode), ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.RequiredArtifacts.AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddSplittable((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.RequiredArtifacts.IsDefaultSorting && ordinal != position)
                    {
                        if (this.RequiredArtifacts.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if ((protocol.ImportMode() || !this.IsSplitable))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.RequiredArtifacts);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "REQUIRED-GENERATOR-TOOLS")) != null)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary referrables = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(this.RequiredGeneratorTools);
                int ordinal = 0;
                int position = 0;
                foreach (System.Xml.Linq.XElement childNode in currentNode.Elements(currentNode.Name.Namespace + "DEPENDENCY-ON-ARTIFACT"))
                {
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject item = referrables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.DependencyOnArtifact.ParseSplitKey(this, childNode), ref position);
                    if (item == null)
                    {
                        item = (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.RequiredGeneratorTools .AddNew(false);
                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)item).Uuid.Set(null);
                        referrables.AddSplittable((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(childNode, ref atElement, protocol);
                    if (!this.RequiredGeneratorTools.IsDefaultSorting && ordinal != position)
                    {
                        if (this.RequiredGeneratorTools.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact)(item)), ordinal))
                        {
                            referrables.Move(position, ordinal);
                        }
                    }
                    ordinal++;
                }
            }
            if ((protocol.ImportMode() || !this.IsSplitable))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.RequiredGeneratorTools);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "RESOURCE-CONSUMPTION")) != null)
            {
                string _ResourceConsumptionOldSplitKey = this.ResourceConsumption.Value?.SplitKey();
                if (this.ResourceConsumption.Value == null)
                {
                    this.ResourceConsumption.SetNew(false);
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)this.ResourceConsumption.Value).Uuid.Set(null);
                }
                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.ResourceConsumption.Value).ReadFromXml(currentNode, ref atElement, protocol);
                protocol.ReportSinglePropertyMultiplicity(_ResourceConsumptionOldSplitKey, (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier)this.ResourceConsumption.Value, ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor)this.ResourceConsumption).PropertyName);
            }
            else if ((protocol.ImportMode() || !this.IsSplitable))
            {
                if (this.ResourceConsumption.Value != null)
                {
                    this.ResourceConsumption.Clear();
                }
            }
            if ((currentNode = node.Element(node.Name.Namespace + "SW-VERSION")) != null)
            {
                this.SwVersion.Set(currentNode.Value == String.Empty ? null : currentNode.Value);
            }
            else if (clearNonSplits)
            {
                this.SwVersion.Set(null);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "SWC-BSW-MAPPING-REF")) != null)
            {
                var reference = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(currentNode, out var description, out var xmlTargetPath, out var targetType, out var targetContext);
                this.SwcBswMappingRef.Set(reference, description, xmlTargetPath, targetType, targetContext);
            }
            else if (clearNonSplits)
            {
                if (this.SwcBswMappingRef.Value != null)
                {
                    this.SwcBswMappingRef.Clear();
                }
            }
            if ((currentNode = node.Element(node.Name.Namespace + "USED-CODE-GENERATOR")) != null)
            {
                this.UsedCodeGenerator.Set(currentNode.Value == String.Empty ? null : currentNode.Value);
            }
            else if (clearNonSplits)
            {
                this.UsedCodeGenerator.Set(null);
            }
            if ((currentNode = node.Element(node.Name.Namespace + "VENDOR-ID")) != null)
            {
                this.VendorId.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(currentNode, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    this.VendorId.Set(null);
                }
            }
        }
        
        /// <summary>
        /// Writes the content of this element to the given xml element.
        /// </summary>
        /// <param name="writer">Xml writer to use.</param>
        /// <param name="autosarProjectFile">Autosar project file to write this element to.</param>
        /// <param name="writeNonSplits">Option to write non splittable elements or not.</param>
        /// <param name="splitKeyList">Option to indicate which elements should be splitted.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.BuildActionManifests.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.BuildActionManifests.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("BUILD-ACTION-MANIFESTS");
                    foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.IBuildActionManifestRefConditional current in this.BuildActionManifests)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || current.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("BUILD-ACTION-MANIFEST-REF-CONDITIONAL");
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.CodeDescriptors.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("CODE-DESCRIPTORS");
                foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode current in this.CodeDescriptors)
                {
                    writer.WriteStartElement("CODE");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.Compilers.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("COMPILERS");
                foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICompiler current in this.Compilers)
                {
                    writer.WriteStartElement("COMPILER");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.GeneratedArtifacts.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.GeneratedArtifacts.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("GENERATED-ARTIFACTS");
                    foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact current in this.GeneratedArtifacts)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || current.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.HwElementRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HwElementRefs)))
                {
                    writer.WriteStartElement("HW-ELEMENT-REFS");
                    foreach (var current in this.HwElementRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(current.ExportInformation.Path))
                        {
                            torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, current, "HW-ELEMENT-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.Linkers.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("LINKERS");
                foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ILinker current in this.Linkers)
                {
                    writer.WriteStartElement("LINKER");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.McSupport.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.McSupport.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("MC-SUPPORT");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(this.McSupport.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits)
            {
                switch (this.ProgrammingLanguage.Value)
                {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.C:
                    {
                        writer.WriteElementString("PROGRAMMING-LANGUAGE", "C");
                        break;
                    }
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.CPP:
                    {
                        writer.WriteElementString("PROGRAMMING-LANGUAGE", "CPP");
                        break;
                    }
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.JAVA:
                    {
                        writer.WriteElementString("PROGRAMMING-LANGUAGE", "JAVA");
                        break;
                    }
                }
            }
            if (this.RequiredArtifacts.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.RequiredArtifacts.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("REQUIRED-ARTIFACTS");
                    foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact current in this.RequiredArtifacts)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || current.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.RequiredGeneratorTools.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.RequiredGeneratorTools.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("REQUIRED-GENERATOR-TOOLS");
                    foreach (torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact current in this.RequiredGeneratorTools)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || current.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("DEPENDENCY-ON-ARTIFACT");
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(current)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.ResourceConsumption.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.ResourceConsumption.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("RESOURCE-CONSUMPTION");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(this.ResourceConsumption.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (string.IsNullOrEmpty(this.SwVersion.Value) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwVersion)))
                {
                    writer.WriteElementString("SW-VERSION", this.SwVersion.Value);
                }
            }
            if (string.IsNullOrEmpty(this.SwcBswMappingRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwcBswMappingRef)))
                {
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.SwcBswMappingRef.AUTOSARReference, "SWC-BSW-MAPPING-REF");
                }
            }
            if (string.IsNullOrEmpty(this.UsedCodeGenerator.Value) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UsedCodeGenerator)))
                {
                    writer.WriteElementString("USED-CODE-GENERATOR", this.UsedCodeGenerator.Value);
                }
            }
            if (this.VendorId.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("VENDOR-ID", this.VendorId.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }
        
        /// <summary>
        /// Protective method overloading NotifyOwnerAfterCollectionChanged from EntityBase.
        /// </summary>
        /// <param name="descriptor">Collection that raised the event.</param>
        /// <param name="action">Occured modification of Collection.</param>
        /// <param name="item">An item which is/was added or removed.</param>
        protected override void NotifyOwnerAfterCollectionChanged(torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            switch (action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                {
                    if ((descriptor == this.BuildActionManifests) || (descriptor == this.GeneratedArtifacts) || (descriptor == this.RequiredArtifacts) || (descriptor == this.RequiredGeneratorTools))
                    {
                        this.InternalFireStructureChangedToAutosarProjectFiles();
                    }
                    break;
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.CodeDescriptors))
            {
                this.CodeDescriptors.Clear();
            }

            if (!splitKeyList.Contains(this.Compilers))
            {
                this.Compilers.Clear();
            }

            if (!splitKeyList.Contains(this.HwElementRefs))
            {
                this.HwElementRefs.Clear();
            }

            if (!splitKeyList.Contains(this.Linkers))
            {
                this.Linkers.Clear();
            }

            if (!splitKeyList.Contains(this.ProgrammingLanguage))
            {
                this.ProgrammingLanguage.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.Unknown);
            }

            if (!splitKeyList.Contains(this.SwVersion))
            {
                this.SwVersion.Set(null);
            }

            if (!splitKeyList.Contains(this.SwcBswMappingRef))
            {
                this.SwcBswMappingRef.Clear();
            }

            if (!splitKeyList.Contains(this.UsedCodeGenerator))
            {
                this.UsedCodeGenerator.Set(null);
            }

            if (!splitKeyList.Contains(this.VendorId))
            {
                this.VendorId.Set(null);
            }
        }

        /// <summary>
        /// Method to determine whether this element has non split child elements.
        /// </summary>
        /// <param name="node">Xml node of this element.</param>
        /// <param name="splitKeyList">List of identifiers which contain all split childs.</param>
        /// <returns>True if this element has non split child elements.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            System.Xml.Linq.XElement currentNode;

            if ((!splitKeyList.Contains("CODE-DESCRIPTORS")) && (currentNode = node.Element(node.Name.Namespace + "CODE-DESCRIPTORS")) != null && !currentNode.IsEmpty)
            {
                return true;
            }

            if ((!splitKeyList.Contains("COMPILERS")) && (currentNode = node.Element(node.Name.Namespace + "COMPILERS")) != null && !currentNode.IsEmpty)
            {
                return true;
            }

            if ((!splitKeyList.Contains("HW-ELEMENT-REFS")) && (currentNode = node.Element(node.Name.Namespace + "HW-ELEMENT-REFS")) != null && !currentNode.IsEmpty)
            {
                return true;
            }

            if ((!splitKeyList.Contains("LINKERS")) && (currentNode = node.Element(node.Name.Namespace + "LINKERS")) != null && !currentNode.IsEmpty)
            {
                return true;
            }

            if ((splitKeyList.Contains("PROGRAMMING-LANGUAGE") == false) && node.Element(node.Name.Namespace + "PROGRAMMING-LANGUAGE") != null)
            {
                return true;
            }

            if ((splitKeyList.Contains("SW-VERSION") == false) && node.Element(node.Name.Namespace + "SW-VERSION") != null)
            {
                return true;
            }

            if ((splitKeyList.Contains("SWC-BSW-MAPPING-REF") == false) && node.Element(node.Name.Namespace + "SWC-BSW-MAPPING-REF") != null)
            {
                return true;
            }

            if ((splitKeyList.Contains("USED-CODE-GENERATOR") == false) && node.Element(node.Name.Namespace + "USED-CODE-GENERATOR") != null)
            {
                return true;
            }

            if ((splitKeyList.Contains("VENDOR-ID") == false) && node.Element(node.Name.Namespace + "VENDOR-ID") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.CodeDescriptors)) && this.CodeDescriptors.Any())
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.Compilers)) && this.Compilers.Any())
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.HwElementRefs)) && this.HwElementRefs.Any())
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.Linkers)) && this.Linkers.Any())
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.ProgrammingLanguage)) && this.ProgrammingLanguage.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ProgramminglanguageEnum.Unknown)
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.SwVersion)) && this.SwVersion.Value != null)
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.SwcBswMappingRef)) && this.SwcBswMappingRef.Value != null)
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.UsedCodeGenerator)) && this.UsedCodeGenerator.Value != null)
            {
                return true;
            }

            if ((!splitKeyList.Contains(this.VendorId)) && this.VendorId.Value.HasValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns list descriptors handling splittables of this element.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor temp in base.SplittableListDescriptors)
                {
                    yield return temp;
                }
                yield return this.BuildActionManifests;
                yield return this.GeneratedArtifacts;
                yield return this.RequiredArtifacts;
                yield return this.RequiredGeneratorTools;
            }
        }
    }
}
