#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Specialized;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
    
#pragma warning restore 1591
    
    /// <summary>
    /// <para>
    /// Refer to the AUTOSAR specification chapters <see href="https://www.autosar.org/?tx_terfe_pi1[et_reference_id]=578607" target="_blank">Software stack and hardware mapping</see> and <see href="https://www.autosar.org/?tx_terfe_pi1[et_reference_id]=579175" target="_blank">Software usage resources</see> for more details about this entity.
    /// </para>
    /// <para>
    /// <img src="IM_StackUsage.png" />
    /// </para>
    /// <para>
    /// <img src="UC_StackUsage.png" />
    /// </para>
    /// <para>
    /// <img src="SA_StackUsage.png" />
    /// </para>
    /// <para>ZalmeRa.ecuResourceDescription Model</para>
    /// </summary>
    
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 345)]
	public abstract partial class StackUsage : Identifiable, IStackUsage
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		private ARPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef> executableEntityRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration> hardwareConfigurationDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> hwElementRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext> softwareContextDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="StackUsage"/> class. 
		/// </summary>
		/// <param name="owner">The new entity's owner.</param>
		[GeneratedCode("AR", "")]
		public StackUsage(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
			
		}
			
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "StackUsage";
			}
		}

		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="StackUsage"/> class. 
		/// </summary>
		/// <param name="name">The new entity's name.</param>
		/// <param name="owner">The new entity's owner.</param>
		[GeneratedCode("AR", "")]
		public StackUsage(string name, BaseElement owner) : base(name, owner)
		{
   		
		}
	
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="StackUsage"/> class.
		/// </summary>
		/// <param name="source">The source entity that should be copied.</param>
		/// <param name="newOwner">The new entity's owner.</param>
		/// <param name="copyProtocol">The copy protocol that is used to manage the references respectively the roots</param>
		[GeneratedCode("AR", "")]
		protected StackUsage(StackUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
  						
		}

        /// <summary>
        /// References to an executable entity and defines if it depends on a hardware element.
        ///
        /// </summary>
        [GeneratedCode("AR", "")]

		public IARPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef> ExecutableEntityRef
		{
			get
			{
				executableEntityRefDescriptor = executableEntityRefDescriptor ?? new ARPropertyDescriptor<StackUsageSubtypes.IExecutableEntityRef>();
				if ( !executableEntityRefDescriptor.IsInitialized)
				{
					executableEntityRefDescriptor.Initialize(this, ExecutableEntityRefStatic, true, false, false, false, null, null);
				}       
				return executableEntityRefDescriptor;				
			}
		}
		
		/// <summary>
		/// References to an executable entity and defines if it depends on a hardware element.
		/// </summary> 
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ExecutableEntityRefStatic
		{
			get
			{
				var descriptor = StackUsageStatic.ExecutableEntityRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("ExecutableEntityRef");
					StackUsageStatic.ExecutableEntityRef = descriptor;
				}
				return descriptor;
			}
    	}	
    	
    	/// <summary>
        /// This is used if this <see cref="StackUsage"/> uses a <see cref="HardwareConfiguration"/> that contains additional information.
        /// </summary>
        [GeneratedCode("AR", "")]

		public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
		{
			get
			{
				hardwareConfigurationDescriptor = hardwareConfigurationDescriptor ?? new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>();
				if ( !hardwareConfigurationDescriptor.IsInitialized)
				{
					hardwareConfigurationDescriptor.Initialize(this, HardwareConfigurationStatic, () => new HardwareConfiguration(this), true, false, null, null);
				}       
				return hardwareConfigurationDescriptor;				
			}
		}
		
		/// <summary>
		/// This is used if this <see cref="StackUsage"/> uses a <see cref="HardwareConfiguration"/> that contains additional information. 
		/// </summary> 
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic HardwareConfigurationStatic
		{
			get
			{
				var descriptor = StackUsageStatic.HardwareConfiguration;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("HardwareConfiguration");
					StackUsageStatic.HardwareConfiguration = descriptor;
				}
				return descriptor;
			}
    	}	
    	
    	/// <summary>
        /// This is used if this <see cref="StackUsage"/> uses the underlying Hardware <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement"/>.
        /// </summary>
        [GeneratedCode("AR", "")]

		public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> HwElementRef
		{
			get
			{
				hwElementRefDescriptor = hwElementRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement>();
				if ( !hwElementRefDescriptor.IsInitialized)
				{
					hwElementRefDescriptor.Initialize(this, HwElementRefStatic, true, false, false, false, null, null);
				}       
				return hwElementRefDescriptor;				
			}
		}
		
		/// <summary>
		/// This is used if this <see cref="StackUsage"/> uses the underlying Hardware <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement"/>. 
		/// </summary> 
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic HwElementRefStatic
		{
			get
			{
				var descriptor = StackUsageStatic.HwElementRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("HwElementRef");
					StackUsageStatic.HwElementRef = descriptor;
				}
				return descriptor;
			}
    	}	
    	
    	/// <summary>
        /// This contains a specification of the context in which the code is built.
        /// </summary>
        [GeneratedCode("AR", "")]

		public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
		{
			get
			{
				softwareContextDescriptor = softwareContextDescriptor ?? new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>();
				if ( !softwareContextDescriptor.IsInitialized)
				{
					softwareContextDescriptor.Initialize(this, SoftwareContextStatic, () => new SoftwareContext(this), true, false, null, null);
				}       
				return softwareContextDescriptor;				
			}
		}
		
		/// <summary>
		/// This contains a specification of the context in which the code is built. 
		/// </summary> 
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SoftwareContextStatic
		{
			get
			{
				var descriptor = StackUsageStatic.SoftwareContext;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("SoftwareContext");
					StackUsageStatic.SoftwareContext = descriptor;
				}
				return descriptor;
			}
    	}	
    	
    	/// <summary>
        /// Stores all data needed for handling post-build variants (e.g. by referencing <c>VariationPointProxy</c>s).
        /// </summary>
        [GeneratedCode("AR", "")]

		public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
				if ( !variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
				}       
				return variationPointDescriptor;				
			}
		}
		
		/// <summary>
		/// Stores all data needed for handling post-build variants (e.g. by referencing <c>VariationPointProxy</c>s). 
		/// </summary> 
        /// <feature place="core" />
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				var descriptor = StackUsageStatic.VariationPoint;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("VariationPoint");
					StackUsageStatic.VariationPoint = descriptor;
				}
				return descriptor;
			}
    	}	
		/// <summary>
		/// This function reads the data from an xml node and writes them to the members of this entity.
		/// </summary>
		/// <remarks>
		/// This function is meant for internal use only.
		/// </remarks>
		/// <param name="node">The xml node from which the entity is read.</param>
		/// <param name="atElement">The counter how many elements were read.</param>
		/// <param name="protocol">The <see cref="XmlReadProtocol"/> for registered external readers.</param>
		/// <param name="clearNonSplits">If true, all properties and fields that are marked as <see cref="NonSplitAttribute"> NonSplit </see> are cleared before reading.</param>
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
  		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

   			XElement xEle;
  			xEle = node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REF");
 			if (xEle != null)
			{
			   		string __value;
   					string __propertyName;
   					uint? __position;
				    string __refType;
					ExecutableEntityRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xEle, out __value, out __propertyName, out __position, out __refType), __value, __propertyName, __position, __refType);
			}
			else if (clearNonSplits && ExecutableEntityRef.Value != null)
			{
				ExecutableEntityRef.Clear();
			}
			
  			xEle = node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION");
 			if (xEle != null)
			{
				if (this.HardwareConfiguration.Value == null)
				{
					this.HardwareConfiguration.SetNew(false);
				}
				((HardwareConfiguration)this.HardwareConfiguration.Value).ReadFromXml(xEle, ref atElement, protocol,true);
			}
			else if (clearNonSplits && this.HardwareConfiguration.Value != null)
			{
	   				this.HardwareConfiguration.Clear();
    		}
			
  			xEle = node.Element(node.Name.Namespace + "HW-ELEMENT-REF");
 			if (xEle != null)
			{
			   		string __value;
   					string __propertyName;
   					uint? __position;
				    string __refType;
					HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xEle, out __value, out __propertyName, out __position, out __refType), __value, __propertyName, __position, __refType);
			}
			else if (clearNonSplits && HwElementRef.Value != null)
			{
				HwElementRef.Clear();
			}
			
  			xEle = node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT");
 			if (xEle != null)
			{
				if (this.SoftwareContext.Value == null)
				{
					this.SoftwareContext.SetNew(false);
				}
				((SoftwareContext)this.SoftwareContext.Value).ReadFromXml(xEle, ref atElement, protocol,true);
			}
			else if (clearNonSplits && this.SoftwareContext.Value != null)
			{
	   				this.SoftwareContext.Clear();
    		}
			
  			xEle = node.Element(node.Name.Namespace + "VARIATION-POINT");
 			if (xEle != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint)VariationPoint.Value).ReadFromXml(xEle, ref atElement, protocol,true); 
				return;
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
	   				VariationPoint.Clear();
    		}
			 
  	    }

		#region internal data handling for xml

#pragma warning disable 1591
        [GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{ 
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(ExecutableEntityRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ExecutableEntityRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, ExecutableEntityRef.AUTOSARReference, "EXECUTABLE-ENTITY-REF");
				}
			}

			if (this.HardwareConfiguration.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(HardwareConfiguration)))
				{
					writer.WriteStartElement("HARDWARE-CONFIGURATION");
					this.HardwareConfiguration.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (!string.IsNullOrEmpty(HwElementRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(HwElementRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, HwElementRef.AUTOSARReference, "HW-ELEMENT-REF");
				}
			}

			if (this.SoftwareContext.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SoftwareContext)))
				{
					writer.WriteStartElement("SOFTWARE-CONTEXT");
					this.SoftwareContext.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

		}
#pragma warning restore 1591
   
		#endregion

        #region Splittable - IAutosarProjectFile related implementations 
        /// <summary>
        /// Returns the list descriptor <see cref="IListDescriptorStatic"/> that holds the information about all <see cref="IAutosarProjectFile"/>s.
        /// </summary>
        /// <remarks>
        /// This merely should be used in descriptors and property changed event handling. 
        /// </remarks>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get 
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{     
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
				}  
				return autosarProjectFileRefsDescriptor;
			}
        }

		/// <summary>
		/// Returns the static property descriptor for the list of <see cref="IAutosarProjectFile"/>s.
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				var descriptor = StackUsageStatic.AutosarProjectFileRefs;
				if (descriptor == null)
				{
					descriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
					StackUsageStatic.AutosarProjectFileRefs = descriptor;
				}
				return descriptor;
			}
		}

		/// <summary>
		/// Returns the static property descriptor for the <see cref="IAutosarProjectFile"/> with the generic reference to it.
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				var descriptor = StackUsageStatic.ActiveSplitCarrierRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					StackUsageStatic.ActiveSplitCarrierRef = descriptor;
				}
				return descriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="IAutosarProjectFile"/> that contains the main part of this <see cref="ISplittable"/>.
		/// </summary>
		/// <remarks>If a element of split carrier is created after 'deferred' loading or if no proper place of split carrier is available in the user interface, the element is assigned to the main split carrier.
		/// The main split carrier is as build-in split carrier not movable or removeable</remarks>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get 
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
			return mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Returns the property descriptor for the <see cref="IAutosarProjectFile"/> that contains the main part of this <see cref="ISplittable"/>.
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				var descriptor = StackUsageStatic.MainSplitCarrierRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
					StackUsageStatic.MainSplitCarrierRef = descriptor;
				}
				return descriptor;
			}
		}

		/// <summary>
		/// Returns the static property descriptor for the <see cref="ISplitKey"/> of a readable split.
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				var descriptor = StackUsageStatic.ReadableSplitKey;
				if (descriptor == null)
				{
					descriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					StackUsageStatic.ReadableSplitKey = descriptor;
				}
				return descriptor;
			}
		}

	    /// <summary>
	    /// Returns the property descriptor whether the item is assigned to at most one file.
	    /// </summary>
        /// <feature place="core" /> 
	    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
	    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get 
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Returns the static property descriptor for the assignment to at most one file.
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get 
			{
				var descriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (descriptor == null)
				{
					descriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
				}
				return descriptor; 
			}
		}

		/// <summary>
		/// See <see cref="ISplittable.GetAutosarProjectFileRefs()"/>.
		/// </summary>
		/// <value>All <see cref="IAutosarProjectFile"/>s this element is assigned to.</value>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}

			return base.GetAutosarProjectFileRefs();
		}
		
		/// <summary>
		/// Returns whether the data model element is assigned to exact one .arxml file.
		/// </summary>
		/// <returns>true if the data model element is assigned to exact one .arxml file. Otherwise false.</returns>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// See <see cref="ISplittable.BelongsToAutosarProjectFile(EntityFoundation.IAutosarProjectFile)"/>.
		/// </summary>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves this <see cref="ISplittable"/> from a <see cref="IAutosarProjectFile"/> to another <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="source">The <see cref="IAutosarProjectFile"/> from which this <see cref="ISplittable"/> should be removed.</param>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be added.</param>
        /// <feature place="core" />    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
            Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Checks if this <see cref="ISplittable"/> can be moved from a <see cref="IAutosarProjectFile"/> to another <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="source">The <see cref="IAutosarProjectFile"/> from which this <see cref="ISplittable"/> should be removed.</param>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be added.</param>
		/// <returns>true if the <see cref="ISplittable"/> can be moved. Otherwise false.</returns>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves this <see cref="ISplittable"/> only into an <see cref="IAutosarProjectFile"/>. Clears all assignments to <see cref="IAutosarProjectFile"/>s and adds assignment to <paramref name="target"/>.
		/// </summary>
		/// <param name="target">The new <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be moved.</param>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Checks if this <see cref="ISplittable"/> can be move to an <see cref="IAutosarProjectFile"/>. 
		/// </summary>
		/// <remarks>
		/// Checks if the <see cref="ISplittable"/> still has non split properties left.
		/// </remarks>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be moved.</param>
		/// <returns>true if the <see cref="ISplittable"/> can be moved. Otherwise false.</returns>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Adds a new <see cref="IAutosarProjectFile"/> reference to this <see cref="ISplittable"/>.
		/// </summary>
		/// <param name="target"> The <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be added.</param>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
		}

		/// <summary>
		/// Checks if this <see cref="ISplittable"/> can be added to an <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <remarks>
		/// It checks if <paramref name="target"/> is a <see cref="IAutosarProjectFile"/> and if <paramref name="target"/> already contains this <see cref="ISplittable"/>.
		/// </remarks>
		/// <param name="target"> The <see cref="IAutosarProjectFile"/> to which this <see cref="ISplittable"/> should be added.</param>
		/// <returns>true if the <see cref="ISplittable"/> can be added. Otherwise false.</returns>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Returns an <see cref="IAutosarProjectFile"/> for the creation of a new split.
		/// </summary>
		/// <returns> The <see cref="IAutosarProjectFile"/> for the new split.</returns>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		///  owner of this splittable, is it a splitCarrier
		/// </summary>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier { get { return Owner as ISplitCarrier; } }


		/// <summary>
		/// See <see cref="ISplittable.BareInternalSetAutosarProjectFileRef(IAutosarProjectFile)"/>.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> to which the <see cref="ISplittable"/> should be added.</param>
        /// <feature place="core" /> 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// See <see cref="ISplittable.BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile)"/>.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> from which the <see cref="ISplittable"/> should be removed.</param>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// See <see cref="ISplittable.BareInternalGetAutosarProjectFileRefs()"/>.
		/// </summary>
		/// <returns>All <see cref="IAutosarProjectFile"/>s to which the <see cref="ISplittable"/> is assigned.</returns>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>
		/// See <see cref="BaseElement.InitSplittableAutosarProjectFile"/>.
		/// </summary>
		/// <param name="suppressEvent"> True, if the event should be suppressed.</param>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if(IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// See <see cref="BaseElement.DeleteElement"/>.
		/// </summary>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var file in GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
#pragma warning disable 612
			base.DeleteElement();
#pragma warning restore 612
		}

		/// <summary>
		/// See <see cref="BaseElement.InitializeAfterDeepCopy(ICopyProtocol)"/>.
		/// </summary>
		/// <remarks>
		/// Clears all AutosarProjectFileRef properties.
		/// </remarks>
		/// <param name="copyProtocol"> The <see cref="ICopyProtocol"/> that manages the copying and relinking of copied <see cref="BaseElement"/>s.</param>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// See <see cref="BaseElement.TrySetOwner"/>.
		/// </summary>
		/// <param name="value"> The new owner <see cref="BaseElement"/>.</param>
		/// <returns>
		///Returns <see cref="ElementCheckResult"/> whether it is possible or not to set the owner
		/// </returns>
        /// <feature place="core" />
	    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && IsSplitable)
			{
				Splittables.StoreForMove(this);
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// See <see cref="BaseElement.InternalFireStructureChangedToAutosarProjectFiles"/>.
		/// </summary>
        /// <feature place="core" />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// See <see cref="ISplittable.InternalDeleteNonSplitProperties(HashSet{IBaseDescriptor})"/>.
		/// </summary>
        /// <feature place="core" />
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ExecutableEntityRef))
			{
				ExecutableEntityRef.Clear();
			}
			if (!splitKeyList.Contains(HardwareConfiguration))
			{
				HardwareConfiguration.Clear();
			}
			if (!splitKeyList.Contains(HwElementRef))
			{
				HwElementRef.Clear();
			}
			if (!splitKeyList.Contains(SoftwareContext))
			{
				SoftwareContext.Clear();
			}
			if (!splitKeyList.Contains(VariationPoint))
			{
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// Checks if the read node has non split properties.
		/// </summary>
		/// <param name="node">The xml node of the data model element</param>
		/// <param name="splitKeyList">List of split properties names</param>
		/// <returns>True, if the node has non split properties</returns>
        /// <feature place="core" />
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if ((!splitKeyList.Contains("EXECUTABLE-ENTITY-REF")) && (node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REF" ) != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("HARDWARE-CONFIGURATION")) && (node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION" ) != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("HW-ELEMENT-REF")) && (node.Element(node.Name.Namespace + "HW-ELEMENT-REF" ) != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("SOFTWARE-CONTEXT")) && (node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT" ) != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains("VARIATION-POINT")) && (node.Element(node.Name.Namespace + "VARIATION-POINT" ) != null))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks if the data model element has non split properties.
		/// </summary>
		/// <param name="splitKeyList">List of split properties names</param>
		/// <returns>true, if the data model element has non split properties</returns> 
        /// <feature place="core" /> 
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if ((!splitKeyList.Contains(ExecutableEntityRef)) && (ExecutableEntityRef.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(HardwareConfiguration)) && (HardwareConfiguration.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(HwElementRef)) && (HwElementRef.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(SoftwareContext)) && (SoftwareContext.Value != null))
			{
				return true;
			}

			if ((!splitKeyList.Contains(VariationPoint)) && (VariationPoint.Value != null))
			{
				return true;
			}

			return false;
		}

		///<summary>
		/// Returns if this element is splitable
		/// </summary>
		/// <value>true, if element is splitable</value> 
        /// <feature place="core" />
		public override bool IsSplitable
		{
			get { return Owner != null && ((BaseElement)Owner).IsSplitable; }
		}

		/// <summary>
		/// Fills list with names of the split properties
		/// </summary>
		/// <param name = "splitKeyList">List that should have been filled </param>
        /// <feature place="core" />
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		#endregion
	}
}
#pragma warning restore 1591
