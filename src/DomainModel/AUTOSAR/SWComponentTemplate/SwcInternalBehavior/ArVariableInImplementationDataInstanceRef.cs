namespace  torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    // <!--[GeneratedCodeStart("await")]-->    
    /// <summary>
    /// Provides access to the elements of type <see cref="IArVariableInImplementationDataInstanceRef"/>.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true), torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 206)]
    public class ArVariableInImplementationDataInstanceRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IArVariableInImplementationDataInstanceRef
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> portPrototypeRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> rootVariableDataPrototypeRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs> contextDataPrototypeRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

        public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement GetClassicTargetDataPrototype()
        {
            return ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>)TargetDataPrototypeRef).Value as torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement;
        }

        /// <param name="owner">The element which owns the new element.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ArVariableInImplementationDataInstanceRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }

        /// <param name="source">The element to be copied.</param>
        /// <param name="newOwner">The owner of the copied element. Will be null if the element is cloned.</param>
        /// <param name="copyProtocol">The underlying CopyProtocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ArVariableInImplementationDataInstanceRef(ArVariableInImplementationDataInstanceRef source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Provides access to the 'PORT-PROTOTYPE-REF' sub-element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef
        {
            get
            {
                this.portPrototypeRefDescriptor = this.portPrototypeRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>();
                if (!this.portPrototypeRefDescriptor.IsInitialized)
                {
                    this.portPrototypeRefDescriptor.Initialize(this, PortPrototypeRefStatic, true, false, false, false);
                }
                return this.portPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// <see cref="IPropertyDescriptorStatic"/> of property <see cref="PortPrototypeRef"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic PortPrototypeRefStatic => ArVariableInImplementationDataInstanceRefStatic.PortPrototypeRef ?? (ArVariableInImplementationDataInstanceRefStatic.PortPrototypeRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("PortPrototypeRef"));

        /// <summary>
        /// Provides access to the 'ROOT-VARIABLE-DATA-PROTOTYPE-REF' sub-element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> RootVariableDataPrototypeRef
        {
            get
            {
                this.rootVariableDataPrototypeRefDescriptor = this.rootVariableDataPrototypeRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>();
                if (!this.rootVariableDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.rootVariableDataPrototypeRefDescriptor.Initialize(this, RootVariableDataPrototypeRefStatic, true, false, false, false);
                }
                return this.rootVariableDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// <see cref="IPropertyDescriptorStatic"/> of property <see cref="RootVariableDataPrototypeRef"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic RootVariableDataPrototypeRefStatic => ArVariableInImplementationDataInstanceRefStatic.RootVariableDataPrototypeRef ?? (ArVariableInImplementationDataInstanceRefStatic.RootVariableDataPrototypeRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("RootVariableDataPrototypeRef"));

        /// <summary>
        /// Provides access to the 'CONTEXT-DATA-PROTOTYPE-REFS' sub-elements.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs> ContextDataPrototypeRefs
        {
            get
            {
                this.contextDataPrototypeRefsDescriptor = this.contextDataPrototypeRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs>();
                if (!this.contextDataPrototypeRefsDescriptor.IsInitialized)
                {
                    this.contextDataPrototypeRefsDescriptor.Initialize(this, ContextDataPrototypeRefsStatic, true, 0, 255, true, false, false, null, null, null, null);
                }
                return this.contextDataPrototypeRefsDescriptor;
            }
        }

        /// <summary>
        /// <see cref="IListDescriptorStatic"/> of property <see cref="ContextDataPrototypeRefs"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ContextDataPrototypeRefsStatic => ArVariableInImplementationDataInstanceRefStatic.ContextDataPrototypeRefs ?? (ArVariableInImplementationDataInstanceRefStatic.ContextDataPrototypeRefs = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ContextDataPrototypeRefs"));

        /// <summary>
        /// Provides access to the 'TARGET-DATA-PROTOTYPE-REF' sub-element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
        {
            get
            {
                this.targetDataPrototypeRefDescriptor = this.targetDataPrototypeRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>();
                if (!this.targetDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.targetDataPrototypeRefDescriptor.Initialize(this, TargetDataPrototypeRefStatic, true, false, false, false);
                }
                return this.targetDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// <see cref="IPropertyDescriptorStatic"/> of property <see cref="TargetDataPrototypeRef"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TargetDataPrototypeRefStatic => ArVariableInImplementationDataInstanceRefStatic.TargetDataPrototypeRef ?? (ArVariableInImplementationDataInstanceRefStatic.TargetDataPrototypeRef = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("TargetDataPrototypeRef"));

        /// <summary>
        /// Creates an element for a copied ArVariableInImplementationDataInstanceRef.
        /// </summary>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">The underlying CopyProtocol.</param>
        /// <returns>A new element.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return (ArVariableInImplementationDataInstanceRef) new ArVariableInImplementationDataInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// This method is responsible for reading the XML representation of ArVariableInImplementationDataInstanceRef objects from a <see cref="System.Xml.Linq.XElement"/>.
        /// </summary>
        /// <param name="node">The XML node containing the serialized information.</param>
        /// <param name="atElement">Counter for the child elements of the containing element.</param>
        /// <param name="protocol">The XmlReadProtocol that organizes the sequence of read method invocations.</param>
        /// <param name="clearNonSplits">A Boolean value, which indicates if properties not defined in the split file should be reset.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement childElement;
            childElement = node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF");
            if (childElement != null)
            {
                string relativePath;
                string packagePath;
                uint? index;
                string iri;
                this.PortPrototypeRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childElement, out relativePath, out packagePath, out index, out iri), relativePath, packagePath, index, iri);
            }
            else if (clearNonSplits && (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>)this.PortPrototypeRef).Value != null))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>)this.PortPrototypeRef).Clear();
            }
            childElement = node.Element(node.Name.Namespace + "ROOT-VARIABLE-DATA-PROTOTYPE-REF");
            if (childElement != null)
            {
                string relativePath;
                string packagePath;
                uint? index;
                string iri;
                this.RootVariableDataPrototypeRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childElement, out relativePath, out packagePath, out index, out iri), relativePath, packagePath, index, iri);
            }
            else if (clearNonSplits && (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>)this.RootVariableDataPrototypeRef).Value != null))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>)this.RootVariableDataPrototypeRef).Clear();
            }
            if (clearNonSplits)
            {
                this.ContextDataPrototypeRefs.Clear();
            }
            childElement = node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REFS");
            if (childElement != null)
            {
                foreach (System.Xml.Linq.XElement referenceElement in childElement.Elements(childElement.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF"))
                {
                    string relativePath;
                    string packagePath;
                    uint? index;
                    string iri;
                    this.ContextDataPrototypeRefs.Add(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(referenceElement, out relativePath, out packagePath, out index, out iri), relativePath, packagePath, index, iri);
                }
            }
            childElement = node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF");
            if (childElement != null)
            {
                string relativePath;
                string packagePath;
                uint? index;
                string iri;
                this.TargetDataPrototypeRef.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childElement, out relativePath, out packagePath, out index, out iri), relativePath, packagePath, index, iri);
            }
            else if (clearNonSplits && (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>)this.TargetDataPrototypeRef).Value != null))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>)this.TargetDataPrototypeRef).Clear();
            }
        }
        
        /// <summary>
        /// This method writes the XML representation of ArVariableInImplementationDataInstanceRef objects to a <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="writer">The XmlWriter serializing this object.</param>
        /// <param name="autosarProjectFile">Provides information if IsSplitEnabled is true and to which splitfile the element is to be written</param>
		/// <param name="writeNonSplits">Flag if non-split-parts are to be written.</param>
		/// <param name="splitKeyList">Keys for split-parts that shall be written.</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.PortPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(PortPrototypeRef)))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.PortPrototypeRef.AUTOSARReference, "PORT-PROTOTYPE-REF");
            }
            if (!string.IsNullOrEmpty(this.RootVariableDataPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(RootVariableDataPrototypeRef)))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.RootVariableDataPrototypeRef.AUTOSARReference, "ROOT-VARIABLE-DATA-PROTOTYPE-REF");
            }
            if (System.Linq.Enumerable.Any(this.ContextDataPrototypeRefs.AUTOSARReferences) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ContextDataPrototypeRefs)))
            {
                writer.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS");
                foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ObjectReferenceState reference in this.ContextDataPrototypeRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
                    {
                        torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(this.TargetDataPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(TargetDataPrototypeRef)))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.TargetDataPrototypeRef.AUTOSARReference, "TARGET-DATA-PROTOTYPE-REF");
            }
        }

        /// <summary>
        /// Deletes all non split properties, if the given element is not in the list.
        /// </summary>
        /// <param name="splitKeyList">List containing all split properties.</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(PortPrototypeRef))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>)this.PortPrototypeRef).Clear();
            }
            if (!splitKeyList.Contains(RootVariableDataPrototypeRef))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>)this.RootVariableDataPrototypeRef).Clear();
            }
            if (!splitKeyList.Contains(ContextDataPrototypeRefs))
            {
                this.ContextDataPrototypeRefs.Clear();
            }
            if (!splitKeyList.Contains(TargetDataPrototypeRef))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>)this.TargetDataPrototypeRef).Clear();
            }
        }

        /// <summary>
        /// Checks whether the element that post this XElement contains any non-split-children that would not be on the element's split-list.
        /// </summary>
        /// <param name="node">The XML node that is to be examined for any non-split-children.</param>
        /// <param name="splitKeyList">The list of XML element names that are considered to be split-elements.</param>
        /// <returns>returns true iff the given XElement has any non-split-children.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("PORT-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ROOT-VARIABLE-DATA-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "ROOT-VARIABLE-DATA-PROTOTYPE-REF") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("CONTEXT-DATA-PROTOTYPE-REFS"))
            {
                System.Xml.Linq.XElement listElement = node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REFS");
                if (listElement != null && !listElement.IsEmpty)
                {
                    return true;
                }
            }
            return !splitKeyList.Contains("TARGET-DATA-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF") != null;
        }
        
        /// <summary>
        /// Checks whether the element that post this XElement contains any non-split-children that would not be on the element's split-list.
        /// </summary>
        /// <param name="splitKeyList">The list of XML element names that are considered to be split-elements.</param>
        /// <returns>returns true iff this element has any non-split-children.</returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(PortPrototypeRef) && ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>)this.PortPrototypeRef).Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(RootVariableDataPrototypeRef) && ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype>)this.RootVariableDataPrototypeRef).Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(ContextDataPrototypeRefs) && System.Linq.Enumerable.Any((System.Collections.Generic.IEnumerable<ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs>)this.ContextDataPrototypeRefs))
            {
                return true;
            }
            return !splitKeyList.Contains(TargetDataPrototypeRef) && ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>)this.TargetDataPrototypeRef).Value != null;
        }
         
        // <!--[GeneratedCodeEnd("await")]-->
    }
}
