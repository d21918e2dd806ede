namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// This class represents the ExecutionTime element of an Autosar file.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(IsReference=true)]
    [ContextIDAttribute(101, 700, 330)]
    public abstract class ExecutionTime : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IExecutionTime
    {
        /// <summary>
        /// Constructor of the ExecutionTime element. Created entity is new, instantiated without values.
        /// </summary>
        /// <param name="owner">Owner object of new ExecutionTime element.</param>
        [GeneratedCode("AR", "")]
        public ExecutionTime(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) 
            : this(ElementNameHelper.CreateNewDefaultName(owner , ExecutionTime.DefaultName), owner)
        {
        }

        /// <summary>
        /// This is the default value of the new ExecutionTime element.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ExecutionTime";
            }
        }

        /// <summary>
        /// Constructor of the ExecutionTime element. Created entity is new, instantiated without values.
        /// </summary>
        /// <param name="name">Given ShortName of new ExecutionTime element.</param>
        /// <param name="owner">Owner object of new ExecutionTime element.</param>
        [GeneratedCode("AR", "")]
        public ExecutionTime(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) 
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor that is called during the copy process.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="newOwner">The new owner object.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected ExecutionTime(ExecutionTime source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
      
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IExclusiveArea> exclusiveAreaRefDescriptor;

        /// <summary>
        /// Descriptor for the &lt;EXCLUSIVE-AREA-REF&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef
        {
            get
            {
                this.exclusiveAreaRefDescriptor = this.exclusiveAreaRefDescriptor ?? new ARPropertyDescriptor<IExclusiveArea>();
                if (!this.exclusiveAreaRefDescriptor.IsInitialized)
                {
                    this.exclusiveAreaRefDescriptor.Initialize(this, ExclusiveAreaRefStatic, true);
                }
                return this.exclusiveAreaRefDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;EXCLUSIVE-AREA-REF&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ExclusiveAreaRefStatic
        {
            get
            {
                return ExecutionTimeStatic.ExclusiveAreaRef ?? (ExecutionTimeStatic.ExclusiveAreaRef = new PropertyDescriptorStatic("ExclusiveAreaRef"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ExecutionTimeSubtypes.IExecutableEntityRef> executableEntityRefDescriptor;

        /// <summary>
        /// Descriptor for the &lt;EXECUTABLE-ENTITY-REF&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IExecutableEntityRef> ExecutableEntityRef
        {
            get
            {
                this.executableEntityRefDescriptor = this.executableEntityRefDescriptor ?? new ARPropertyDescriptor<IExecutableEntityRef>();
                if (!this.executableEntityRefDescriptor.IsInitialized)
                {
                    this.executableEntityRefDescriptor.Initialize(this, ExecutableEntityRefStatic, true);
                }
                return this.executableEntityRefDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;EXECUTABLE-ENTITY-REF&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ExecutableEntityRefStatic
        {
            get
            {
                return ExecutionTimeStatic.ExecutableEntityRef ?? (ExecutionTimeStatic.ExecutableEntityRef = new PropertyDescriptorStatic("ExecutableEntityRef"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IHardwareConfiguration,HardwareConfiguration> hardwareConfigurationDescriptor;

        /// <summary>
        /// Descriptor for the &lt;HARDWARE-CONFIGURATION&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
        {
            get
            {
                this.hardwareConfigurationDescriptor = this.hardwareConfigurationDescriptor ?? new CreateablePropertyDescriptor<IHardwareConfiguration,HardwareConfiguration>();
                if (!this.hardwareConfigurationDescriptor.IsInitialized)
                {
                    this.hardwareConfigurationDescriptor.Initialize(this, HardwareConfigurationStatic, () => new HardwareConfiguration(this), true, false);
                }
                return this.hardwareConfigurationDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;HARDWARE-CONFIGURATION&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic HardwareConfigurationStatic
        {
            get
            {
                return ExecutionTimeStatic.HardwareConfiguration ?? (ExecutionTimeStatic.HardwareConfiguration = new PropertyDescriptorStatic("HardwareConfiguration"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> hwElementRefDescriptor;

        /// <summary>
        /// Descriptor for the &lt;HW-ELEMENT-REF&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> HwElementRef
        {
            get
            {
                this.hwElementRefDescriptor = this.hwElementRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement>();
                if (!this.hwElementRefDescriptor.IsInitialized)
                {
                    this.hwElementRefDescriptor.Initialize(this, HwElementRefStatic, true);
                }
                return this.hwElementRefDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;HW-ELEMENT-REF&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic HwElementRefStatic
        {
            get
            {
                return ExecutionTimeStatic.HwElementRef ?? (ExecutionTimeStatic.HwElementRef = new PropertyDescriptorStatic("HwElementRef"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact> includedLibraryRefsDescriptor;

        /// <summary>
        /// Descriptor for the &lt;INCLUDED-LIBRARY-REFS&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact> IncludedLibraryRefs
        {
            get
            {
                this.includedLibraryRefsDescriptor = this.includedLibraryRefsDescriptor ?? new ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IDependencyOnArtifact>();
                if (!this.includedLibraryRefsDescriptor.IsInitialized)
                {
                    this.includedLibraryRefsDescriptor.Initialize(this, IncludedLibraryRefsStatic, true, 0, 255);
                }
                return this.includedLibraryRefsDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;INCLUDED-LIBRARY-REFS&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic IncludedLibraryRefsStatic
        {
            get
            {
                return ExecutionTimeStatic.IncludedLibraryRefs ?? (ExecutionTimeStatic.IncludedLibraryRefs = new ListDescriptorStatic("IncludedLibraryRefs"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IMemorySectionLocation,MemorySectionLocation> memorySectionLocationsDescriptor;

        /// <summary>
        /// Descriptor for the &lt;MEMORY-SECTION-LOCATIONS&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IMemorySectionLocation> MemorySectionLocations
        {
            get
            {
                this.memorySectionLocationsDescriptor = this.memorySectionLocationsDescriptor ?? new CreateableListDescriptor<IMemorySectionLocation,MemorySectionLocation>();
                if (!this.memorySectionLocationsDescriptor.IsInitialized)
                {
                    this.memorySectionLocationsDescriptor.Initialize(this, MemorySectionLocationsStatic, () => new MemorySectionLocation(this), true);
                }
                return this.memorySectionLocationsDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;MEMORY-SECTION-LOCATIONS&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic MemorySectionLocationsStatic
        {
            get
            {
                return ExecutionTimeStatic.MemorySectionLocations ?? (ExecutionTimeStatic.MemorySectionLocations = new ListDescriptorStatic("MemorySectionLocations"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ISoftwareContext,SoftwareContext> softwareContextDescriptor;

        /// <summary>
        /// Descriptor for the &lt;SOFTWARE-CONTEXT&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
        {
            get
            {
                this.softwareContextDescriptor = this.softwareContextDescriptor ?? new CreateablePropertyDescriptor<ISoftwareContext,SoftwareContext>();
                if (!this.softwareContextDescriptor.IsInitialized)
                {
                    this.softwareContextDescriptor.Initialize(this, SoftwareContextStatic, () => new SoftwareContext(this), true, false);
                }
                return this.softwareContextDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;SOFTWARE-CONTEXT&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SoftwareContextStatic
        {
            get
            {
                return ExecutionTimeStatic.SoftwareContext ?? (ExecutionTimeStatic.SoftwareContext = new PropertyDescriptorStatic("SoftwareContext"));
            }
        }

        [DataMember(EmitDefaultValue=false , IsRequired=false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Descriptor for the &lt;VARIATION-POINT&gt; element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Properties descriptor for the static properties of &lt;VARIATION-POINT&gt; property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return ExecutionTimeStatic.VariationPoint ?? (ExecutionTimeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

      
      /// <summary>
      /// Reads the element from XML.
      /// </summary>
      /// <param name="node">The XML node.</param>
      /// <param name="atElement">The actual element count.</param>
      /// <param name="protocol">The read protocol.</param>
      /// <param name="clearNonSplits">Indicator whether non splits should be cleared, when the data is not present in the given 
      /// XML structure</param>
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         int count = 0;
                  XElement exclusiveAreaRefXmlNode = node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REF");
         if (exclusiveAreaRefXmlNode != null)
         {
            string packageName;
            string shortName;
            uint? atPosition;
            string documentName;
            ExclusiveAreaRef.Set(XmlReaderHelper.ReadObjectReferenceContent(exclusiveAreaRefXmlNode, out packageName, out shortName, out atPosition, out documentName), packageName, shortName, atPosition, documentName);
         }
         else if (clearNonSplits && this.ExclusiveAreaRef.Value != null)
         {
            this.ExclusiveAreaRef.Clear();
         }
                  XElement executableEntityRefXmlNode = node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REF");
         if (executableEntityRefXmlNode != null)
         {
            string packageName;
            string shortName;
            uint? atPosition;
            string documentName;
            ExecutableEntityRef.Set(XmlReaderHelper.ReadObjectReferenceContent(executableEntityRefXmlNode, out packageName, out shortName, out atPosition, out documentName), packageName, shortName, atPosition, documentName);
         }
         else if (clearNonSplits && this.ExecutableEntityRef.Value != null)
         {
            this.ExecutableEntityRef.Clear();
         }
                  XElement hardwareConfigurationXmlNode = node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION");
         if (hardwareConfigurationXmlNode != null)
         {
            if (this.HardwareConfiguration.Value == null)
            {
            	this.HardwareConfiguration.SetNew(false);
            }
            ((ARObject)this.HardwareConfiguration.Value).ReadFromXml(hardwareConfigurationXmlNode, ref atElement, protocol);
         }
         else if (clearNonSplits && this.HardwareConfiguration.Value != null)
         {
            this.HardwareConfiguration.Clear();
         }
                  XElement hwElementRefXmlNode = node.Element(node.Name.Namespace + "HW-ELEMENT-REF");
         if (hwElementRefXmlNode != null)
         {
            string packageName;
            string shortName;
            uint? atPosition;
            string documentName;
            HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(hwElementRefXmlNode, out packageName, out shortName, out atPosition, out documentName), packageName, shortName, atPosition, documentName);
         }
         else if (clearNonSplits && this.HwElementRef.Value != null)
         {
            this.HwElementRef.Clear();
         }
            if (clearNonSplits)
            {
            this.IncludedLibraryRefs.Clear();
            }
         XElement includedLibraryRefsXmlNode = node.Element(node.Name.Namespace + "INCLUDED-LIBRARY-REFS");
         if (includedLibraryRefsXmlNode != null)
         {
            foreach (XElement includedLibraryRefXmlNode in includedLibraryRefsXmlNode.Elements(includedLibraryRefsXmlNode.Name.Namespace + "INCLUDED-LIBRARY-REF"))
            {
               string packageName;
               string shortName;
               uint? atPosition;
               string documentName;
               this.IncludedLibraryRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(includedLibraryRefXmlNode, out packageName, out shortName, out atPosition, out documentName), packageName, shortName, atPosition, documentName);
            }
         }
         XElement memorySectionLocationsXmlNode = node.Element(node.Name.Namespace + "MEMORY-SECTION-LOCATIONS");
         if (memorySectionLocationsXmlNode != null)
         {
            count = clearNonSplits ? 0 : this.MemorySectionLocations.Count;
            var memorySectionLocationXmlNodesList = memorySectionLocationsXmlNode.Elements(memorySectionLocationsXmlNode.Name.Namespace + "MEMORY-SECTION-LOCATION");
            foreach (XElement memorySectionLocationXmlNode in memorySectionLocationXmlNodesList)
            {
               if (this.MemorySectionLocations.Count == count)
               {
                  ((ARObject)this.MemorySectionLocations.AddNew(false)).ReadFromXml(memorySectionLocationXmlNode, ref atElement, protocol);
               }
               else
               {
                  ((ARObject)this.MemorySectionLocations.ElementAt(count)).ReadFromXml(memorySectionLocationXmlNode, ref atElement, protocol);
               }
               count++;
            }
         }
         if (clearNonSplits)
         {
         while (this.MemorySectionLocations.Count > count)
            {
            this.MemorySectionLocations.Last().Delete();
            }
         }
                  XElement softwareContextXmlNode = node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT");
         if (softwareContextXmlNode != null)
         {
            if (this.SoftwareContext.Value == null)
            {
            	this.SoftwareContext.SetNew(false);
            }
            ((ARObject)this.SoftwareContext.Value).ReadFromXml(softwareContextXmlNode, ref atElement, protocol);
         }
         else if (clearNonSplits && this.SoftwareContext.Value != null)
         {
            this.SoftwareContext.Clear();
         }
                  XElement variationPointXmlNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
         if (variationPointXmlNode != null)
         {
            if (this.VariationPoint.Value == null)
            {
            	this.VariationPoint.SetNew(false);
            }
            ((ARObject)this.VariationPoint.Value).ReadFromXml(variationPointXmlNode, ref atElement, protocol);
         }
         else if (clearNonSplits && this.VariationPoint.Value != null)
         {
            this.VariationPoint.Clear();
         }
         }

      /// <summary>
      /// Writes the element to XML.
      /// </summary>
      /// <param name="writer">The XML writer.</param>
      /// <param name="autosarProjectFile">The autosar project file that is used for splitting, null if no split is applied.</param>
      /// <param name="writeNonSplits">Indicator whether to write non splits.</param>
      /// <param name="splitKeyList">The split key list.</param>
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (!string.IsNullOrEmpty(ExclusiveAreaRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ExclusiveAreaRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, this.ExclusiveAreaRef.AUTOSARReference, "EXCLUSIVE-AREA-REF");
            }
         }
         if (!string.IsNullOrEmpty(ExecutableEntityRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ExecutableEntityRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, this.ExecutableEntityRef.AUTOSARReference, "EXECUTABLE-ENTITY-REF");
            }
         }
         if (this.HardwareConfiguration.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HardwareConfiguration)))
            {
               writer.WriteStartElement("HARDWARE-CONFIGURATION");
               this.HardwareConfiguration.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (!string.IsNullOrEmpty(HwElementRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HwElementRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, this.HwElementRef.AUTOSARReference, "HW-ELEMENT-REF");
            }
         }
         if (this.IncludedLibraryRefs.AUTOSARReferences.Any())
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.IncludedLibraryRefs)))
            {
               writer.WriteStartElement("INCLUDED-LIBRARY-REFS");
               foreach (ObjectReferenceState elementReference in this.IncludedLibraryRefs.AUTOSARReferences)
               {
                  if (!string.IsNullOrEmpty(elementReference.ExportInformation.Path))
                     {
                     XmlReaderHelper.WriteObjectReference(writer, elementReference, "INCLUDED-LIBRARY-REF");
                     }
               }
               writer.WriteEndElement();
            }
         }
         if (this.MemorySectionLocations.Count > 0 & writeNonSplits)
         {
            writer.WriteStartElement("MEMORY-SECTION-LOCATIONS");
            foreach (IMemorySectionLocation memorySectionLocation in this.MemorySectionLocations)
            {
               writer.WriteStartElement("MEMORY-SECTION-LOCATION");
               memorySectionLocation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
            writer.WriteEndElement();
         }
         if (this.SoftwareContext.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SoftwareContext)))
            {
               writer.WriteStartElement("SOFTWARE-CONTEXT");
               this.SoftwareContext.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (this.VariationPoint.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
            {
               writer.WriteStartElement("VARIATION-POINT");
               this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         }
      
      [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
       
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
      {
          get
          {
             this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
             if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
             {
                this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
             }
             return this.autosarProjectFileRefsDescriptor;
          }
      }
      
      /// <summary>
      /// Statics for AutosarProjectFileRefs
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
          get
          {
             return ExecutionTimeStatic.AutosarProjectFileRefs ?? (ExecutionTimeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
          }
      }
      
      [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;
      
      /// <summary>
      /// Statics for ActiveSplitCarrierRef
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
          get
          {
             return ExecutionTimeStatic.ActiveSplitCarrierRef ?? (ExecutionTimeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
          }
      }
      
      [DataMember(EmitDefaultValue=false , IsRequired=false , Order = 2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;
       
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
      {
          get
          {
             this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
             if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
             {
                this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
             }
             return this.mainSplitCarrierRefDescriptor;
          }
      }
      
      /// <summary>
      /// Statics for MainSplitCarrierRef
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
          get
          {
             return ExecutionTimeStatic.MainSplitCarrierRef ?? (ExecutionTimeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
          }
      }
      
      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
      
      /// <summary>
      /// Statics for ReadableSplitKey
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
          get
          {
             return ExecutionTimeStatic.ReadableSplitKey ?? (ExecutionTimeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
          }
      }
      
      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<System.Boolean> uniqueAutosarProjectFileAssignmentDescriptor;
       
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
          get
          {
             this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
             if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
             {
                this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
             }
             return this.uniqueAutosarProjectFileAssignmentDescriptor;
          }
      }
      
      /// <summary>
      /// Statics for UniqueAutosarProjectFileAssignment
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
          get
          {
             return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
          }
      }
      
      /// <summary>
      /// Returns all the autosar project file references that are containing this autosar object together with the content of this autosar object.
      /// </summary>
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
      /// Provides the information whether this Autosar object has a unique Autosar Project File assignment,
      /// meaning that only one Autosar Project File contains this Autosar object an its content.
      /// </summary>
      /// <returns>True if there is a unique assignment, false in all other cases (no assignment or more than one)</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
          return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }
      
      /// <summary>
      /// Returns true, if this element is assigned to a given Autosar File
      /// </summary>
      /// <param name="file">The Autosar File object to check.</param>
      /// <returns>True if the element belongs to the given file.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
          return GetAutosarProjectFileRefs().Contains(file);
      }
      
      /// <summary>
      /// Moves the autosar object from one Autosar file to another Autosar file.
      /// </summary>
      /// <param name="source">The Autosar File object that contains the Autosar Object before the move.</param>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
          Splittables.MoveToAutosarProjectFile(this, source, target);
      }
      
      /// <summary>
      /// Check whether autosar object can be moved from one Autosar file to another Autosar file.
      /// </summary>
      /// <param name="source">The Autosar File object that contains the Autosar Object before the move.</param>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         return Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }
      
      /// <summary>
      /// Moves the autosar object from its current Autosar file to the target Autosar file. Removes the reference to the current Autosar file and references the target Autosar file after the move.
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }
      
      /// <summary>
      /// Checks whether a move is possible.
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }
      
      /// <summary>
      /// Adds another Autosar Project File to an already existing Autosar object.
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
          Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
      }
      
      /// <summary>
      /// Checks whether the split is possible
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
          return Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }
      
      /// <summary>
      /// Provides the Autosar Project File to be used to store a new defined Autosar Object. This method is internally used when a new Autosar Object
      /// is defined by the user and has to be assigned to an Autosar Project File. The current Autosar Project File will be determined. If this Autosar Object doesn`t have
      /// any Autosar Project File assignment yet, the default Autosar Project File will be returned.
      /// </summary>
      /// <returns>The Autosar Project File for a new defined Autosar object.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
          return Splittables.GetAutosarProjectFileForNewSplittable(this);
      }
      
      /// <summary>
      /// Provides the Split Carrier object, the owner object of this Split Carrier object; null if there is no owner object or the owner is not a split carrier.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier
      {
          get
          {
              return Owner as ISplitCarrier;
          }
      }
      
      /// <summary>
      /// Adds a reference to an Autosar Project File to this Autosar object; internally used method
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
          AutosarProjectFileRefs.Add(target);
      }
      
      /// <summary>
      /// Removes a reference to an Autosar Project File; internally used method
      /// </summary>
      /// <param name="target">The Autosar File object that will contain the Autosar Object after the move has been performed.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
          AutosarProjectFileRefs.Remove(target);
      }
      
      /// <summary>
      /// Get References to Projectfiles; internal method
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
          return AutosarProjectFileRefs;
      }
      
      /// <summary>
      /// Initializes the Autosar Project File for a new defined element.
      /// </summary>
      /// <param name="suppressEvent">if set to <c>true</c> [suppress event].</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
          if (IsSplitable)
          {
              Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
          }
      }
      
      /// <summary>
      /// Notifies the Autosar project files that contain this element about its removal and deletes the element.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
          foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
          {
              file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
          }
          base.DeleteElement();
      }
      
      /// <summary>
      /// This method is invoked after a deep copy of an element in a copy protocol.
      /// </summary>
      /// <param name="copyProtocol">Copy protocol containing information about already copied content and rules for further copy processes.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
          base.InitializeAfterDeepCopy(copyProtocol);
          this.AutosarProjectFileRefs.Clear();
      }
      
      /// <summary>
      /// Stores the AutosarProjectFile assignment for the move operation and sets the new owner.
      /// </summary>
      /// <param name="value">The new owner.</param>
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
      /// Fires the StructureChanged event for all Autosar project files that contain this object.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
          if (IsSplitable)
          {
              Splittables.FireStructureChangedToAutosarProjectFiles(this);
          }
      }
      
      /// <summary>
      /// internal Method to delete/clear all non split properties
      /// </summary>
      /// <param name="splitKeyList">splitKeyList</param>
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ExclusiveAreaRef))
         {
            this.ExclusiveAreaRef.Clear();
         }
         if (!splitKeyList.Contains(ExecutableEntityRef))
         {
            this.ExecutableEntityRef.Clear();
         }
         if (!splitKeyList.Contains(HardwareConfiguration))
         {
            this.HardwareConfiguration.Clear();
         }
         if (!splitKeyList.Contains(HwElementRef))
         {
            this.HwElementRef.Clear();
         }
         if (!splitKeyList.Contains(IncludedLibraryRefs))
         {
            this.IncludedLibraryRefs.Clear();
         }
         if (!splitKeyList.Contains(MemorySectionLocations))
         {
            this.MemorySectionLocations.Clear();
         }
         if (!splitKeyList.Contains(SoftwareContext))
         {
            this.SoftwareContext.Clear();
         }
         if (!splitKeyList.Contains(VariationPoint))
         {
            this.VariationPoint.Clear();
         }
      }

      /// <summary>
      /// internal Method to check for non splits
      /// </summary>
      /// <param name="node">xml node</param>
      /// <param name="splitKeyList">splitKeyList</param>
      /// <returns>true if non split is present, otherwise false</returns>
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         if (!splitKeyList.Contains("EXCLUSIVE-AREA-REF") && node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REF") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("EXECUTABLE-ENTITY-REF") && node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REF") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("HARDWARE-CONFIGURATION") && node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("HW-ELEMENT-REF") && node.Element(node.Name.Namespace + "HW-ELEMENT-REF") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("INCLUDED-LIBRARY-REFS") && node.Element(node.Name.Namespace + "INCLUDED-LIBRARY-REFS") is XElement includedLibraryRefs && !includedLibraryRefs.IsEmpty)
         {
            return true;
         }
         if (!splitKeyList.Contains("MEMORY-SECTION-LOCATIONS") && node.Element(node.Name.Namespace + "MEMORY-SECTION-LOCATIONS") is XElement memorySectionLocations && !memorySectionLocations.IsEmpty)
         {
            return true;
         }
         if (!splitKeyList.Contains("SOFTWARE-CONTEXT") && node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT") != null)
         {
            return true;
         }
         if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// internal Method to check for non splits
      /// </summary>
      /// <param name="splitKeyList">splitKeyList</param>
      /// <returns>true if non split is present, otherwise false</returns>
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         if (!splitKeyList.Contains(ExclusiveAreaRef) && ExclusiveAreaRef.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(ExecutableEntityRef) && ExecutableEntityRef.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(HardwareConfiguration) && HardwareConfiguration.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(HwElementRef) && HwElementRef.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(IncludedLibraryRefs) && IncludedLibraryRefs.Any())
         {
            return true;
         }
         if (!splitKeyList.Contains(MemorySectionLocations) && MemorySectionLocations.Any())
         {
            return true;
         }
         if (!splitKeyList.Contains(SoftwareContext) && SoftwareContext.Value != null)
         {
            return true;
         }
         if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
         {
            return true;
         }
         return false;
      }
      

      /// <summary>
      /// Provides the information whether the element is splittable.
      /// </summary>
      /// <value>
      /// True if the element is splittable.</value>
      public override bool IsSplitable
      {
         get
         {
            return Owner is not null && ((BaseElement)Owner).IsSplitable;
         }
      }
      
      /// <summary>
      /// Fills the split key list. If overridden by derived classes, extends the list with properties (descriptors)
      /// which are mandatory during splitting.
      /// </summary>
      /// <param name="splitKeyList">The split key list.</param>
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(ShortName);
         splitKeyList.Add(VariationPoint);
      }
   }
}
