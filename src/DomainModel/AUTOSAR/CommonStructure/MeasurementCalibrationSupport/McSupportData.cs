namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;

    #endregion

    /// <summary>
    /// Class Mcsupportdata.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101,700,353)]
    public class McSupportData : ARObject, IMcSupportData
    {

        #region AR

        #region Constructors and destructors

        [GeneratedCode("AR", "")]
        public McSupportData(BaseElement owner) : base (owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected McSupportData(McSupportData source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base (source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IMcSwEmulationMethodSupport, McSwEmulationMethodSupport>
            emulationSupportsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IMcDataInstance, McDataInstance> mcParameterInstancesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IMcDataInstance, McDataInstance> mcVariableInstancesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
        private ARListDescriptor<ISwSystemconstantValueSet> measurableSystemConstantValuesRefsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptSupportData, RptSupportData> rptSupportDataDescriptor;

        #endregion

        #region Properties

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IMcSwEmulationMethodSupport> EmulationSupports
        {
            get
            {
                this.emulationSupportsDescriptor = this.emulationSupportsDescriptor
                    ?? new CreateableListDescriptor<IMcSwEmulationMethodSupport, McSwEmulationMethodSupport>();
                if (!this.emulationSupportsDescriptor.IsInitialized)
                    this.emulationSupportsDescriptor.Initialize(this, EmulationSupportsStatic,
                        () => new McSwEmulationMethodSupport(this), true, 0,
                        Byte.MaxValue, false, default(Func<IMixedContentDescriptor>),
                        default(Func<ElementCheckResult>), default(Func<IMcSwEmulationMethodSupport, ElementCheckResult>),
                        default(Func<ElementCheckResult>));

                return this.emulationSupportsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EmulationSupportsStatic
        {
            get
            {
                IListDescriptorStatic result = McSupportDataStatic.EmulationSupports;
                if (result == null)
                {
                    result = new ListDescriptorStatic("EmulationSupports");
                    McSupportDataStatic.EmulationSupports = result;
                }
                return result;
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IMcDataInstance> McParameterInstances
        {
            get
            {
                this.mcParameterInstancesDescriptor = this.mcParameterInstancesDescriptor
                    ?? new CreateableListDescriptor<IMcDataInstance, McDataInstance>();
                if (!this.mcParameterInstancesDescriptor.IsInitialized)
                    this.mcParameterInstancesDescriptor.Initialize(this, McParameterInstancesStatic,
                        () => new McDataInstance(ElementNameHelper.CreateNewDefaultName(this,
                        "McParameterInstance", null), this), true, 0,
                        Byte.MaxValue, false, default(Func<IMixedContentDescriptor>),
                        default(Func<ElementCheckResult>), default(Func<IMcDataInstance, ElementCheckResult>),
                        default(Func<ElementCheckResult>));

                return this.mcParameterInstancesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic McParameterInstancesStatic
        {
            get
            {
                IListDescriptorStatic result = McSupportDataStatic.McParameterInstances;
                if (result == null)
                {
                    result = new ListDescriptorStatic("McParameterInstances");
                    McSupportDataStatic.McParameterInstances = result;
                }
                return result;
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IMcDataInstance> McVariableInstances
        {
            get
            {
                this.mcVariableInstancesDescriptor = this.mcVariableInstancesDescriptor
                    ?? new CreateableListDescriptor<IMcDataInstance, McDataInstance>();
                if (!this.mcVariableInstancesDescriptor.IsInitialized)
                    this.mcVariableInstancesDescriptor.Initialize(this, McVariableInstancesStatic,
                        () => new McDataInstance(ElementNameHelper.CreateNewDefaultName(this,
                        "McVariableInstance", null), this), true, 0,
                        Byte.MaxValue, false, default(Func<IMixedContentDescriptor>),
                        default(Func<ElementCheckResult>), default(Func<IMcDataInstance, ElementCheckResult>),
                        default(Func<ElementCheckResult>));

                return this.mcVariableInstancesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic McVariableInstancesStatic
        {
            get
            {
                IListDescriptorStatic result = McSupportDataStatic.McVariableInstances;
                if (result == null)
                {
                    result = new ListDescriptorStatic("McVariableInstances");
                    McSupportDataStatic.McVariableInstances = result;
                }
                return result;
            }
        }
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ISwSystemconstantValueSet> MeasurableSystemConstantValuesRefs
        {
            get
            {
                this.measurableSystemConstantValuesRefsDescriptor = this.measurableSystemConstantValuesRefsDescriptor
                    ?? new ARListDescriptor<ISwSystemconstantValueSet>();
                if (!this.measurableSystemConstantValuesRefsDescriptor.IsInitialized)
                    this.measurableSystemConstantValuesRefsDescriptor.Initialize(this,
                        MeasurableSystemConstantValuesRefsStatic, true, 0, Byte.MaxValue,
                        false, false, false, default(Func<IMixedContentDescriptor>),
                        default(Func<ISwSystemconstantValueSet, ElementCheckResult>),
                        default(Func<ISwSystemconstantValueSet, ElementCheckResult>),
                        default(Func<ElementCheckResult>));

                return this.measurableSystemConstantValuesRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic MeasurableSystemConstantValuesRefsStatic
        {
            get
            {
                IListDescriptorStatic result = McSupportDataStatic.MeasurableSystemConstantValuesRefs;
                if (result == null)
                {
                    result = new ListDescriptorStatic("MeasurableSystemConstantValuesRefs");
                    McSupportDataStatic.MeasurableSystemConstantValuesRefs = result;
                }
                return result;
            }
        }
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRptSupportData> RptSupportData
        {
            get
            {
                this.rptSupportDataDescriptor = this.rptSupportDataDescriptor
                    ?? new CreateablePropertyDescriptor<IRptSupportData, RptSupportData>();
                if (!this.rptSupportDataDescriptor.IsInitialized)
                    this.rptSupportDataDescriptor.Initialize(this, RptSupportDataStatic, () => new RptSupportData(this),
                        true, false, default(Func<ElementCheckResult>), default(Func<ElementCheckResult>));

                return this.rptSupportDataDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RptSupportDataStatic
        {
            get
            {
                IPropertyDescriptorStatic result = McSupportDataStatic.RptSupportData;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("RptSupportData");
                    McSupportDataStatic.RptSupportData = result;
                }
                return result;
            }
        }

        #endregion

        #region Overrides

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if(!this.IsSplitable)
                yield break;

            foreach(ISplittable listItem in base.GetSplittables())
                yield return listItem;

            foreach (IMcSwEmulationMethodSupport mcSwEmulationMethodSupportItem in this.EmulationSupports)
                yield return mcSwEmulationMethodSupportItem;
            foreach (IMcDataInstance mcParameterInstancesItem in this.McParameterInstances)
                yield return mcParameterInstancesItem;
            foreach (IMcDataInstance mcVariableInstancesItem in this.McVariableInstances)
                yield return mcVariableInstancesItem;
            if (this.RptSupportData.Value != null)
                yield return this.RptSupportData.Value;
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new McSupportData(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            { 
                XElement containerNode;          
                if ((containerNode = node.Element(node.Name.Namespace + "EMULATION-SUPPORTS")) != null)
                {
                    ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.EmulationSupports);
                    int index = 0;
                    int existingIndex = 0;
                    foreach (XElement subNode in containerNode.Elements(containerNode.Name.Namespace + "MC-SW-EMULATION-METHOD-SUPPORT"))
                    {
                        ARObject element = dict.TryGetByKey(McSwEmulationMethodSupport.ParseSplitKey(this, subNode), ref existingIndex);
                        if (element == null)
                        {
                            element = (ARObject)this.EmulationSupports.AddNew(false);
                            dict.AddSplittable((ISplitCarrier)element);
                        }
                        element.TouchedByXmlRead = true;
                        element.ReadFromXml(subNode, ref atElement, protocol, true);
                        if (!this.EmulationSupports.IsDefaultSorting &&
                            index != existingIndex &&
                            this.EmulationSupports.TryMove((IMcSwEmulationMethodSupport)element, index))
                        { 
                            dict.Move(existingIndex, index);
                        }
                        index++;
                    }
                }
                if (protocol.ImportMode() || !this.IsSplitable)
                    XmlReaderHelper.DeleteUntouched(this.EmulationSupports, true);
            }
            {
                XElement containerNode;          
                if ((containerNode = node.Element(node.Name.Namespace + "MC-PARAMETER-INSTANCES")) != null)
                {
                    ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.McParameterInstances);
                    int index = 0;
                    int existingIndex = 0;
                    foreach (XElement subNode in containerNode.Elements(containerNode.Name.Namespace + "MC-DATA-INSTANCE"))
                    {
                        ARObject element = dict.TryGetByKey(McDataInstance.ParseSplitKey(this, subNode), ref existingIndex);
                        if (element == null)
                        {
                            element = (ARObject)this.McParameterInstances.AddNew(false);
                            ((IIdentifiable)element).Uuid.Set(null);
                            dict.AddSplittable((ISplitCarrier)element);
                        }
                        element.TouchedByXmlRead = true;
                        element.ReadFromXml(subNode, ref atElement, protocol, true);
                        if (!this.McParameterInstances.IsDefaultSorting &&
                            index != existingIndex &&
                            this.McParameterInstances.TryMove((IMcDataInstance)element, index))
                        { 
                            dict.Move(existingIndex, index);
                        }
                        index++;
                    }
                }
                if (protocol.ImportMode() || !this.IsSplitable)
                    XmlReaderHelper.DeleteUntouched(this.McParameterInstances, true);
            }
            {
                XElement containerNode;          
                if ((containerNode = node.Element(node.Name.Namespace + "MC-VARIABLE-INSTANCES")) != null)
                {
                    ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.McVariableInstances);
                    int index = 0;
                    int existingIndex = 0;
                    foreach (XElement subNode in containerNode.Elements(containerNode.Name.Namespace + "MC-DATA-INSTANCE"))
                    {
                        ARObject element = dict.TryGetByKey(McDataInstance.ParseSplitKey(this, subNode), ref existingIndex);
                        if (element == null)
                        {
                            element = (ARObject)this.McVariableInstances.AddNew(false);
                            ((IIdentifiable)element).Uuid.Set(null);
                            dict.AddSplittable((ISplitCarrier)element);
                        }
                        element.TouchedByXmlRead = true;
                        element.ReadFromXml(subNode, ref atElement, protocol, true);
                        if (!this.McVariableInstances.IsDefaultSorting &&
                            index != existingIndex &&
                            this.McVariableInstances.TryMove((IMcDataInstance)element, index))
                        { 
                            dict.Move(existingIndex, index);
                        }
                        index++;
                    }
                }
                if (protocol.ImportMode() || !this.IsSplitable)
                    XmlReaderHelper.DeleteUntouched(this.McVariableInstances, true);
            }
            if(clearNonSplits)
                this.MeasurableSystemConstantValuesRefs.Clear();
            {
                XElement containerNode;
                if ((containerNode = node.Element(node.Name.Namespace + "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")) != null)
                {
                    foreach (XElement subNode in containerNode.Elements(containerNode.Name.Namespace + "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF"))
                    {
                        string path;
                        string shortName;
                        uint? davId;
                        string expectedType;
                        this.MeasurableSystemConstantValuesRefs.Add(
                            XmlReaderHelper.ReadObjectReferenceContent(subNode, out path, out shortName, out davId, out expectedType),
                            path, shortName, davId, expectedType);                
                    }
                }
            }
            {
                var node2 = node.Element(node.Name.Namespace + "RPT-SUPPORT-DATA");
                if (node2 != null)
                {
                    var splitKey = this.RptSupportData.Value?.SplitKey();
                    if (this.RptSupportData.Value == null)
                        this.RptSupportData.SetNew(false);
                    ((ARObject)this.RptSupportData.Value).ReadFromXml(node2, ref atElement, protocol, true);
                    protocol.ReportSinglePropertyMultiplicity(splitKey, this.RptSupportData.Value, this.RptSupportData.PropertyName);
                    return;
                }
                if (protocol.ImportMode() || !this.IsSplitable)
                    if (this.RptSupportData.Value != null)
                        this.RptSupportData.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            {
                //EmulationSupports
                if (this.EmulationSupports.Count > 0 &&
                    (!this.IsSplitable || autosarProjectFile == null ||
                    this.EmulationSupports.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("EMULATION-SUPPORTS");
                    foreach(var item in this.EmulationSupports)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MC-SW-EMULATION-METHOD-SUPPORT");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            {
                //McParameterInstances
                if (this.McParameterInstances.Count > 0 &&
                    (!this.IsSplitable || autosarProjectFile == null ||
                    this.McParameterInstances.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("MC-PARAMETER-INSTANCES");
                    foreach(var item in this.McParameterInstances)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MC-DATA-INSTANCE");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            {
                //McVariableInstances
                if (this.McVariableInstances.Count > 0 &&
                    (!this.IsSplitable || autosarProjectFile == null ||
                    this.McVariableInstances.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("MC-VARIABLE-INSTANCES");
                    foreach(var item in this.McVariableInstances)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MC-DATA-INSTANCE");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            {
                //MeasurableSystemConstantValuesRefs
                if (this.MeasurableSystemConstantValuesRefs.AUTOSARReferences.Any() && 
                    (writeNonSplits ||
                    (splitKeyList != null && splitKeyList.Contains(this.MeasurableSystemConstantValuesRefs))))
                {
                    writer.WriteStartElement("MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS");
                    foreach (ObjectReferenceState objItem in this.MeasurableSystemConstantValuesRefs.AUTOSARReferences)
                    {
                        if (!String.IsNullOrEmpty(objItem.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, objItem, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.RptSupportData.Value != null &&
                (!this.IsSplitable || autosarProjectFile == null ||
                this.RptSupportData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("RPT-SUPPORT-DATA");
                ((ARObject)this.RptSupportData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
        protected override void NotifyOwnerAfterCollectionChanged(
            IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if(action == NotifyCollectionChangedAction.Reset)
            {
                if(descriptor == EmulationSupports || descriptor == McParameterInstances || descriptor == McVariableInstances)
                    this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }            
        #endregion
        #endregion // AR


        #region AutosarEntityGenerator

        #region Constructors and destructors

        #endregion // Constructors and destructors

        #region Properties

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor
                    ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true,
                        default(Func<IAutosarProjectFile, ElementCheckResult>), default(Func<IAutosarProjectFile, ElementCheckResult>),
                        default(Func<ElementCheckResult>));

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                var result = McSupportDataStatic.AutosarProjectFileRefs;
                if (result == null)
                {
                    result = new ListDescriptorStatic("AutosarProjectFileRefs");
                    McSupportDataStatic.AutosarProjectFileRefs = result;
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor
                    ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false,
                        default(Func<ElementCheckResult>), this.CheckSetActiveSplitCarrierRef);

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                var result = McSupportDataStatic.ActiveSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    McSupportDataStatic.ActiveSplitCarrierRef = result;
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor
                    ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false,
                        default(Func<ElementCheckResult>), base.CheckSetMainSplitCarrierRef);

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                var result = McSupportDataStatic.MainSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    McSupportDataStatic.MainSplitCarrierRef = result;
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor
                    ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic,
                        this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);

                return this.readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                var result = McSupportDataStatic.ReadableSplitKey;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    McSupportDataStatic.ReadableSplitKey = result;
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor =
                    this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this,
                        CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => HasUniqueAutosarProjectFile(), false, default(Func<IEnumerable<IBaseDescriptor>>));

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                var result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }
                return result;
            }
        }

        #endregion // Properties

        #region Overrides

        /// <inheritdoc/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs.Any() || !this.IsSplitable
                ? this.AutosarProjectFileRefs
                : base.GetAutosarProjectFileRefs();
        }
        #endregion // Overrides

        #region Autosar-specific methods

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        #endregion
        #region Splittables Related Methods

        #region Autosar-specific ISplittable-Methods

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        #endregion

        #region Related Implementation Methods

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        #endregion

        #endregion

        #region Overrides

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }
        #endregion

        #endregion // AutosarEntityGenerator

        #region Overrides

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.MeasurableSystemConstantValuesRefs))
                this.MeasurableSystemConstantValuesRefs.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            if (!splitKeyList.Contains("MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS"))
            {
                XElement measurableSystemConstantValuesRefsNode;
                if ((measurableSystemConstantValuesRefsNode = node.Element(node.Name.Namespace + "MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")) != null &&
                    !measurableSystemConstantValuesRefsNode.IsEmpty)
                    return true;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            return
                !splitKeyList.Contains(this.MeasurableSystemConstantValuesRefs) &&
                this.MeasurableSystemConstantValuesRefs.Any();
        }

        public override bool IsSplitable
        {
            get { return this.Owner != null && ((BaseElement)this.Owner).IsSplitable; }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return "McSupportData";
        }

        public override string SplitKey()
        {
            return "McSupportData";
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor baseSplitList in base.SplittableListDescriptors)
                    yield return baseSplitList;

                yield return this.EmulationSupports;
                yield return this.McParameterInstances;
                yield return this.McVariableInstances;
            }
        }

        #endregion // Overrides

    }
}
