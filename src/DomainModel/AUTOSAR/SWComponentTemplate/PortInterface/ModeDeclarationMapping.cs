#pragma warning disable 1591
#nullable enable

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    /// <summary>
    /// This is the implementation of the AUTOSAR class ModeDeclarationMapping.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 409)]
    public class ModeDeclarationMapping : Identifiable, IModeDeclarationMapping, IIdentifiable, IAmANamespace,
      IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable,
      System.IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
      GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs,
      ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef,
      Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, IAtpClassifier, IElementRefs,
      ISourceElementRefs, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
      CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef,
      IAtpFeature, IContextElementRef, ITargetRef, IAtpStructureElement
    {
        #region Attribute Descriptors
    
        /// <summary>
        /// AUTOSAR Attribute FIRST-MODE-REFS.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        private ARListDescriptor<IModeDeclaration>? firstModeRefsDescriptor;
    
        /// <summary>
        /// AUTOSAR Attribute SECOND-MODE-REF.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        private ARPropertyDescriptor<IModeDeclaration>? secondModeRefDescriptor;
    
        #endregion
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the ModeDeclarationMapping class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the element being created.
        /// </param>
        [GeneratedCode("AR", "")]
        public ModeDeclarationMapping(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
    
        /// <summary>
        /// Gets the default name for objects of type ModeDeclarationMapping.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName => "ModeDeclarationMapping";
    
        /// <summary>
        /// Initializes a new instance of the ModeDeclarationMapping class.
        /// </summary>
        /// <param name="name">
        /// The Name of the new element.
        /// </param>
        /// <param name="owner">
        /// The owner of the element being created.
        /// </param>
        [GeneratedCode("AR", "")]
        public ModeDeclarationMapping(string? name, BaseElement owner) : base(name, owner)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the ModeDeclarationMapping class.
        /// </summary>
        /// <param name="source">
        /// The source object from which we are making a copy.
        /// </param>
        /// <param name="newOwner">
        /// The owner for the element that we are creating.
        /// </param>
        /// <param name="copyProtocol">
        /// Describes the copy protocol currently used.
        /// </param>
        [GeneratedCode("AR", "")]
        protected ModeDeclarationMapping(ModeDeclarationMapping source, IBaseElement? newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    
        #endregion
    
        #region Attribute Properties
    
        /// <summary>
        /// AUTOSAR Attribute FIRST-MODE-REFS.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IModeDeclaration> FirstModeRefs
        {
            get
            {
                this.firstModeRefsDescriptor = this.firstModeRefsDescriptor ?? new ARListDescriptor<IModeDeclaration>();
                if (!this.firstModeRefsDescriptor.IsInitialized)
                {
                    this.firstModeRefsDescriptor.Initialize(this, FirstModeRefsStatic, true, 0, 255, false, false, false, default, default, default, default);
                }

                return this.firstModeRefsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor of AUTOSAR Attribute FIRST-MODE-REFS.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic FirstModeRefsStatic => ModeDeclarationMappingStatic.FirstModeRefs ??= new ListDescriptorStatic("FirstModeRefs");
    
        /// <summary>
        /// AUTOSAR Attribute SECOND-MODE-REF.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclaration> SecondModeRef
        {
            get
            {
                this.secondModeRefDescriptor = this.secondModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
                if (!this.secondModeRefDescriptor.IsInitialized)
                {
                    this.secondModeRefDescriptor.Initialize(this, SecondModeRefStatic, true, false, false, false, default, default);
                }

                return this.secondModeRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor of AUTOSAR Attribute SECOND-MODE-REF.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SecondModeRefStatic => ModeDeclarationMappingStatic.SecondModeRef ??= new PropertyDescriptorStatic("SecondModeRef");
    
        #endregion
    
        #region Protected and/or Internal Methods
    
        /// <summary>
        /// Derived classes have to overwrite this method and return a
        /// new object of the same derived type.
        /// This new copy will be added to the passed new owner, while
        /// copying has to consider the provided copy protocol.
        /// </summary>
        /// <param name="newOwner">
        /// New owner for the copy.
        /// </param>
        /// <param name="copyProtocol">
        /// Describes the copy protocol currently used.
        /// </param>
        /// <returns>
        /// The copy of the element
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement? newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationMapping(this, newOwner, copyProtocol);
        }
    
        /// <summary>
        /// Reads all properties contained in the given XML node into this object.
        /// </summary>
        /// <param name="node">
        /// The XML representation of an element.
        /// </param>
        /// <param name="atElement">
        /// Number of elements already processed.
        /// </param>
        /// <param name="protocol">
        /// The read protocol defining whether the target element already exists,
        /// or whether the one to be read won't be existing at all, or whether we don't know.
        /// </param>
        /// <param name="clearNonSplits">
        /// If true is passed, the non-split properties in this object will be reset to their respective default values.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.FirstModeRefs.Clear();
            }
            XElement? currentNode;
            if ((currentNode = node.Element(node.Name.Namespace + "FIRST-MODE-REFS")) != null)
            {
                foreach (XElement currentNode2 in currentNode.Elements(currentNode.Name.Namespace + "FIRST-MODE-REF"))
                {
                    this.FirstModeRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(currentNode2, out var baseType, out var path, out var index, out var contextType), baseType, path, index, contextType);
                }
            }

            if ((currentNode = node.Element(node.Name.Namespace + "SECOND-MODE-REF")) != null)
            {
                this.SecondModeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(currentNode, out var baseType, out var path, out var index, out var contextType), baseType, path, index, contextType);
            }
            else
            {
                if (clearNonSplits && (this.SecondModeRef.Value != null))
                {
                    this.SecondModeRef.Clear();
                }
            }
        }

        /// <summary>
        /// Writes all element properties to the stream writer.
        /// </summary>
        /// <param name="writer">
        /// The XML writer used.
        /// </param>
        /// <param name="autosarProjectFile">
        /// The current AUTOSAR project file.
        /// This can be the master, the local or an alien project file.
        /// It is also possible to pass null in order to indicate that properties holding references
        /// will ignore the value of their "Project" directive.
        /// </param>
        /// <param name="writeNonSplits">
        /// If writing a splitted file, then the non-splittet properties will only be written,
        /// if this parameter is true.
        /// </param>
        /// <param name="splitKeyList">
        /// If writing a splitted file, then the split-key of every property will be checked against this key list
        /// in order to decide whether to serialize the property or not.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.FirstModeRefs.AUTOSARReferences.Any())
            {
                if ((writeNonSplits) || ((splitKeyList != null) && (splitKeyList.Contains(this.FirstModeRefs))))
                {
                    writer.WriteStartElement("FIRST-MODE-REFS");
                    foreach (var item in this.FirstModeRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(item.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "FIRST-MODE-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.SecondModeRef.AUTOSARReference.ExportInformation.Path))
            {
                if ((writeNonSplits) || ((splitKeyList != null) && (splitKeyList.Contains(this.SecondModeRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.SecondModeRef.AUTOSARReference, "SECOND-MODE-REF");
                }
            }
        }
    
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.FirstModeRefs))
            {
                this.FirstModeRefs.Clear();
            }

            if (!splitKeyList.Contains(this.SecondModeRef))
            {
                this.SecondModeRef.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("FIRST-MODE-REFS") && (node.Element(node.Name.Namespace + "FIRST-MODE-REFS") is { } n0 && !n0.IsEmpty))
            {
                return true;
            }

            if (!splitKeyList.Contains("SECOND-MODE-REF") && (node.Element(node.Name.Namespace + "SECOND-MODE-REF") != null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.FirstModeRefs) && (this.FirstModeRefs.Any()))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.SecondModeRef) && (this.SecondModeRef.Value != null))
            {
                return true;
            }

            return false;
        }
        
        #endregion
    }
}
