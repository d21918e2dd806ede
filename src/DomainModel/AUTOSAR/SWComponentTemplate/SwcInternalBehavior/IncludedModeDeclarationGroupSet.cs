#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// IncludedModeDeclarationGroupSet element
    /// </summary>
    [ContextIDAttribute(101, 700, 320)]
    [DataContract(IsReference = true)]
    public class IncludedModeDeclarationGroupSet : ARObject, IIncludedModeDeclarationGroupSet, ISplittable
    {
        #region Fields

        #region AR
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> prefixBlueprintValueDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> prefixNamePatternDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARListDescriptor<IModeDeclarationGroup> modeDeclarationGroupRefsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> prefixDescriptor;
        #endregion
        #region AutosarEntityGenerator
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> autosarProjectFileRefDescriptor; 
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        #endregion

        #endregion

        #region Constructor

        #region AR
        /// <summary>
        /// Constructor
        /// !!!Do not use for new instances. Use AUTOSARFactory.New* methods or AddElement methods instead!!!
        /// </summary>
        /// <param name="owner"></param>
        [GeneratedCode("AR", "")]
        public IncludedModeDeclarationGroupSet(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="source"></param>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        [GeneratedCode("AR", "")]
        protected IncludedModeDeclarationGroupSet(IncludedModeDeclarationGroupSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #endregion

        #region Properties

        #region AR
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> PrefixBlueprintValue
        {
            get
            {
                this.prefixBlueprintValueDescriptor = this.prefixBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!prefixBlueprintValueDescriptor.IsInitialized)
                {
                    this.prefixBlueprintValueDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.PrefixBlueprintValueStatic, true, false);
                }
                return this.prefixBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PrefixBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic _PrefixBlueprintValue = IncludedModeDeclarationGroupSetStatic.PrefixBlueprintValue;
                if ((_PrefixBlueprintValue == null))
                {
                    _PrefixBlueprintValue = new PrimitiveDescriptorStatic("PrefixBlueprintValue");
                    IncludedModeDeclarationGroupSetStatic.PrefixBlueprintValue = _PrefixBlueprintValue;
                }
                return _PrefixBlueprintValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> PrefixNamePattern
        {
            get
            {
                this.prefixNamePatternDescriptor = this.prefixNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!prefixNamePatternDescriptor.IsInitialized)
                {
                    this.prefixNamePatternDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.PrefixNamePatternStatic, true, false);
                }
                return this.prefixNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PrefixNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic _PrefixNamePattern = IncludedModeDeclarationGroupSetStatic.PrefixNamePattern;
                if ((_PrefixNamePattern == null))
                {
                    _PrefixNamePattern = new PrimitiveDescriptorStatic("PrefixNamePattern");
                    IncludedModeDeclarationGroupSetStatic.PrefixNamePattern = _PrefixNamePattern;
                }
                return _PrefixNamePattern;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<IModeDeclarationGroup> ModeDeclarationGroupRefs
        {
            get
            {
                this.modeDeclarationGroupRefsDescriptor = this.modeDeclarationGroupRefsDescriptor ?? new ARListDescriptor<IModeDeclarationGroup>();
                if (!modeDeclarationGroupRefsDescriptor.IsInitialized)
                {
                    this.modeDeclarationGroupRefsDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.ModeDeclarationGroupRefsStatic, true);
                }
                return this.modeDeclarationGroupRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeDeclarationGroupRefsStatic
        {
            get
            {
                IListDescriptorStatic _ModeDeclarationGroupRefs = IncludedModeDeclarationGroupSetStatic.ModeDeclarationGroupRefs;
                if ((_ModeDeclarationGroupRefs == null))
                {
                    _ModeDeclarationGroupRefs = new ListDescriptorStatic("ModeDeclarationGroupRefs");
                    IncludedModeDeclarationGroupSetStatic.ModeDeclarationGroupRefs = _ModeDeclarationGroupRefs;
                }
                return _ModeDeclarationGroupRefs;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Prefix
        {
            get
            {
                this.prefixDescriptor = this.prefixDescriptor ?? new PrimitiveDescriptor<string>();
                if (!prefixDescriptor.IsInitialized)
                {
                    this.prefixDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.PrefixStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                }
                return this.prefixDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PrefixStatic
        {
            get
            {
                IPrimitiveDescriptorStatic _Prefix = IncludedModeDeclarationGroupSetStatic.Prefix;
                if ((_Prefix == null))
                {
                    _Prefix = new PrimitiveDescriptorStatic("Prefix");
                    IncludedModeDeclarationGroupSetStatic.Prefix = _Prefix;
                }
                return _Prefix;
            }
        }
        #endregion

        #endregion

        #region Methods

        #region AR
        /// <summary>
        /// Creates a deep copy of this element. To be implemented by the AR model classes.
        /// </summary>
        /// <param name="newOwner">New owner to use for the copy</param>
        /// <param name="copyProtocol">The protocol of the copy process.</param>
        /// <returns>Copy of this element</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedModeDeclarationGroupSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from an XML document
        /// </summary>
        /// <param name="node">XML element containing the data of this element</param>
        /// <param name="atElement">Reference to a running index, has to be increased by 1 for every element</param>
        /// <param name="protocol">The protocol of the read process.</param>
        /// <param name="clearNonSplits">If true, the properties which are not split-capable are cleared</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            protocol.HandleSplit(this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute xmlAttribute;
            if ((xmlAttribute = node.Attribute(XName.Get("BLUEPRINT-VALUE"))) != null)
            {
                this.PrefixBlueprintValue.Set((string)xmlAttribute);
            }
            else if (clearNonSplits)
            {
                this.PrefixBlueprintValue.Set(null);
            }

            if ((xmlAttribute = node.Attribute(XName.Get("NAME-PATTERN"))) != null)
            {
                this.PrefixNamePattern.Set((string)xmlAttribute);
            }
            else if (clearNonSplits)
            {
                this.PrefixNamePattern.Set(null);
            }

            if (clearNonSplits)
            {
                this.ModeDeclarationGroupRefs.Clear();
            }
            XElement modeDeclarationGroupRefs;
            if ((modeDeclarationGroupRefs = node.Element(node.Name.Namespace + "MODE-DECLARATION-GROUP-REFS")) != null)
            {
                foreach (XElement modeDeclarationGroupRef in modeDeclarationGroupRefs.Elements(modeDeclarationGroupRefs.Name.Namespace + "MODE-DECLARATION-GROUP-REF"))
                {
                    string normalizedReferenceWithoutLastKey;
                    string lastKey;
                    uint? newFormatVersion;
                    string newShortName;
                    var element = XmlReaderHelper.ReadObjectReferenceContent(
                        modeDeclarationGroupRef,
                        out normalizedReferenceWithoutLastKey,
                        out lastKey,
                        out newFormatVersion,
                        out newShortName);
                    this.ModeDeclarationGroupRefs.Add(element, normalizedReferenceWithoutLastKey, lastKey, newFormatVersion, newShortName);
                }
            }

            if ((node = node.Element(node.Name.Namespace + "PREFIX")) != null)
            {
                if ((xmlAttribute = node.Attribute(XName.Get("BLUEPRINT-VALUE"))) != null)
                {
                    this.PrefixBlueprintValue.Set((string)xmlAttribute);
                }
                else if (clearNonSplits)
                {
                    this.PrefixBlueprintValue.Set(null);
                }

                if ((xmlAttribute = node.Attribute(XName.Get("NAME-PATTERN"))) != null)
                {
                    this.PrefixNamePattern.Set((string)xmlAttribute);
                }
                else if (clearNonSplits)
                {
                    this.PrefixNamePattern.Set(null);
                }

                this.Prefix.Set(node.Value == String.Empty ? null : node.Value);
            }
            else if (clearNonSplits)
            {
               this.Prefix.Set(null);
            }
        }

        /// <summary>
        /// Writes the element to an XML document.
        /// </summary>
        /// <param name="writer">XmlWriter to use, while writing the XML</param>
        /// <param name="autosarProjectFile"></param>
        /// <param name="writeNonSplits"></param>
        /// <param name="splitKeyList"></param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ModeDeclarationGroupRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ModeDeclarationGroupRefs)))
                {
                    writer.WriteStartElement("MODE-DECLARATION-GROUP-REFS");
                    foreach (ObjectReferenceState objectReference in this.ModeDeclarationGroupRefs.AUTOSARReferences)
                    {
                        if (!String.IsNullOrEmpty(objectReference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, objectReference, "MODE-DECLARATION-GROUP-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Prefix)))
            {
                if (!String.IsNullOrEmpty(this.PrefixBlueprintValue.Value) || !String.IsNullOrEmpty(this.PrefixNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Prefix, "[a-zA-Z][a-zA-Z0-9_]*", PrefixBlueprintValue, PrefixNamePattern))
                    {
                        writer.WriteStartElement("PREFIX");
                        if (!String.IsNullOrEmpty(this.PrefixBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.PrefixBlueprintValue.Value);
                        }
                        if (!String.IsNullOrEmpty(this.PrefixNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.PrefixNamePattern.Value);
                        }
                        writer.WriteString(this.Prefix.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!String.IsNullOrEmpty(this.Prefix.Value))
                {
                    writer.WriteElementString("PREFIX", this.Prefix.Value);
                }
            }
        }
        #endregion
        #region AutosarEntityGenerator
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> AutosarProjectFileRef
        {
            get
            {
                this.autosarProjectFileRefDescriptor = this.autosarProjectFileRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.AutosarProjectFileRefStatic, false, false);
                }
                return this.autosarProjectFileRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic AutosarProjectFileRefStatic
        {
            get
            {
                IPropertyDescriptorStatic _AutosarProjectFileRef = IncludedModeDeclarationGroupSetStatic.AutosarProjectFileRef;
                if ((_AutosarProjectFileRef == null))
                {
                    _AutosarProjectFileRef = new PropertyDescriptorStatic("AutosarProjectFileRef");
                    IncludedModeDeclarationGroupSetStatic.AutosarProjectFileRef = _AutosarProjectFileRef;;
                }
                return _AutosarProjectFileRef;
            }
        }
        /// <summary>
        /// Gets a string that uniquely identifies an entity for splitting. 
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, IncludedModeDeclarationGroupSet.ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic _ReadableSplitKey = IncludedModeDeclarationGroupSetStatic.ReadableSplitKey;
                if ((_ReadableSplitKey == null))
                {
                    _ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    IncludedModeDeclarationGroupSetStatic.ReadableSplitKey = _ReadableSplitKey;;
                }
                return _ReadableSplitKey;
            }
        }

        /// <summary>
        /// Returns all IAutosarProjectFile that this element references.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.GetAutosarProjectFile() == null)
            {
                yield break;
            }
            yield return GetAutosarProjectFile();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return true;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile((ISplittable)this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplittable)this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        ///<summary>
        /// Adds a split of this element to the given IAutosarProjectFile.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile((ISplittable)this, target);
        }

        ///<summary>
        /// Returns an ElementCheckResult whether a split of this element can be added to the given IAutosarProjectFile.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplittable)this, target);
        }

        ///<summary>
        /// Returns the IAutosarProjectFile that a new splittable child of this element is assigned to.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable((ISplittable)this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRef.Set(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            if (AutosarProjectFileRef.Value == target)
            {
                AutosarProjectFileRef.Clear();
                return;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRef.Value != null)
            {
                yield return AutosarProjectFileRef.Value;
            }
            yield break;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void InternalInitAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRef.Set(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFile()
        {
            if (AutosarProjectFileRef.Value != null)
            {
                return AutosarProjectFileRef.Value;
            }
            return (OwnerSplitCarrier as ISplittable)?.GetAutosarProjectFileRefs().FirstOrDefault();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                this.InitSplitAutosarProjectFile(suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            this.GetAutosarProjectFile()?.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRef.Set(null);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                this.StoreForMove();
            }
            return base.TrySetOwner(value);
        }
        /// <summary>
        /// See <see cref="ISplittable.IsSplitable"/>
        /// </summary>
        public override bool IsSplitable
        {
            get 
			{
				return this.Owner != null && this.Owner.IsSplitable;
			}
        }
        #endregion

        #endregion
    }
}

#pragma warning restore 1591
