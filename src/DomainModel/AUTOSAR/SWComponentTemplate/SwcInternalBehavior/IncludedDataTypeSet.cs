using JetBrains.Annotations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.Xml;
using System.Collections.Specialized;

 

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 319)]
    public class IncludedDataTypeSet : ARObject, IIncludedDataTypeSet
    {

        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> literalPrefixBlueprintValueDescriptor;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> literalPrefixNamePatternDescriptor;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)] private ARListDescriptor<IncludedDataTypeSetSubtypes.IDataTypeRefs> dataTypeRefsDescriptor;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> literalPrefixDescriptor;

        [GeneratedCode("AR", "")]
        public IncludedDataTypeSet([NotNull] BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected IncludedDataTypeSet(IncludedDataTypeSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> LiteralPrefixBlueprintValue
        {
            get
            {
                this.literalPrefixBlueprintValueDescriptor = this.literalPrefixBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.literalPrefixBlueprintValueDescriptor.IsInitialized)
                {
                    this.literalPrefixBlueprintValueDescriptor.Initialize(this, LiteralPrefixBlueprintValueStatic, true, false, null);
                }
                return this.literalPrefixBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LiteralPrefixBlueprintValueStatic => IncludedDataTypeSetStatic.LiteralPrefixBlueprintValue = IncludedDataTypeSetStatic.LiteralPrefixBlueprintValue ?? new PrimitiveDescriptorStatic("LiteralPrefixBlueprintValue");

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> LiteralPrefixNamePattern
        {
            get
            {
                this.literalPrefixNamePatternDescriptor = this.literalPrefixNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.literalPrefixNamePatternDescriptor.IsInitialized)
                {
                    this.literalPrefixNamePatternDescriptor.Initialize(this, LiteralPrefixNamePatternStatic, true, false, null);
                }
                return this.literalPrefixNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LiteralPrefixNamePatternStatic => IncludedDataTypeSetStatic.LiteralPrefixNamePattern = IncludedDataTypeSetStatic.LiteralPrefixNamePattern ?? new PrimitiveDescriptorStatic("LiteralPrefixNamePattern");

        [GeneratedCode("AR", "")]
        public IARListDescriptor<IncludedDataTypeSetSubtypes.IDataTypeRefs> DataTypeRefs
        {
            get
            {
                this.dataTypeRefsDescriptor = this.dataTypeRefsDescriptor ?? new ARListDescriptor<IncludedDataTypeSetSubtypes.IDataTypeRefs>();
                if (!this.dataTypeRefsDescriptor.IsInitialized)
                {
                    this.dataTypeRefsDescriptor.Initialize(this, DataTypeRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
                }
                return this.dataTypeRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataTypeRefsStatic => IncludedDataTypeSetStatic.DataTypeRefs = IncludedDataTypeSetStatic.DataTypeRefs ?? new ListDescriptorStatic("DataTypeRefs");

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> LiteralPrefix
        {
            get
            {
                this.literalPrefixDescriptor = this.literalPrefixDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.literalPrefixDescriptor.IsInitialized)
                {
                    this.literalPrefixDescriptor.Initialize(this, LiteralPrefixStatic, true, false, value => value.StringConfirmsPattern("([a-zA-Z][a-zA-Z0-9_]*)?") & value.IsStringShorterThanSpecificLimit(128));
                }
                return this.literalPrefixDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic LiteralPrefixStatic => IncludedDataTypeSetStatic.LiteralPrefix = IncludedDataTypeSetStatic.LiteralPrefix ?? new PrimitiveDescriptorStatic("LiteralPrefix");

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedDataTypeSet(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            protocol.HandleSplit(this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attr;
            if ((attr = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                this.LiteralPrefixBlueprintValue.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                this.LiteralPrefixBlueprintValue.Set(null);
            }

            if ((attr = node.Attribute("NAME-PATTERN")) != null)
            {
                this.LiteralPrefixNamePattern.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                this.LiteralPrefixNamePattern.Set(null);
            }

            if (clearNonSplits)
            {
                this.DataTypeRefs.Clear();
            }

            XElement node1 = node.Element(node.Name.Namespace + "DATA-TYPE-REFS");
            if (node1 != null)
            {
                foreach (XElement childNode in node1.Elements(node1.Name.Namespace + "DATA-TYPE-REF"))
                {
                    this.DataTypeRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out var path, out var documentId, out var id, out var xsiTypeName), path, documentId, id, xsiTypeName);
                }
            }
            XElement node2 = node.Element(node.Name.Namespace + "LITERAL-PREFIX");
            if (node2 != null)
            {
                if ((attr = node2.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    this.LiteralPrefixBlueprintValue.Set((string)attr);
                }
                else if (clearNonSplits)
                {
                    this.LiteralPrefixBlueprintValue.Set(null);
                }

                if ((attr = node2.Attribute("NAME-PATTERN")) != null)
                {
                    this.LiteralPrefixNamePattern.Set((string)attr);
                }
                else if (clearNonSplits)
                {
                    this.LiteralPrefixNamePattern.Set(null);
                }

                this.LiteralPrefix.Set(node2.Value == string.Empty ? null : node2.Value);
            }
            else if (clearNonSplits)
            {
                this.LiteralPrefix.Set(null);
            }
        }
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.DataTypeRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DataTypeRefs)))
                {
                    writer.WriteStartElement("DATA-TYPE-REFS");
                    foreach (ObjectReferenceState item in this.DataTypeRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(item.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "DATA-TYPE-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LiteralPrefix)))
            {
                if ((!(string.IsNullOrEmpty(this.LiteralPrefixBlueprintValue.Value) && string.IsNullOrEmpty(this.LiteralPrefixNamePattern.Value))))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.LiteralPrefix, "[a-zA-Z][a-zA-Z0-9_]*", this.LiteralPrefixBlueprintValue, this.LiteralPrefixNamePattern))
                    {
                        writer.WriteStartElement("LITERAL-PREFIX");
                        if (!string.IsNullOrEmpty(this.LiteralPrefixBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.LiteralPrefixBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(this.LiteralPrefixNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.LiteralPrefixNamePattern.Value);
                        }
                        writer.WriteString(this.LiteralPrefix.Value);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        return;
                    }
                }
                else if (!string.IsNullOrEmpty(this.LiteralPrefix.Value))
                {
                    writer.WriteElementString("LITERAL-PREFIX", this.LiteralPrefix.Value);
                }
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> autosarProjectFileRefDescriptor;
        ///<summary>
        /// Contains IAutosarProjectFile if this element is imported from ARXML
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> AutosarProjectFileRef
        {
            get
            {
                this.autosarProjectFileRefDescriptor = this.autosarProjectFileRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefDescriptor.Initialize(this, AutosarProjectFileRefStatic, false, false, null, null);
                }
                return this.autosarProjectFileRefDescriptor;
            }
        }
        
        ///<summary>
        /// Contains IAutosarProjectFile if this element is imported from ARXML
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic AutosarProjectFileRefStatic => IncludedDataTypeSetStatic.AutosarProjectFileRef = IncludedDataTypeSetStatic.AutosarProjectFileRef ?? new PropertyDescriptorStatic("AutosarProjectFileRef");

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), TransientField] private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey => this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? ((System.Func<ReadOnlyPropertyDescriptor<string>>)(() => { var d = new ReadOnlyPropertyDescriptor<string>(); d.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, notificationDescriptorsGetter: this.InternalReadableSplitKeyNotificationDescriptors); return d; }))();
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => IncludedDataTypeSetStatic.ReadableSplitKey = IncludedDataTypeSetStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
        
        #region IEntityInRootAutosar Member
        ///<summary>
        /// Returns all idirectly or directly referenced IAutosarProjectFile.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (GetAutosarProjectFile() == null)
            {
                yield break;
            }
            yield return GetAutosarProjectFile();
        }

        ///<summary>
        /// Checks if the elemnt is assigned to only one AutosarProjectFile
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return true;
        }
        
        ///<summary>
        /// Checks if the element is assigned to the given AutosarProjectFile 
        ///</summary>
        ///<param name="file">The IAutosarProjectFile that shall be compared to</param>
        ///<returns> true if the element is assigned to the given AutosarProjectFile </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return (GetAutosarProjectFileRefs().Contains(file));
        }

        ///<summary>
        /// Moves the element from one IAutosarProjectFile to another 
        ///</summary>
        ///<param name="source">The current assigned IAutosarProjectFile </param>
        ///<param name="target">The new IAutosarProjectFile </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        ///<summary>
        /// Returns an ElementCheckResult whether the element can be moved to the given target IAutosarProjectFile.
        ///</summary>
        ///<param name="source">The current assigned IAutosarProjectFile </param>
        ///<param name="target">The IAutosarProjectFile the element shall be assigned to</param>
        ///<returns> The ElementCheckResult which is Confirmed if the element can be assigned to the given IAutosarProjectFile, otherwise an ElementCheckResult how to resolve the detected problem.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        ///<summary>
        /// Moves this simple element and all elements depending on it to the given target IAutosarProjectFile.
        ///</summary>
        ///<param name="target">The IAutosarProjectFile the element shall be assigned to</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        ///<summary>
        /// Returns an ElementCheckResult whether this element and all elements depending on it can be moved to the given target IAutosarProjectFile in such a way that those elements are assigned to the same IAutosarProjectFile.
        ///</summary>
        ///<param name="target">The IAutosarProjectFile the element shall be assigned to (including all dependent elements)</param>
        ///<returns> The ElementCheckResult which is Confirmed if the element can be assigned to the given IAutosarProjectFile, otherwise an ElementCheckResult how to resolve the detected problem.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        ///<summary>
        /// Adds a split of this element to the given IAutosarProjectFile.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        ///<summary>
        /// Returns an ElementCheckResult whether a split of this element can be added to the given IAutosarProjectFile.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        ///<summary>
        /// Returns the IAutosarProjectFile that a new splittable child of this element is assigned to.
        ///</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        #endregion 
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRef.Set(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            if (this.AutosarProjectFileRef.Value == target)
            {
                this.AutosarProjectFileRef.Clear();
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRef.Value != null)
            {
                yield return this.AutosarProjectFileRef.Value;
            }
            yield break;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void InternalInitAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRef.Set(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFile()
        {
            if (this.AutosarProjectFileRef.Value != null)
            {
                return this.AutosarProjectFileRef.Value;
            }
            if (OwnerSplitCarrier == null)
            {
                return null;
            }
            return OwnerSplitCarrier.GetAutosarProjectFileRefs().FirstOrDefault();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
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
            if (!(Owner == null) && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        public override bool IsSplitable => Owner != null && ((BaseElement) Owner).IsSplitable;
    }
}
