namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 251)]
    public class DiagnosticEventNeeds : DiagnosticCapabilityElement, IDiagnosticEventNeeds
    {
        #region Properties

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IFunctionInhibitionNeeds> deferringFidRefsDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable DEFERRING-FID-REFS.
        /// </summary>
        /// <value>The descriptor for instance variable DEFERRING-FID-REFS.</value>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IFunctionInhibitionNeeds> DeferringFidRefs
        {
            get
            {
                deferringFidRefsDescriptor = deferringFidRefsDescriptor ?? new ARListDescriptor<IFunctionInhibitionNeeds>();
                if (!deferringFidRefsDescriptor.IsInitialized)
                {
                    deferringFidRefsDescriptor.Initialize(this, DeferringFidRefsStatic, true, (byte) 0, byte.MaxValue, false, false, false, null, null, null, null);
                }
                return deferringFidRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable DEFERRING-FID-REFS.
        /// </summary>
        /// <value>The static descriptor for instance variable DEFERRING-FID-REFS.</value>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DeferringFidRefsStatic
        {
            get { return DiagnosticEventNeedsStatic.DeferringFidRefs = DiagnosticEventNeedsStatic.DeferringFidRefs ?? new ListDescriptorStatic("DeferringFidRefs"); }
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class DiagEventDebounceAlgorithmDescriptor : PropertyDescriptor<IDiagEventDebounceAlgorithm, DiagEventDebounceAlgorithm>,DiagnosticEventNeedsDescriptors.IDiagEventDebounceAlgorithmDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IDiagEventDebounceCounterBased),
                                                      () => SetNewDiagEventDebounceCounterBased(false),
                                                      this.CheckSetNewDiagEventDebounceCounterBased);
                    yield return new CreationDelegate(typeof(IDiagEventDebounceMonitorInternal),
                                                      () => SetNewDiagEventDebounceMonitorInternal(false),
                                                      this.CheckSetNewDiagEventDebounceMonitorInternal);
                    yield return new CreationDelegate(typeof(IDiagEventDebounceTimeBased),
                                                      () => SetNewDiagEventDebounceTimeBased(false),
                                                      this.CheckSetNewDiagEventDebounceTimeBased);
                }
            }

            [GeneratedCode("AR", "")]
            public IDiagEventDebounceCounterBased SetNewDiagEventDebounceCounterBased(bool configure = false)
            {
                IDiagEventDebounceCounterBased value;
                BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceCounterBased(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagEventDebounceCounterBased(out IDiagEventDebounceCounterBased value, bool configure = false)
            {
                return TrySetNewGeneric(
                    () => new DiagEventDebounceCounterBased((DiagnosticEventNeeds) Owner),
                                        null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewDiagEventDebounceCounterBased()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IDiagEventDebounceMonitorInternal SetNewDiagEventDebounceMonitorInternal(bool configure = false)
            {
                IDiagEventDebounceMonitorInternal value;
                BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceMonitorInternal(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagEventDebounceMonitorInternal(out IDiagEventDebounceMonitorInternal value, bool configure = false)
            {
                return TrySetNewGeneric(
                    () => new DiagEventDebounceMonitorInternal((DiagnosticEventNeeds) Owner),
                                        null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewDiagEventDebounceMonitorInternal()
            {
                return CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IDiagEventDebounceTimeBased SetNewDiagEventDebounceTimeBased(bool configure = false)
            {
                IDiagEventDebounceTimeBased value;
                BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceTimeBased(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewDiagEventDebounceTimeBased(out IDiagEventDebounceTimeBased value, bool configure = false)
            {
                return TrySetNewGeneric(
                    () => new DiagEventDebounceTimeBased((DiagnosticEventNeeds) Owner),
                                        null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewDiagEventDebounceTimeBased()
            {
                return CheckSetNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private DiagEventDebounceAlgorithmDescriptor diagEventDebounceAlgorithmDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable DIAG-EVENT-DEBOUNCE-ALGORITHM.
        /// </summary>
        /// <value>The descriptor for instance variable DIAG-EVENT-DEBOUNCE-ALGORITHM.</value>
        [GeneratedCode("AR", "")]
        public DiagnosticEventNeedsDescriptors.IDiagEventDebounceAlgorithmDescriptor DiagEventDebounceAlgorithm
        {
            get
            {
                diagEventDebounceAlgorithmDescriptor = diagEventDebounceAlgorithmDescriptor ?? new DiagEventDebounceAlgorithmDescriptor();
                if (!diagEventDebounceAlgorithmDescriptor.IsInitialized)
                {
                    diagEventDebounceAlgorithmDescriptor.Initialize(this, DiagEventDebounceAlgorithmStatic, true, false, null);
                }
                return diagEventDebounceAlgorithmDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable DIAG-EVENT-DEBOUNCE-ALGORITHM.
        /// </summary>
        /// <value>The static descriptor for instance variable DIAG-EVENT-DEBOUNCE-ALGORITHM.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DiagEventDebounceAlgorithmStatic
        {
            get { return DiagnosticEventNeedsStatic.DiagEventDebounceAlgorithm = DiagnosticEventNeedsStatic.DiagEventDebounceAlgorithm ?? new PropertyDescriptorStatic("DiagEventDebounceAlgorithm"); }
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IFunctionInhibitionNeeds> inhibitingFidRefDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable INHIBITING-FID-REF.
        /// </summary>
        /// <value>The descriptor for instance variable INHIBITING-FID-REF.</value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IFunctionInhibitionNeeds> InhibitingFidRef
        {
            get
            {
                inhibitingFidRefDescriptor = inhibitingFidRefDescriptor ?? new ARPropertyDescriptor<IFunctionInhibitionNeeds>();
                if (!inhibitingFidRefDescriptor.IsInitialized)
                {
                    inhibitingFidRefDescriptor.Initialize(this, InhibitingFidRefStatic, true, false, false, false, null, null);
                }
                return inhibitingFidRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable INHIBITING-FID-REF.
        /// </summary>
        /// <value>The static descriptor for instance variable INHIBITING-FID-REF.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InhibitingFidRefStatic
        {
            get { return DiagnosticEventNeedsStatic.InhibitingFidRef = DiagnosticEventNeedsStatic.InhibitingFidRef ?? new PropertyDescriptorStatic("InhibitingFidRef"); }
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IFunctionInhibitionNeeds> inhibitingSecondaryFidRefsDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable INHIBITING-SECONDARY-FID-REFS.
        /// </summary>
        /// <value>The descriptor for instance variable INHIBITING-SECONDARY-FID-REFS.</value>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IFunctionInhibitionNeeds> InhibitingSecondaryFidRefs
        {
            get
            {
                inhibitingSecondaryFidRefsDescriptor = inhibitingSecondaryFidRefsDescriptor ?? new ARListDescriptor<IFunctionInhibitionNeeds>();
                if (!inhibitingSecondaryFidRefsDescriptor.IsInitialized)
                {
                    inhibitingSecondaryFidRefsDescriptor.Initialize(this, InhibitingSecondaryFidRefsStatic, true, (byte) 0, byte.MaxValue, false, false, false, null, null, null, null);
                }
                return inhibitingSecondaryFidRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable INHIBITING-SECONDARY-FID-REFS.
        /// </summary>
        /// <value>The static descriptor for instance variable INHIBITING-SECONDARY-FID-REFS.</value>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InhibitingSecondaryFidRefsStatic
        {
            get { return DiagnosticEventNeedsStatic.InhibitingSecondaryFidRefs = DiagnosticEventNeedsStatic.InhibitingSecondaryFidRefs ?? new ListDescriptorStatic("InhibitingSecondaryFidRefs"); }
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<bool?> prestoredFreezeframeStoredInNvmDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable PRESTORED-FREEZEFRAME-STORED-IN-NVM.
        /// </summary>
        /// <value>The descriptor for instance variable PRESTORED-FREEZEFRAME-STORED-IN-NVM.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> PrestoredFreezeframeStoredInNvm
        {
            get
            {
                prestoredFreezeframeStoredInNvmDescriptor = prestoredFreezeframeStoredInNvmDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!prestoredFreezeframeStoredInNvmDescriptor.IsInitialized)
                {
                    prestoredFreezeframeStoredInNvmDescriptor.Initialize(this, PrestoredFreezeframeStoredInNvmStatic, true, false, null);
                }
                return prestoredFreezeframeStoredInNvmDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable PRESTORED-FREEZEFRAME-STORED-IN-NVM.
        /// </summary>
        /// <value>The static descriptor for instance variable PRESTORED-FREEZEFRAME-STORED-IN-NVM.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PrestoredFreezeframeStoredInNvmStatic
        {
            get { return DiagnosticEventNeedsStatic.PrestoredFreezeframeStoredInNvm = DiagnosticEventNeedsStatic.PrestoredFreezeframeStoredInNvm ?? new PrimitiveDescriptorStatic("PrestoredFreezeframeStoredInNvm"); }
        }

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<bool?> usesMonitorDataDescriptor;

        /// <summary>
        /// Gets the descriptor for instance variable USES-MONITOR-DATA.
        /// </summary>
        /// <value>The descriptor for instance variable USES-MONITOR-DATA.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> UsesMonitorData
        {
            get
            {
                usesMonitorDataDescriptor = usesMonitorDataDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!usesMonitorDataDescriptor.IsInitialized)
                {
                    usesMonitorDataDescriptor.Initialize(this, UsesMonitorDataStatic, true, false, null);
                }
                return usesMonitorDataDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for instance variable USES-MONITOR-DATA.
        /// </summary>
        /// <value>The static descriptor for instance variable USES-MONITOR-DATA.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UsesMonitorDataStatic
        {
            get { return DiagnosticEventNeedsStatic.UsesMonitorData = DiagnosticEventNeedsStatic.UsesMonitorData ?? new PrimitiveDescriptorStatic("UsesMonitorData"); }
        }

        #endregion

        #region General

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "DiagnosticEventNeeds"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventNeeds"/> class.
        /// </summary>
        /// <param name="owner">Owner of the new instance</param>
        [GeneratedCode("AR", "")]
        public DiagnosticEventNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventNeeds"/> class.
        /// </summary>
        /// <param name="name">The name of the new instance.</param>
        /// <param name="owner">The owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        public DiagnosticEventNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventNeeds"/> class as copy of another object.
        /// </summary>
        /// <param name="source">The object to be used as source for the copy.</param>
        /// <param name="newOwner">Owner of this object.</param>
        /// <param name="copyProtocol">The copy protocol used.</param>
        [GeneratedCode("AR", "")]
        protected DiagnosticEventNeeds(DiagnosticEventNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DiagnosticEventNeeds"/> as copy of the current instance.
        /// </summary>
        /// <param name="newOwner">Owner of newly created object.</param>
        /// <param name="copyProtocol">The copy protocol used.</param>
        /// <returns>A new instance of <see cref="DiagnosticEventNeeds"/> as copy of the current instance.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEventNeeds(this, newOwner, copyProtocol);
        }

        #endregion

        #region XML reader methods

        /// <summary>
        /// Updates the current object with data from an XML file (ARXML).
        /// </summary>
        /// <param name="node">The XML element to be processed.</param>
        /// <param name="atElement">Element counter</param>
        /// <param name="protocol">The read protocol.</param>
        /// <param name="clearNonSplits">Clear all existing non-splits before reading.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) 
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                DeferringFidRefs.Clear();
            }
            XElement helpNode;
            if ((helpNode = node.Element(node.Name.Namespace + "DEFERRING-FID-REFS")) != null)
            {
                foreach (var helpNodeChild in helpNode.Elements(helpNode.Name.Namespace + "DEFERRING-FID-REF"))
                {
                    string value1;
                    string value2;
                    uint? value3;
                    string value4;
                    DeferringFidRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(helpNodeChild,  out value1, out value2, out value3, out value4), value1, value2, value3, value4);
                }
            }
            if ((helpNode = node.Element(node.Name.Namespace + "DIAG-EVENT-DEBOUNCE-ALGORITHM")) != null)
            {
                if ((helpNode = helpNode.Elements().FirstOrDefault()) != null)
                {
                    switch (helpNode.Name.LocalName)
                    {
                        case "DIAG-EVENT-DEBOUNCE-COUNTER-BASED":
                            {
                                if (!(DiagEventDebounceAlgorithm.Value is DiagEventDebounceCounterBased))
                                {
                                    DiagEventDebounceAlgorithm.SetNewDiagEventDebounceCounterBased(false);
                                    DiagEventDebounceAlgorithm.Value.Uuid.Set(null);
                                }
                                ((ARObject)DiagEventDebounceAlgorithm.Value).ReadFromXml(helpNode, ref atElement, protocol, true);
                            }
                            break;
                        case "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL":
                            {
                                if (!(DiagEventDebounceAlgorithm.Value is DiagEventDebounceMonitorInternal))
                                {
                                    DiagEventDebounceAlgorithm.SetNewDiagEventDebounceMonitorInternal(false);
                                    DiagEventDebounceAlgorithm.Value.Uuid.Set(null);
                                }
                                ((ARObject)DiagEventDebounceAlgorithm.Value).ReadFromXml(helpNode, ref atElement, protocol, true);
                            }
                            break;
                        case "DIAG-EVENT-DEBOUNCE-TIME-BASED":
                            {
                                if (!(DiagEventDebounceAlgorithm.Value is DiagEventDebounceTimeBased))
                                {
                                    DiagEventDebounceAlgorithm.SetNewDiagEventDebounceTimeBased(false);
                                    DiagEventDebounceAlgorithm.Value.Uuid.Set(null);
                                }
                                ((ARObject)DiagEventDebounceAlgorithm.Value).ReadFromXml(helpNode, ref atElement, protocol, true);
                            }
                            break;
                    }
                }
                else if (clearNonSplits && DiagEventDebounceAlgorithm.Value != null)
                {
                    DiagEventDebounceAlgorithm.Clear();
                }
            }
            else if (clearNonSplits && DiagEventDebounceAlgorithm.Value != null)
            {
                DiagEventDebounceAlgorithm.Clear();
            }
            if ((helpNode = node.Element(node.Name.Namespace + "INHIBITING-FID-REF")) != null)
            {
                string value1;
                string value2;
                uint? value3;
                string value4;
                InhibitingFidRef.Set(XmlReaderHelper.ReadObjectReferenceContent(helpNode, out value1, out value2, out value3, out value4), value1, value2, value3, value4);
            }
            else if (clearNonSplits && InhibitingFidRef.Value != null)
            {
                InhibitingFidRef.Clear();
            }
            if (clearNonSplits)
            {
                InhibitingSecondaryFidRefs.Clear();
            }
            if ((helpNode = node.Element(node.Name.Namespace + "INHIBITING-SECONDARY-FID-REFS")) != null)
            {
                foreach (var helpNodeChild in helpNode.Elements(helpNode.Name.Namespace + "INHIBITING-SECONDARY-FID-REF"))
                {
                    string value1;
                    string value2;
                    uint? value3;
                    string value4;
                    InhibitingSecondaryFidRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(helpNodeChild,  out value1, out value2, out value3, out value4), value1, value2, value3, value4);
                }
            }
            if ((helpNode = node.Element(node.Name.Namespace + "PRESTORED-FREEZEFRAME-STORED-IN-NVM")) != null)
            {
                PrestoredFreezeframeStoredInNvm.Set((bool) helpNode);
            }
            else if (clearNonSplits)
            {
                PrestoredFreezeframeStoredInNvm.Set(null);
            }
            if ((helpNode = node.Element(node.Name.Namespace + "USES-MONITOR-DATA")) != null)
            {
                UsesMonitorData.Set((bool) helpNode);
            }
            else if (clearNonSplits)
            {
                UsesMonitorData.Set(null);
            }
        }

        #endregion

        #region XML writer methods

        /// <summary>
        /// Writes the current object to the XML file.
        /// </summary>
        /// <param name="writer">The appropriate XML writer.</param>
        /// <param name="autosarProjectFile">AUTOSAR XML file identifier.</param>
        /// <param name="writeNonSplits">A flag indicating if also non-split elements are to be written.</param>
        /// <param name="splitKeyList">If <paramref name="writeNonSplits"/> is <c>false</c> this list contains the split keys of all properties to be written.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DeferringFidRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DeferringFidRefs))
                {
                    writer.WriteStartElement("DEFERRING-FID-REFS");
                    foreach (var autosarReference in DeferringFidRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(autosarReference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, autosarReference, "DEFERRING-FID-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (DiagEventDebounceAlgorithm.Value != null && writeNonSplits)
            {
                writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-ALGORITHM");
                if (DiagEventDebounceAlgorithm.Value.GetType() == typeof(DiagEventDebounceCounterBased))
                {
                    writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-COUNTER-BASED");
                }
                else if (DiagEventDebounceAlgorithm.Value.GetType() == typeof(DiagEventDebounceMonitorInternal))
                {
                    writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");
                }
                else if (DiagEventDebounceAlgorithm.Value.GetType() == typeof(DiagEventDebounceTimeBased))
                {
                    writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-TIME-BASED");
                }
                DiagEventDebounceAlgorithm.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(InhibitingFidRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(InhibitingFidRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, InhibitingFidRef.AUTOSARReference, "INHIBITING-FID-REF");
                }
            }
            if (InhibitingSecondaryFidRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(InhibitingSecondaryFidRefs))
                {
                    writer.WriteStartElement("INHIBITING-SECONDARY-FID-REFS");
                    foreach (var autosarReference in InhibitingSecondaryFidRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(autosarReference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, autosarReference, "INHIBITING-SECONDARY-FID-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (PrestoredFreezeframeStoredInNvm.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("PRESTORED-FREEZEFRAME-STORED-IN-NVM", PrestoredFreezeframeStoredInNvm.Value.Value ? "true" : "false");
            }
            if (UsesMonitorData.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("USES-MONITOR-DATA", UsesMonitorData.Value.Value ? "true" : "false");
            }
        }

        #endregion

        #region Non splits

        /// <summary>
        /// Deletes all non split properties.
        /// </summary>
        /// <param name="splitKeyList">List of split keys</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DeferringFidRefs))
            {
                DeferringFidRefs.Clear();
            }
            if (!splitKeyList.Contains(DiagEventDebounceAlgorithm))
            {
                DiagEventDebounceAlgorithm.Clear();
            }
            if (!splitKeyList.Contains(InhibitingFidRef))
            {
                InhibitingFidRef.Clear();
            }
            if (!splitKeyList.Contains(InhibitingSecondaryFidRefs))
            {
                InhibitingSecondaryFidRefs.Clear();
            }
            if (!splitKeyList.Contains(PrestoredFreezeframeStoredInNvm))
            {
                PrestoredFreezeframeStoredInNvm.Set(null);
            }
            if (!splitKeyList.Contains(UsesMonitorData))
            {
                UsesMonitorData.Set(null);
            }
        }

        /// <summary>
        /// Checks if technically needed non-splits are present.
        /// </summary>
        /// <param name="node">XML data</param>
        /// <param name="splitKeyList">split key list</param>
        /// <returns>
        /// <c>true</c> if one of the non-splits is present.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            XElement helpNode;
            return !splitKeyList.Contains("DEFERRING-FID-REFS") && ((helpNode = node.Element(node.Name.Namespace + "DEFERRING-FID-REFS")) != null && !helpNode.IsEmpty)
                || !splitKeyList.Contains("DIAG-EVENT-DEBOUNCE-ALGORITHM") && node.Element(node.Name.Namespace + "DIAG-EVENT-DEBOUNCE-ALGORITHM") != null
                || !splitKeyList.Contains("INHIBITING-FID-REF") && node.Element(node.Name.Namespace + "INHIBITING-FID-REF") != null
                || !splitKeyList.Contains("INHIBITING-SECONDARY-FID-REFS") && ((helpNode = node.Element(node.Name.Namespace + "INHIBITING-SECONDARY-FID-REFS")) != null && !helpNode.IsEmpty)
                || !splitKeyList.Contains("PRESTORED-FREEZEFRAME-STORED-IN-NVM") && node.Element(node.Name.Namespace + "PRESTORED-FREEZEFRAME-STORED-IN-NVM") != null
                || !splitKeyList.Contains("USES-MONITOR-DATA") && node.Element(node.Name.Namespace + "USES-MONITOR-DATA") != null;
        }

        /// <summary>
        /// Checks if technically needed non-splits are present.
        /// </summary>
        /// <param name="splitKeyList">split key list</param>
        /// <returns>
        /// <c>true</c> if one of the non-splits is present.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(DeferringFidRefs) && DeferringFidRefs.Any()
                || !splitKeyList.Contains(DiagEventDebounceAlgorithm) && DiagEventDebounceAlgorithm.Value != null
                || !splitKeyList.Contains(InhibitingFidRef) && InhibitingFidRef.Value != null
                || !splitKeyList.Contains(InhibitingSecondaryFidRefs) && InhibitingSecondaryFidRefs.Any()
                || !splitKeyList.Contains(PrestoredFreezeframeStoredInNvm) && PrestoredFreezeframeStoredInNvm.Value.HasValue
                || !splitKeyList.Contains(UsesMonitorData) && UsesMonitorData.Value.HasValue;
        }

        #endregion
    }
}
