namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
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
    /// Class representation for SWC-DOCUMENTATION.
    /// </summary>
    [DataContract(IsReference = true), ContextID(0x65, 0x2bc, 0xdc)]
    public class SwComponentDocumentation : ARObject, ISwComponentDocumentation
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swFeatureDefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swFeatureDescDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swTestDescDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swCalibrationNotesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swMaintenanceNotesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swDiagnosticsNotesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IChapter, Chapter> swCarbDocDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IChapter, Chapter> chapterDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The owner of this instance.</param>
        [GeneratedCode("AR", "")]
        public SwComponentDocumentation(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Constructor for creation of copy.
        /// </summary>
        /// <param name="source">The source instance for making a copy.</param>
        /// <param name="copyProtocol">Information about the links of the source to be copied.</param>
        /// <param name="newOwner">The owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        protected SwComponentDocumentation(SwComponentDocumentation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Getter for the SwFeatureDef property, which refers to SW-FEATURE-DEF.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwFeatureDef
        {
            get
            {
                this.swFeatureDefDescriptor = this.swFeatureDefDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swFeatureDefDescriptor.IsInitialized)
                {
                    this.swFeatureDefDescriptor.Initialize(this, SwFeatureDefStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwFeatureDef"), this), true);
                }

                return this.swFeatureDefDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwFeatureDefStatic property, which refers to SW-FEATURE-DEF.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwFeatureDefStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwFeatureDef ?? (SwComponentDocumentationStatic.SwFeatureDef = new PropertyDescriptorStatic("SwFeatureDef"));
            }
        }

        /// <summary>
        /// Getter for the SwFeatureDesc property, which refers to SW-FEATURE-DESC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwFeatureDesc
        {
            get
            {
                this.swFeatureDescDescriptor = this.swFeatureDescDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swFeatureDescDescriptor.IsInitialized)
                {
                    this.swFeatureDescDescriptor.Initialize(this, SwFeatureDescStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwFeatureDesc"), this), true);
                }

                return this.swFeatureDescDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwFeatureDescStatic property, which refers to SW-FEATURE-DESC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwFeatureDescStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwFeatureDesc ?? (SwComponentDocumentationStatic.SwFeatureDesc = new PropertyDescriptorStatic("SwFeatureDesc"));
            }
        }

        /// <summary>
        /// Getter for the SwTestDesc property, which refers to SW-TEST-DESC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwTestDesc
        {
            get
            {
                this.swTestDescDescriptor = this.swTestDescDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swTestDescDescriptor.IsInitialized)
                {
                    this.swTestDescDescriptor.Initialize(this, SwTestDescStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwTestDesc"), this), true);
                }

                return this.swTestDescDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwTestDescStatic property, which refers to SW-TEST-DESC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwTestDescStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwTestDesc ?? (SwComponentDocumentationStatic.SwTestDesc = new PropertyDescriptorStatic("SwTestDesc"));
            }
        }

        /// <summary>
        /// Getter for the SwCalibrationNotes property, which refers to SW-CALIBRATION-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwCalibrationNotes
        {
            get
            {
                this.swCalibrationNotesDescriptor = this.swCalibrationNotesDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swCalibrationNotesDescriptor.IsInitialized)
                {
                    this.swCalibrationNotesDescriptor.Initialize(this, SwCalibrationNotesStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwCalibrationNotes"), this), true);
                }

                return this.swCalibrationNotesDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwCalibrationNotesStatic property, which refers to SW-CALIBRATION-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwCalibrationNotesStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwCalibrationNotes ?? (SwComponentDocumentationStatic.SwCalibrationNotes = new PropertyDescriptorStatic("SwCalibrationNotes"));
            }
        }

        /// <summary>
        /// Getter for the SwMaintenanceNotes property, which refers to SW-MAINTENANCE-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwMaintenanceNotes
        {
            get
            {
                this.swMaintenanceNotesDescriptor = this.swMaintenanceNotesDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swMaintenanceNotesDescriptor.IsInitialized)
                {
                    this.swMaintenanceNotesDescriptor.Initialize(this, SwMaintenanceNotesStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwMaintenanceNotes"), this), true);
                }

                return this.swMaintenanceNotesDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwMaintenanceNotesStatic property, which refers to SW-MAINTENANCE-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwMaintenanceNotesStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwMaintenanceNotes ?? (SwComponentDocumentationStatic.SwMaintenanceNotes = new PropertyDescriptorStatic("SwMaintenanceNotes"));
            }
        }

        /// <summary>
        /// Getter for the SwDiagnosticsNotes property, which refers to SW-DIAGNOSTICS-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwDiagnosticsNotes
        {
            get
            {
                this.swDiagnosticsNotesDescriptor = this.swDiagnosticsNotesDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swDiagnosticsNotesDescriptor.IsInitialized)
                {
                    this.swDiagnosticsNotesDescriptor.Initialize(this, SwDiagnosticsNotesStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwDiagnosticsNotes"), this), true);
                }

                return this.swDiagnosticsNotesDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwDiagnosticsNotesStatic property, which refers to SW-DIAGNOSTICS-NOTES.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDiagnosticsNotesStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwDiagnosticsNotes ?? (SwComponentDocumentationStatic.SwDiagnosticsNotes = new PropertyDescriptorStatic("SwDiagnosticsNotes"));
            }
        }

        /// <summary>
        /// Getter for the SwCarbDoc property, which refers to SW-CARB-DOC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IChapter> SwCarbDoc
        {
            get
            {
                this.swCarbDocDescriptor = this.swCarbDocDescriptor ?? new CreateablePropertyDescriptor<IChapter, Chapter>();
                if (!this.swCarbDocDescriptor.IsInitialized)
                {
                    this.swCarbDocDescriptor.Initialize(this, SwCarbDocStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "SwCarbDoc"), this), true);
                }

                return this.swCarbDocDescriptor;
            }
        }

        /// <summary>
        /// Getter for the SwCarbDocStatic property, which refers to SW-CARB-DOC.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwCarbDocStatic
        {
            get
            {
                return SwComponentDocumentationStatic.SwCarbDoc ?? (SwComponentDocumentationStatic.SwCarbDoc = new PropertyDescriptorStatic("SwCarbDoc"));
            }
        }

        /// <summary>
        /// Getter for the Chapter property, which refers to CHAPTER.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IChapter> Chapter
        {
            get
            {
                this.chapterDescriptor = this.chapterDescriptor ?? new CreateableListDescriptor<IChapter, Chapter>();
                if (!this.chapterDescriptor.IsInitialized)
                {
                    this.chapterDescriptor.Initialize(this, ChapterStatic, () => new Chapter(ElementNameHelper.CreateNewDefaultName(this, "Chapter"), this), true, 0, byte.MaxValue);
                }

                return this.chapterDescriptor;
            }
        }

        /// <summary>
        /// Getter for the ChapterStatic property, which refers to CHAPTER.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ChapterStatic
        {
            get
            {
                return SwComponentDocumentationStatic.Chapter ?? (SwComponentDocumentationStatic.Chapter = new ListDescriptorStatic("Chapter"));
            }
        }

        /// <summary>
        /// Getter for the VariationPoint property, which refers to VARIATION-POINT.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Getter for the VariationPointStatic property, which refers to VARIATION-POINT.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return SwComponentDocumentationStatic.VariationPoint ?? (SwComponentDocumentationStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        /// <summary>
        /// Searches recursively all splittable elements in this element.
        /// Use this instead of calling the property 'GetSplittables' on an element in the middle of a containment
        /// structure, because it wouldn't be reached by the recursive search.
        /// Attention: List is not updated if structure is changed after calling this method.
        /// </summary>
        /// <returns>List of splittable elements.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!this.IsSplitable)
            {
                yield break;
            }

            foreach (ISplittable elem in base.GetSplittables())
            {
                yield return elem;
            }

            foreach (IChapter elem in this.Chapter)
            {
                yield return elem;
            }
        }

        /// <summary>
        /// Method for the creation of copy.
        /// </summary>
        /// <param name="newOwner">The owner of the new instance.</param>
        /// <param name="copyProtocol">Information about the links to be copied.</param>
        /// <returns>The new instance, that is a copy of the source instance.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwComponentDocumentation(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads from a XML document.
        /// Please note: Call must be within a transaction.
        /// </summary>
        /// <param name="node">The XML node corresponding to this class.</param>
        /// <param name="atElement">The element counter, incremented during each processed element.</param>
        /// <param name="protocol">Protocol object for handling cross references, S-Split etc.</param>
        /// <param name="clearNonSplits">Specifies whether to clear all unread non-split fields of the element.
        /// Needed for logical model elements</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement child;
            if ((child = node.Element(node.Name.Namespace + "SW-FEATURE-DEF")) != null)
            {
                if (this.SwFeatureDef.Value == null)
                {
                    this.SwFeatureDef.SetNew(false);
                    this.SwFeatureDef.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwFeatureDef.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwFeatureDef.Value != null)
            {
                this.SwFeatureDef.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-FEATURE-DESC")) != null)
            {
                if (this.SwFeatureDesc.Value == null)
                {
                    this.SwFeatureDesc.SetNew(false);
                    this.SwFeatureDesc.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwFeatureDesc.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwFeatureDesc.Value != null)
            {
                this.SwFeatureDesc.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-TEST-DESC")) != null)
            {
                if (this.SwTestDesc.Value == null)
                {
                    this.SwTestDesc.SetNew(false);
                    this.SwTestDesc.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwTestDesc.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwTestDesc.Value != null)
            {
                this.SwTestDesc.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-CALIBRATION-NOTES")) != null)
            {
                if (this.SwCalibrationNotes.Value == null)
                {
                    this.SwCalibrationNotes.SetNew(false);
                    this.SwCalibrationNotes.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwCalibrationNotes.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwCalibrationNotes.Value != null)
            {
                this.SwCalibrationNotes.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-MAINTENANCE-NOTES")) != null)
            {
                if (this.SwMaintenanceNotes.Value == null)
                {
                    this.SwMaintenanceNotes.SetNew(false);
                    this.SwMaintenanceNotes.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwMaintenanceNotes.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwMaintenanceNotes.Value != null)
            {
                this.SwMaintenanceNotes.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-DIAGNOSTICS-NOTES")) != null)
            {
                if (this.SwDiagnosticsNotes.Value == null)
                {
                    this.SwDiagnosticsNotes.SetNew(false);
                    this.SwDiagnosticsNotes.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwDiagnosticsNotes.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwDiagnosticsNotes.Value != null)
            {
                this.SwDiagnosticsNotes.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "SW-CARB-DOC")) != null)
            {
                if (this.SwCarbDoc.Value == null)
                {
                    this.SwCarbDoc.SetNew(false);
                    this.SwCarbDoc.Value.Uuid.Set(null);
                }

                ((ARObject)this.SwCarbDoc.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.SwCarbDoc.Value != null)
            {
                this.SwCarbDoc.Clear();
            }

            ReferrablesDictionary chapterDict = ReferrablesDictionary.InitializeSplittable(this.Chapter);
            int order = 0;
            int oldOrder = 0;
            foreach (XElement guard in node.Elements(node.Name.Namespace + "CHAPTER"))
            {
                ARObject chapterRef = chapterDict.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Chapters.Chapter.ParseSplitKey(this, guard), ref oldOrder);

                if (chapterRef == null)
                {
                    chapterRef = (ARObject)this.Chapter.AddNew(false);
                    ((IIdentifiable)chapterRef).Uuid.Set(null);
                    chapterDict.AddSplittable((ISplitCarrier)chapterRef);
                }

                chapterRef.TouchedByXmlRead = true;
                chapterRef.ReadFromXml(guard, ref atElement, protocol);
                if (!this.Chapter.IsDefaultSorting && order != oldOrder)
                {
                    if ((bool)this.Chapter.TryMove(chapterRef as Chapter, order))
                    {
                        chapterDict.Move(oldOrder, order);
                    }
                }

                order++;
            }

            if (protocol.ImportMode() || !this.IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(this.Chapter, true);
            }

            if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Write to XML.
        /// </summary>
        /// <param name="writer">An XmlWriter containing the ARXML.</param>
        /// <param name="autosarProjectFile">Specifies the split element.</param>
        /// <param name="writeNonSplits">Specifies whether to write non-split fields.</param>
        /// <param name="splitKeyList">List of all split keys.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.SwFeatureDef.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwFeatureDef)))
                {
                    writer.WriteStartElement("SW-FEATURE-DEF");
                    this.SwFeatureDef.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwFeatureDesc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwFeatureDesc)))
                {
                    writer.WriteStartElement("SW-FEATURE-DESC");
                    this.SwFeatureDesc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwTestDesc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwTestDesc)))
                {
                    writer.WriteStartElement("SW-TEST-DESC");
                    this.SwTestDesc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwCalibrationNotes.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwCalibrationNotes)))
                {
                    writer.WriteStartElement("SW-CALIBRATION-NOTES");
                    this.SwCalibrationNotes.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwMaintenanceNotes.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwMaintenanceNotes)))
                {
                    writer.WriteStartElement("SW-MAINTENANCE-NOTES");
                    this.SwMaintenanceNotes.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwDiagnosticsNotes.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwDiagnosticsNotes)))
                {
                    writer.WriteStartElement("SW-DIAGNOSTICS-NOTES");
                    this.SwDiagnosticsNotes.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.SwCarbDoc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwCarbDoc)))
                {
                    writer.WriteStartElement("SW-CARB-DOC");
                    this.SwCarbDoc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Chapter.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.Chapter.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    foreach (IChapter elem in this.Chapter)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || elem.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("CHAPTER");
                            elem.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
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

        /// <summary>
        /// Used to notify owners of (owned) collections that something has changed in the collection (add, resort etc).
        /// Should be used instead of calling FireCollectionChanged.
        /// This method also handles duplicate structural changed fired.
        /// </summary>
        /// <param name="descriptor">Collection descriptor or referring property descriptor if the collection is a list of references.</param>
        /// <param name="action">Collection action as it was fired to listeners</param>
        /// <param name="item">Affected element</param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.Chapter)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// <para>AUTOSAR-PROJECT-FILE-REFS</para>
        /// Property descriptor for controlling the referable collection property 'AutosarProjectFileRefs'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(
                        this,
                        SwComponentDocumentation.AutosarProjectFileRefsStatic,
                        true);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// <para>AUTOSAR-PROJECT-FILE-REFS</para>
        /// Static descriptor for controlling the referable collection property 'AutosarProjectFileRefs'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return SwComponentDocumentationStatic.AutosarProjectFileRefs ?? (SwComponentDocumentationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        /// <summary>
        /// <para>ACTIVE-SPLIT-CARRIER-REF</para>
        /// Property descriptor for controlling the referable property 'ActiveSplitCarrierRef'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(
                        this,
                        SwComponentDocumentation.ActiveSplitCarrierRefStatic,
                        false,
                        false,
                        null,
                        this.CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// <para>ACTIVE-SPLIT-CARRIER-REF</para>
        /// Static descriptor for controlling the referable property 'ActiveSplitCarrierRef'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return SwComponentDocumentationStatic.ActiveSplitCarrierRef ?? (SwComponentDocumentationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        /// <summary>
        /// <para>MAIN-SPLIT-CARRIER-REF</para>
        /// Property descriptor for controlling the referable property 'MainSplitCarrierRef'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(
                        this,
                        SwComponentDocumentation.MainSplitCarrierRefStatic,
                        false,
                        false,
                        null,
                        base.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// <para>MAIN-SPLIT-CARRIER-REF</para>
        /// Static descriptor for controlling the referable property 'MainSplitCarrierRef'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return SwComponentDocumentationStatic.MainSplitCarrierRef ?? (SwComponentDocumentationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// <para>SPLIT-KEY</para>
        /// Property descriptor for controlling the referable property 'ReadableSplitKey'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(
                        this,
                        SwComponentDocumentation.ReadableSplitKeyStatic,
                        this.InternalReadableSplitKey,
                        false,
                        this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// <para>SPLIT-KEY</para>
        /// Static descriptor for controlling the referable property 'ReadableSplitKey'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return SwComponentDocumentationStatic.ReadableSplitKey ?? (SwComponentDocumentationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// <para>UNIQUE-AUTOSAR-PROJECT-FILE-ASSIGNMENT</para>
        /// Property descriptor for controlling the referable property 'UniqueAutosarProjectFileAssignment'.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
                        this,
                        CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => this.HasUniqueAutosarProjectFile(),
                        false);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// <para>UNIQUE-AUTOSAR-PROJECT-FILE-ASSIGNMENT</para>
        /// Static descriptor for controlling the referable property 'UniqueAutosarProjectFileAssignment'.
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
        /// Gets all assigned or effective AUTOSAR project files. Returns auto
        /// assigned files if nothing is assigned. Returns every AUTOSAR project
        /// file if nothing could be auto assigned.
        /// </summary>
        /// <returns>Returns the assigned or effective AUTOSAR project files of this element</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Returns if the element is assigned to only one AUTOSAR project file. The autosar assignment is
        /// uniquely defined, if the original model element data and all its splits are assigned to the
        /// same autosar project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Returns if the element or any of its splits is assigned to the given autosar project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves the original model data and all splits assigned to the given autosar project file
        /// to another one.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Returns if the given moving is possible to the autosar project file if moved to that location.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves the original model data to the given autosar project file, all splits will be moved
        /// to the original.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Returns if the given move operation is possible to a specified autosar project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Assigns the original model data to the given autosar project file.
        /// New splits will be created if needed.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Checks if the original model data can be assigned to the given autosar project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Gets the AUTOSAR project file to be used for a new splittable.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// <para>SPLIT OWNER SPLIT CARRIER</para>
        /// Gets the owner element as parental split carrier, or null if the owner is not a split carrier.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Adds the given file to the assigned AUTOSAR project files without further handling.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Removes the given file from the assigned AUTOSAR project files without further handling.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Gets the assigned AUTOSAR project files without further handling.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Called when the owner changes. For a splittable element with an owner, the element is
        /// stored for the move before the owner is set.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fires a structure change to the AUTOSAR project files if the element is splittable.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Delete all nonsplit properties which are not mentioned in the split key list.
        /// </summary>
        /// <param name="splitKeyList"> List of all xml elements that are part of the split.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.SwFeatureDef))
            {
                this.SwFeatureDef.Clear();
            }

            if (!splitKeyList.Contains(this.SwFeatureDesc))
            {
                this.SwFeatureDesc.Clear();
            }

            if (!splitKeyList.Contains(this.SwTestDesc))
            {
                this.SwTestDesc.Clear();
            }

            if (!splitKeyList.Contains(this.SwCalibrationNotes))
            {
                this.SwCalibrationNotes.Clear();
            }

            if (!splitKeyList.Contains(this.SwMaintenanceNotes))
            {
                this.SwMaintenanceNotes.Clear();
            }

            if (!splitKeyList.Contains(this.SwDiagnosticsNotes))
            {
                this.SwDiagnosticsNotes.Clear();
            }

            if (!splitKeyList.Contains(this.SwCarbDoc))
            {
                this.SwCarbDoc.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Checks whether the element has non split properties that are not mentioned in the list.
        /// </summary>
        /// <param name="node">The node which represents the xml element.</param>
        /// <param name="splitKeyList">List of all split keys.</param>
        /// <returns>The booelan result.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("SW-FEATURE-DEF") || node.Element(node.Name.Namespace + "SW-FEATURE-DEF") == null)
            {
                if (splitKeyList.Contains("SW-FEATURE-DESC") || node.Element(node.Name.Namespace + "SW-FEATURE-DESC") == null)
                {
                    if (splitKeyList.Contains("SW-TEST-DESC") || node.Element(node.Name.Namespace + "SW-TEST-DESC") == null)
                    {
                        if (splitKeyList.Contains("SW-CALIBRATION-NOTES") || node.Element(node.Name.Namespace + "SW-CALIBRATION-NOTES") == null)
                        {
                            if (splitKeyList.Contains("SW-MAINTENANCE-NOTES") || node.Element(node.Name.Namespace + "SW-MAINTENANCE-NOTES") == null)
                            {
                                if (splitKeyList.Contains("SW-DIAGNOSTICS-NOTES") || node.Element(node.Name.Namespace + "SW-DIAGNOSTICS-NOTES") == null)
                                {
                                    if (splitKeyList.Contains("SW-CARB-DOC") || node.Element(node.Name.Namespace + "SW-CARB-DOC") == null)
                                    {
                                        return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if a nonsplit property is used.
        /// </summary>
        /// <param name="splitKeyList">Collection to determine the status of the element.</param>
        /// <returns>Boolean value indicating the status of the element.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains(this.SwFeatureDef) || this.SwFeatureDef.Value == null)
            {
                if (splitKeyList.Contains(this.SwFeatureDesc) || this.SwFeatureDesc.Value == null)
                {
                    if (splitKeyList.Contains(this.SwTestDesc) || this.SwTestDesc.Value == null)
                    {
                        if (splitKeyList.Contains(this.SwCalibrationNotes) || this.SwCalibrationNotes.Value == null)
                        {
                            if (splitKeyList.Contains(this.SwMaintenanceNotes) || this.SwMaintenanceNotes.Value == null)
                            {
                                if (splitKeyList.Contains(this.SwDiagnosticsNotes) || this.SwDiagnosticsNotes.Value == null)
                                {
                                    if (splitKeyList.Contains(this.SwCarbDoc) || this.SwCarbDoc.Value == null)
                                    {
                                        return !splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if the element is splitable.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
            }
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Implementation of the split key list fill method with variation point support.
        /// </summary>
        /// <param name="splitKeyList">The list of splitkeys to fill.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Implementation of a readable split key parsing method with variation point support.
        /// </summary>
        /// <param name="owner">The current owner.</param>
        /// <param name="node">The XML node of the origin being processed.</param>
        /// <returns>The calculated split key in XML.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return Splittables.ParseVariationPointSplitKey("SwComponentDocumentation", node);
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Implementation of the split key naming method with variation point support.
        /// </summary>
        /// <returns>The calculated split key.</returns>
        public override string SplitKey()
        {
            return Splittables.NameSplitKey("SwComponentDocumentation", this.VariationPoint.Value);
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Method to delete the non-split properties depending on a defined variation point.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Method to track changes to the readable split key also based inside the variation point.
        /// </summary>
        /// <returns>Property descriptors of interest.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var base_list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                base_list.Add(this.VariationPoint.Value.ShortLabel);
            }

            return base_list;
        }

        /// <summary>
        /// <para>VARIATION POINT SUPPORT</para>
        /// Extensions of the enumeration of all splittable descriptors.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var base_descriptor in base.SplittableListDescriptors)
                {
                    yield return base_descriptor;
                }

                yield return this.Chapter;
            }
        }
    }
}
