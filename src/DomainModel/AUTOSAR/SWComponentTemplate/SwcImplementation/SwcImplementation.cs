namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Windows.Interop;
    
    
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    
    using AR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
    
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 348)]
    public class SwcImplementation : 
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.Implementation, 
        ISwcImplementation
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=(System.Int32.MaxValue - 3))]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> behaviorRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IPerInstanceMemorySize, PerInstanceMemorySize> perInstanceMemorySizesDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<String> requiredRteVendorDescriptor;
        
        protected override void Configure()
        {
            base.Configure();
            this.ProgrammingLanguage.Set(AR.CommonStructure.Implementation.ProgramminglanguageEnum.PROGRAMMING_LANGUAGE_C);
            this.SwVersion.Set("1.0.0.0");
            this.ResourceConsumption.SetNew(true);
        }
        
        /// <summary>
        /// Returns the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior"/> from <see cref="BehaviorRef"/>. This method overrides <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.Implementation.GetInternalBehavior"/>.
        /// </summary>
        /// <returns> Returns the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior"/> from <see cref="BehaviorRef"/>. This method overrides <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.Implementation.GetInternalBehavior"/>.</returns> 
        public override AR.CommonStructure.InternalBehavior.IInternalBehavior GetInternalBehavior()
        {
            return this.BehaviorRef.Value;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwcImplementation"/> class with the given owner.
        /// </summary>
        /// <param name="owner"> The owner of the instance of the <see cref="SwcImplementation"/> class. <remarks> The new element will be initialized with the default name (as returned by <see cref="DefaultName"/>) and the given owner.</remarks></param> 
        [GeneratedCode("AR", "")]
        public SwcImplementation(BaseElement owner) : this(EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// Returns the ARText default name of the element type.
        /// </summary>
        /// <value>Returns the text "SwcImplementation".</value> 
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SwcImplementation";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcImplementation"/> class with the given name and owner.
        /// </summary>
        /// <param name="name"> Name of the new element. </param>
        /// <param name="owner"> The owner of the instance of the <see cref="SwcImplementation"/> class. </param> 
        [GeneratedCode("AR", "")]
        public SwcImplementation(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwcImplementation"/> class, that is a copy of the given source.
        /// </summary>
        /// <param name="source"> The element to copy. </param>
        /// <param name="newOwner"> Specifies the owner for the new element. </param>
        /// <param name="copyProtocol"> Specifies the copy protocol to apply during copying.</param> 
        [GeneratedCode("AR", "")]
        protected SwcImplementation(SwcImplementation source, IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        #region Class implementation: BehaviorRef
        
        /// <returns> Property descriptor containing the <see cref="BehaviorRef"/> property.</returns> 
        /// <summary>
        /// <para>Gets the attribute property <c>BehaviorRef</c>.</para>
        /// <para>Specifies the <see cref="SwcInternalBehavior"/> that contains the behavior of the software-component that owns this implementation of a <see cref="AtomicSwComponentType"/> (<see cref="SwcImplementation"/>).</para>
        /// </summary>
        /// <value> Property descriptor containing the <see cref="BehaviorRef"/> property.</value> 
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<AR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> BehaviorRef
        {
            get
            {
                this.behaviorRefDescriptor = this.behaviorRefDescriptor ?? new ARPropertyDescriptor<AR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>();
                if (this.behaviorRefDescriptor.IsInitialized == false)
                {
                    this.behaviorRefDescriptor.Initialize(this, BehaviorRefStatic, true, false, false);
                }

                return this.behaviorRefDescriptor;
            }
        }

        /// <returns> Static property descriptor for <see cref="SwcImplementation.BehaviorRef"/> property.</returns> 
        /// <summary>
        /// <para>Gets the static attribute property descriptor <c>BehaviorRef</c>.</para>
        /// <para>Specifies the <see cref="SwcInternalBehavior"/> that contains the behavior of the software-component that owns this implementation of a <see cref="AtomicSwComponentType"/> (<see cref="SwcImplementation"/>).</para>
        /// </summary>
        /// <value> Static property descriptor for <see cref="SwcImplementation.BehaviorRef"/> property.</value> 
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic BehaviorRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = SwcImplementationStatic.BehaviorRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("BehaviorRef");
                    SwcImplementationStatic.BehaviorRef = result;
                }

                return result;
            }
        }
        #endregion
        
        #region Class implementation: PerInstanceMemorySizes
        
        /// <summary>
        /// Gets the creatable list property descriptor for the list element <c>PerInstanceMemorySize</c>.
        /// </summary>
        /// <returns> Property descriptor containing the list entry elements <c>PerInstanceMemorySize</c>.</returns> 
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IPerInstanceMemorySize> PerInstanceMemorySizes
        {
            get
            {
                this.perInstanceMemorySizesDescriptor = this.perInstanceMemorySizesDescriptor ?? new CreateableListDescriptor<IPerInstanceMemorySize, PerInstanceMemorySize>();
                if (this.perInstanceMemorySizesDescriptor.IsInitialized == false)
                {
                    this.perInstanceMemorySizesDescriptor.Initialize(this, PerInstanceMemorySizesStatic, () => new PerInstanceMemorySize(this), true, 0, 255, false);
                }

                return this.perInstanceMemorySizesDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static creatable list property descriptor for the list element <c>PerInstanceMemorySize</c>.
        /// </summary>
        /// <returns> Property descriptor containing the list entry elements <c>PerInstanceMemorySize</c>.</returns> 
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PerInstanceMemorySizesStatic
        {
            get
            {
                IListDescriptorStatic result = SwcImplementationStatic.PerInstanceMemorySizes;
                if (result == null)
                {
                    result = new ListDescriptorStatic("PerInstanceMemorySizes");
                    SwcImplementationStatic.PerInstanceMemorySizes = result;
                }

                return result;
            }
        }

        #endregion
        #region Class implementation: RequiredRteVendor
        
        /// <summary>
        /// Gets the element property descriptor for <c>RequiredRteVendor</c>.
        /// </summary>
        /// <returns> Property descriptor containing the <c>RequiredRteVendor</c> element.</returns> 
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> RequiredRteVendor
        {
            get
            {
                this.requiredRteVendorDescriptor = this.requiredRteVendorDescriptor ?? new PrimitiveDescriptor<System.String>();
                if (this.requiredRteVendorDescriptor.IsInitialized == false)
                {
                    this.requiredRteVendorDescriptor.Initialize(this, RequiredRteVendorStatic, true, false);
                }

                return this.requiredRteVendorDescriptor;
            }
        }

        /// <summary>
        /// Gets the static element property descriptor for <c>RequiredRteVendor</c>.
        /// </summary>
        /// <returns> Property descriptor containing the <c>RequiredRteVendor</c> element.</returns> 
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RequiredRteVendorStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SwcImplementationStatic.RequiredRteVendor;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("RequiredRteVendor");
                    SwcImplementationStatic.RequiredRteVendor = result;
                }

                return result;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Returns all <see cref="ISplittable">splittable elements</see> of this instance.
        /// </summary>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (this.IsSplitable == false)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }

            foreach (IPerInstanceMemorySize i in this.PerInstanceMemorySizes)
            {
                yield return i;
            }
        }
        
        #region Copying and cloning
        /// <summary>
        /// Creates an instance of the <see cref="SwcImplementation"/> class, that shall be used as the new element when copying this instance of the <see cref="SwcImplementation"/> class.
        /// </summary>
        /// <remarks> This method has to be overridden, if the derived class has own children, that have to be copied also.</remarks>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new  SwcImplementation(this, newOwner, copyProtocol);
        }
        #endregion
        
        /// <summary>
        /// Reads the content of an <see cref="System.Xml.Linq.XElement"/> and assigns it to this instance.
        /// </summary>
        /// <param name="node"> <see cref="System.Xml.Linq.XElement"/> to read. </param>
        /// <param name="atElement"> For internal use only. </param>
        /// <param name="clearNonSplits"> Deprecated, use the <paramref name="protocol"/> for this purpose instead. </param>
        /// <param name="protocol"> Specifies if <paramref name="node"/> should be imported from an ARXML-File or from a DSXML-File. </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement += 1;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;
            string path;
            string name;
            uint? atElement4;
            string context;
            if ((childNode = node.Element(node.Name.Namespace + "BEHAVIOR-REF")) != null)
            {
                this.BehaviorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out name, out atElement4, out context), path, name, atElement4, context);
            }
            else if (clearNonSplits && this.BehaviorRef.Value != null)
            {
                this.BehaviorRef.Clear();
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "PER-INSTANCE-MEMORY-SIZES")) != null)
            {
                var splitables = ReferrablesDictionary.InitializeSplittable(this.PerInstanceMemorySizes);
                var index = 0;
                var lastIndex = 0;
                foreach (XElement subNode in childNode.Elements(childNode.Name.Namespace + "PER-INSTANCE-MEMORY-SIZE"))
                {
                    var childElement = (AR.GenericStructure.GeneralTemplateClasses.ARObject)splitables.TryGetByKey(PerInstanceMemorySize.ParseSplitKey(this, subNode), ref lastIndex);
                    if (childElement == null)
                    {
                        childElement = (AR.GenericStructure.GeneralTemplateClasses.ARObject)this.PerInstanceMemorySizes.AddNew();
                        splitables.AddSplittable(childElement);
                    }
                    childElement.TouchedByXmlRead = true;
                    childElement.ReadFromXml(subNode, ref atElement, protocol);
                    if (this.PerInstanceMemorySizes.IsDefaultSorting == false ? (index != lastIndex ? this.PerInstanceMemorySizes.TryMove((IPerInstanceMemorySize)childElement, index) : false) : false)
                    {
                        splitables.Move(lastIndex, index);
                    }
                    index++;
                }
            }
            if (protocol.ImportMode() || this.IsSplitable == false)
            {
                XmlReaderHelper.DeleteUntouched(this.PerInstanceMemorySizes);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "REQUIRED-RTE-VENDOR")) != null)
            {
                this.RequiredRteVendor.Set(childNode.Value == string.Empty ? null :  childNode.Value);
            }
            else if (clearNonSplits)
            {
                this.RequiredRteVendor.Set(null);
            }
        }
        
        /// <summary>
        /// Writes the element to the specified <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="writer"> The <see cref="System.Xml.XmlWriter"/> to which to write the element. </param>
        /// <param name="autosarProjectFile"> Specifies if the export is to an ARXML-File or to another file. </param>
        /// <param name="writeNonSplits"> Deprecated, use <paramref name="autosarProjectFile"/> for this purpose instead. </param>
        /// <param name="splitKeyList"> This parameter is for internal use only. Do not explicitly set it. </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || this.IsSplitable == false;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.BehaviorRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.BehaviorRef)))
                {
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.BehaviorRef.AUTOSARReference, "BEHAVIOR-REF");
                }
            }
            if (this.PerInstanceMemorySizes.Count > 0)
            {
                if (this.IsSplitable == false ? true : (autosarProjectFile == null ? true : this.PerInstanceMemorySizes.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("PER-INSTANCE-MEMORY-SIZES");
                    foreach (IPerInstanceMemorySize childElement in this.PerInstanceMemorySizes)
                    {
                        if (this.IsSplitable == false ? true : (autosarProjectFile == null ? true : childElement.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("PER-INSTANCE-MEMORY-SIZE");
                            childElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.RequiredRteVendor.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RequiredRteVendor)))
                {
                    writer.WriteElementString("REQUIRED-RTE-VENDOR", this.RequiredRteVendor.Value);
                }
            }
        }
        #region InternalNotify
        /// <summary>
        /// Notifies the owner of a collection element about a change.
        /// </summary>
        /// <param name="descriptor"> The collection. </param>
        /// <param name="action"> The value of the <see cref="NotifyCollectionChangedEventArgs.Action"/> property of the <see cref="NotifyCollectionChangedEventArgs"/> changed event argument.</param>
        /// <param name="item"> The removed item. This argument is only required if the <paramref name="action"/> is set to <see cref="NotifyCollectionChangedAction.Remove"/>, otherwise it has to be <c>null</c>.</param>
        /// <remarks>This method is called after the notification takes place. If the <paramref name="action"/> is set to <see cref="NotifyCollectionChangedAction.Move"/> the <see cref="NotifyCollectionChangedEventArgs.NewStartingIndex"/> property of the given event argument is useful.</remarks>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.PerInstanceMemorySizes)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
        #endregion
        #region SplitSupport
        /// <summary>
        /// Fills the give <paramref name="splitKeyList"/> with the split keys of this instance.
        /// </summary>
        /// <param name="splitKeyList">The list to fill with the <see cref="SplitKey">split keys</see> of this instance.</param>  
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Delete all non split properties of this instance.
        /// </summary>
        /// <param name="splitKeyList">List of split keys.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BehaviorRef))
            {
                this.BehaviorRef.Clear();
            }

            if (!splitKeyList.Contains(this.RequiredRteVendor))
            {
                this.RequiredRteVendor.Set(null);
            }
        }

        /// <summary>
        /// Checks for non split elements, if the corresponding elements of the specified <see cref="XElement"/> are defined.
        /// </summary>
        /// <param name="node">Element, that is examined.</param>
        /// <param name="splitKeyList">List of split keys.</param>
        /// <returns><c>true</c> if one of the non split elements is found in <paramref name="node"/>, otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return ((!splitKeyList.Contains("BEHAVIOR-REF") && node.Element(node.Name.Namespace + "BEHAVIOR-REF") != null)
                    || (!splitKeyList.Contains("REQUIRED-RTE-VENDOR") && node.Element(node.Name.Namespace + "REQUIRED-RTE-VENDOR") != null)
                    );
        }

        /// <summary>
        /// Tests if this instance has non split elements.
        /// </summary>
        /// <param name="splitKeyList">List of split keys.</param>
        /// <returns><c>true</c> if this instance has non split elements, otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return ((!splitKeyList.Contains(this.BehaviorRef) && this.BehaviorRef.Value != null) 
                     || (!splitKeyList.Contains(this.RequiredRteVendor) && this.RequiredRteVendor.Value != null)
                    );
        }

        /// <summary>
        /// Gets an enumeration of all splittable list descriptors of this instance.
        /// </summary>
        /// <value>The object to iterate over.</value>  
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor splittableListDescriptor in base.SplittableListDescriptors)
                {
                    yield return splittableListDescriptor;
                }

                yield return this.PerInstanceMemorySizes;
            }
        }
        
        /// <summary>
        /// Parses the split key of the given <see cref="XElement"/>.
        /// </summary>
        /// <param name="owner">The owner of the split carried element, which split keys will be parsed.</param>
        /// <param name="node">Element to get the split key from.</param>
        /// <remarks> This method is for internal use only.</remarks>
        public static string ParseSplitKey(AR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            // Initial value
            string splitKey = string.Empty;
            
            // shortname
            string shortname = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortname))
            {
                splitKey = shortname;
            }

            // variant shortlabel
            string variationPointShortlabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(variationPointShortlabel))
            {
                splitKey = $"{splitKey},{variationPointShortlabel}";
            }
            return splitKey;
        }

        /// <summary>
        /// Gets a key that identifies this split carrier object.
        /// </summary>
        /// <value>The key for this split carrier object.</value>
        public override string SplitKey()
        {
            // Initial value
            string splitKey = string.Empty;
            
            // shortname
            string shortname;
            if (!string.IsNullOrEmpty(shortname = this.ShortName.Value))
            {
                splitKey = shortname;
            }

            // variant shortlabel
            string variationPointShortlabel = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(variationPointShortlabel))
            {
                splitKey = $"{splitKey},{variationPointShortlabel}";
            }
            return splitKey;
        }

        /// <summary>
        /// Delete all non split properties of this instance for elements with special handling.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (this.VariationPoint.Value as AR.GenericStructure.GeneralTemplateClasses.ARObject)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets all elements relevant for the <see cref="ISplittable.SplitKey">split key notification</see> as descriptors.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion
    }
}
