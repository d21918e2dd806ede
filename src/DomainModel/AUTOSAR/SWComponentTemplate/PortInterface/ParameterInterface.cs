using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// AUTOSAR data type: Class ParameterInterface
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 172)]
    public class ParameterInterface : DataInterface, IParameterInterface
    {
        #region Methods

        #region Parameters

        ///<summary>Atp type:Addable, multi:true</summary>
        #region AddParameterCopy

        /// <summary>
        /// Adds a copy of the passed entity into the Parameters collection.
        /// </summary>
        /// <param name="entity">Entity that should be added.</param>
        /// <exception cref="System.ArgumentException">When entity is not allowed to be added</exception>
        public void AddParameterCopy(IParameterDataPrototype entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                EvaluateResultForException(this.CheckAddParameterCopy(entity));
            }
            // collect potential cloned child (if any) that is not used anymore after cloning (if any)
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol clonedChild = null;
            ((ListDescriptor<IParameterDataPrototype, ParameterDataPrototype>)Parameters).AddCopy(entity, ref clonedChild, true);
        }

        /// <summary>
        /// Checks the passed entity can be added into the Parameters collection.
        /// </summary>
        /// <param name="entity">Entity which should be added.</param>
        /// <returns>False if entity collection cannot be added.</returns>
        public ElementCheckResult CheckAddParameterCopy(IParameterDataPrototype entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");
            return CheckIsWriteable();
        }
        #endregion

        ///<summary>Atp type:Creatable, multi:true</summary>
        #region AddNewParameter

        /// <summary>
        /// Creates a new entity in the Parameters collections.
        /// </summary>
        public void AddNewParameter()
        {
            this.Parameters.AddNew(true);
        }

        /// <summary>
        /// Checks if a new entity may be created in the Parameters collection.
        /// </summary>
        public ElementCheckResult CheckAddNewParameter()
        {
            // is parent writeable?
            ElementCheckResult checkResult = CheckIsWriteable();
            // check for writeable target relation
            return checkResult && Parameters.CheckAddNew();
        }
        #endregion
        #endregion

        #region DataInterface

        /// <summary>
        /// Gets all DataInterface elements (ARProperties)
        /// </summary>
        public override IEnumerable<IAutosarDataPrototype> GetDataInterfaceElements()
        {
            return this.Parameters;
        }
        #endregion
        #endregion

        #region Attributes

        #region AtpPrimitiveHelper

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get { return "ParameterInterface"; }
        } // DefaultName

        /// <summary>
        /// Explicit override constructor using "new" default parameter (server case).
        /// </summary>
        /// <param name="owner">Member of owner (BaseElement)</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ParameterInterface(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) // Explicit override constructor using new default parameter
        {
        }
        #endregion

        #region ParameterInterfaceAtpConstructor

        /// <summary>
        /// Explicit constructor using "new" name parameter. GUID and splitkey will be created automatically.
        /// </summary>
        /// <param name="name">Name (Constructor parameter of ShortName)</param>
        /// <param name="owner">Member of owner (BaseElement)</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ParameterInterface(string name, BaseElement owner)
        : base(name, owner) // Explicit constructor using new name parameter
        {
        }
        #endregion

        #region ConstructorWithSourceAndTargetOwner

        /// <summary>
        /// Constructor used for copy (ADD-COPY, MM_Copy, Copy&Paste) or clone mechanism as well as copy for user edit by deferred copy mechanism with source and target owner.
        /// Use CreateElementForCopy on target owner instease of using creator parameter; otherwise wrong type could be created.
        /// </summary>
        /// <param name="source">Source element (ARObject, BaseElement)</param>
        /// <param name="newOwner">Owner (member of newOwner) (AutosarPackage)</param>
        /// <param name="copyProtocol">For copy for user edit only; use null explicit.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected ParameterInterface(ParameterInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol) // Constructor using source and target owner with no creator parameter.
        {
        }

        /// <summary>
        /// Method used for copy (ADD-COPY, MM_Copy, Copy&Paste) or clone mechanism as well as copy for user edit by deferred copy mechanism.
        /// </summary>
        /// <param name="newOwner">Owner (member of newOwner) (AutosarPackage)</param>
        /// <param name="copyProtocol">For copy for user edit only; use null explicit.</param>
        /// <returns>Created element with source and target owner.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterInterface(this, newOwner, copyProtocol);
        }
        #endregion
        #endregion

        #region Xml

        #region ReadFromXml
        /// <summary>
        /// This method reads all of this object's data from the passed XML node.
        /// </summary>
        /// <param name="node">The XML node containing this object's data.</param>
        /// <param name="atElement">Unique number of element set by XML reader</param>
        /// <param name="protocol">Protocol to handle post-processing activities.</param>
        /// <param name="clearNonSplits">Is true if non-splits should be cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            XElement subnode;
            atElement++;

            // package method GetData
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }
            if ((subnode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement child in subnode.Elements())
                {
                    switch (child.Name.LocalName)
                    {
                        case ("BLUEPRINT-POLICY-LIST"):
                            {
                                var aNEWARELEMENT = this.BlueprintPolicys.AddNewBlueprintPolicyList();
                                (aNEWARELEMENT as ARObject).ReadFromXml(child, ref atElement, protocol);
                                break;
                            }
                        case ("BLUEPRINT-POLICY-NOT-MODIFIABLE"):
                            {
                                var aNEWARELEMENT = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                                (aNEWARELEMENT as ARObject).ReadFromXml(child, ref atElement, protocol);
                                break;
                            }
                        case ("BLUEPRINT-POLICY-SINGLE"):
                            {
                                var aNEWARELEMENT = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                                (aNEWARELEMENT as ARObject).ReadFromXml(child, ref atElement, protocol);
                                break;
                            }
                    }
                }
            }
            if ((subnode = node.Element(node.Name.Namespace + "PARAMETERS")) != null)
            {
                ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeReferrable(this.Parameters);
                int targetListIndex = 0;
                int listIndex = 0;
                foreach (XElement child in subnode.Elements(subnode.Name.Namespace + "PARAMETER-DATA-PROTOTYPE"))
                {
                    string key = child.Element(child.Name.Namespace + "SHORT-NAME").Value;
                    ARObject element = dictionary.TryGetByKey(key, ref targetListIndex);
                    if (element == null)
                    {
                        element = (ARObject)this.Parameters.AddNew(false);
                        ((IIdentifiable)element).Uuid.Set(null);
                        dictionary.AddReferrable((IReferrable)element);
                    }

                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(child, ref atElement, protocol);
                    if ((!this.Parameters.IsDefaultSorting) && (listIndex != targetListIndex))
                    {
                        if (this.Parameters.TryMove((element as ParameterDataPrototype), listIndex))
                        {
                            dictionary.Move(targetListIndex, listIndex);
                        }
                    }

                    listIndex++;
                }
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(this.Parameters);
            }
        }
        #endregion

        #region WriteToXml

        /// <summary>
        /// This method writes all of this object's data into an XML node using the passed XML writer.
        /// </summary>
        /// <param name="writer">The XML writer used to write the XML data.</param>
        /// <param name="autosarProjectFile">The AutosarProjectFile class currently being written to.</param>
        /// <param name="writeNonSplits">Defines whether to write non-splittable data, either true or false.</param>
        /// <param name="splitKeyList">A list of all Splitkey attributes that are to be written.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
            {

                // method String
                // method String
                if ((!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value)) || (!String.IsNullOrEmpty(this.ShortNameNamePattern.Value)))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }
                    if (!String.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }
                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!String.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }
            if ((this.ShortNameFragments.Count > 0) && writeNonSplits)
            { // package method WriteData
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var aENTRY in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    aENTRY.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // method MultilanguageLongName
            if (this.LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    // method LongName
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // method MultilanguageOverviewParagraph
            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    // method Desc
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // method String
            if (!String.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }
            // method AdminData
            if (this.AdminData.Value != null)
            {
                if ((!this.IsSplitable) || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    // method AdminData
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // method DocumentationBlock
            if (this.Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    // method Introduction
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.Annotations.Count > 0) && writeNonSplits)
            { // package method WriteData
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var aENTRY in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    aENTRY.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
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
            // method BlueprintPolicyChoice
            if ((this.BlueprintPolicys.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var aENTRY in this.BlueprintPolicys)
                {
                    if (aENTRY.GetType() == typeof(BlueprintPolicyList))
                    {
                        // method BlueprintPolicyChoice
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (aENTRY.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        // method BlueprintPolicyChoice
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (aENTRY.GetType() == typeof(BlueprintPolicySingle))
                    {
                        // method BlueprintPolicyChoice
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    aENTRY.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.IsService.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.IsService)))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    this.IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            // method SymbolProps
            if ((this.Namespaces.Count > 0) && ((!this.IsSplitable) || autosarProjectFile == null || this.Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
            {
                writer.WriteStartElement("NAMESPACES");
                foreach (var aENTRY in this.Namespaces)
                {
                    if ((!this.IsSplitable) || autosarProjectFile == null || aENTRY.BelongsToAutosarProjectFile(autosarProjectFile))
                    {
                        writer.WriteStartElement("SYMBOL-PROPS");
                        aENTRY.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
            if (writeNonSplits)
            { // package method WriteData
                switch (this.ServiceKind.Value)
                {
                    case (ServiceProviderEnum.AnyStandardized):
                        {
                            writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
                            break;
                        }
                    case (ServiceProviderEnum.BasicSoftwareModeManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.ComManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.CryptoKeyManagement):
                        {
                            writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
                            break;
                        }
                    case (ServiceProviderEnum.CryptoServiceManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.DefaultErrorTracer):
                        {
                            writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
                            break;
                        }
                    case (ServiceProviderEnum.DiagnosticCommunicationManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.DiagnosticEventManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.DiagnosticLogAndTrace):
                        {
                            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
                            break;
                        }
                    case (ServiceProviderEnum.EcuManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.ErrorTracer):
                        {
                            writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
                            break;
                        }
                    case (ServiceProviderEnum.FunctionInhibitionManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.HardwareTestManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.IntrusionDetectionSecurityManagement):
                        {
                            writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
                            break;
                        }
                    case (ServiceProviderEnum.J1939Dcm):
                        {
                            writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
                            break;
                        }
                    case (ServiceProviderEnum.J1939RequestManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.NonVolatileRamManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.OperatingSystem):
                        {
                            writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
                            break;
                        }
                    case (ServiceProviderEnum.SecureOnBoardCommunication):
                        {
                            writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
                            break;
                        }
                    case (ServiceProviderEnum.SyncBaseTimeManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
                            break;
                        }
                    case (ServiceProviderEnum.V2XFacilities):
                        {
                            writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
                            break;
                        }
                    case (ServiceProviderEnum.V2XManagement):
                        {
                            writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
                            break;
                        }
                    case (ServiceProviderEnum.VendorSpecific):
                        {
                            writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
                            break;
                        }
                    case (ServiceProviderEnum.WatchDogManager):
                        {
                            writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
                            break;
                        }
                }
            }
            if ((this.Parameters.Count > 0) && writeNonSplits)
            { // package method WriteData
                writer.WriteStartElement("PARAMETERS");
                foreach (var aENTRY in this.Parameters)
                {
                    writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
                    aENTRY.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        #endregion

        #region FillSplitKeyList
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        } // method FillSplitKeyList
        #endregion

        #region Delete non-split properties
        /// <summary>
        /// Delete non-split properties that are not visualized by a corresponding split file (non-split is kept in null). 
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }

            if (!splitKeyList.Contains(this.Parameters))
            {
                this.Parameters.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Check whether the element has any non-splittable data in XML.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // call base method
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("BLUEPRINT-POLICYS")) && ((node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") != null) && (!node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS").IsEmpty)))
            {
                return true;
            }

            if ((!splitKeyList.Contains("PARAMETERS")) && ((node.Element(node.Name.Namespace + "PARAMETERS") != null) && (!node.Element(node.Name.Namespace + "PARAMETERS").IsEmpty)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This method tests whether the element has any non-splittable data in memory.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // call base method
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (((!splitKeyList.Contains(this.BlueprintPolicys)) && this.BlueprintPolicys.Any()) || ((!splitKeyList.Contains(this.Parameters)) && this.Parameters.Any()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the splitkey of a specific structure.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = String.Empty, newline;
            newline = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!String.IsNullOrEmpty(newline))
            {
                splitKey = newline;
            }

            newline = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!String.IsNullOrEmpty(newline))
            {
                splitKey += "," + newline;
            }

            return splitKey;
        }

        /// <summary>
        /// Returns the splitkey of this element.
        /// </summary>
        public override string SplitKey()
        {
            System.Text.StringBuilder splitKeyBuilder = new System.Text.StringBuilder();
            string newSplitKeyParts;
            if (!String.IsNullOrEmpty(newSplitKeyParts = this.ShortName.Value))
            {
                splitKeyBuilder.Append(newSplitKeyParts);
            }

            newSplitKeyParts = this.VariationPoint.Value?.ShortLabel.Value;
            if (!String.IsNullOrEmpty(newSplitKeyParts))
            {
                splitKeyBuilder.Append(",");
                splitKeyBuilder.Append(newSplitKeyParts);
            }

            return splitKeyBuilder.ToString();
        }

        /// <summary>
        /// Removes the non-splittable volatile objects
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// This method returns a list of descriptors to be fired on changes in split keys.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }
        #endregion

        #region DescriptorClasses

        #region BlueprintPolicysDescriptor
        /// <summary>
        /// Descriptor implementation for object list AtpClassifier.BlueprintPolicy of type B:M:BlueprintPolicy
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            #region Overrides of ListDescriptor<IBlueprintPolicy,BlueprintPolicy>

            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => (AddNewBlueprintPolicyList()), () => CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => (AddNewBlueprintPolicyNotModifiable()), () => CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => (AddNewBlueprintPolicySingle()), () => CheckAddNewBlueprintPolicySingle());
                }
            }
            #endregion

            #region BlueprintPolicyList

            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList newValue;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out newValue, configure));
                return newValue;
            }

            /// <summary>
            /// Tries to add a new object of type IBlueprintPolicyList to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return base.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((ParameterInterface)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether an object of type IBlueprintPolicyList can  be added  to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return base.CheckAddNewGeneric(null);
            }
            #endregion

            #region BlueprintPolicyNotModifiable

            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable newValue;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out newValue, configure));
                return newValue;
            }

            /// <summary>
            /// Tries to add a new object of type IBlueprintPolicyNotModifiable to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return base.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((ParameterInterface)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether an object of type IBlueprintPolicyNotModifiable can  be added  to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return base.CheckAddNewGeneric(null);
            }
            #endregion

            #region BlueprintPolicySingle

            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle newValue;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out newValue, configure));
                return newValue;
            }

            /// <summary>
            /// Tries to add a new object of type IBlueprintPolicySingle to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return base.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((ParameterInterface)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether an object of type IBlueprintPolicySingle can  be added  to the BlueprintPolicys list.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return base.CheckAddNewGeneric(null);
            }
            #endregion
        }
        #endregion

        #region ParametersDescriptor
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> parametersDescriptor;
        #endregion

        #region BlueprintPolicysDescriptor

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
        #endregion
        #endregion

        #region Descriptors

        #region Parameters

        /// <summary>
        /// Gets ICreatableListDescriptor for B:M:PARAMETERS with element type B:M:ParameterDataPrototype
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IParameterDataPrototype> Parameters
        {
            get
            {
                // create descriptor if null
                this.parametersDescriptor = this.parametersDescriptor ?? new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>();
                // initialize descriptor if not initialized
                if (!this.parametersDescriptor.IsInitialized)
                {
                    this.parametersDescriptor.Initialize(this, ParameterInterface.ParametersStatic, () => (new ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "Parameter"), this)), true, 0x0, 0xff, false, null, null, null, null);
                    ParametersCustomDescriptor(this.parametersDescriptor);
                }

                return this.parametersDescriptor;
            }
        } // property

        /// <summary>
        /// Returns a readonly static descriptor with information for B:M:PARAMETERS
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic ParametersStatic
        {
            get
            {
                return (ParameterInterfaceStatic.Parameters) == (null) ? (ParameterInterfaceStatic.Parameters = new ListDescriptorStatic("Parameters")) : (ParameterInterfaceStatic.Parameters);
            }
        }

        private void ParametersCustomDescriptor(CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> descriptor)
        {
            // inside the brackets, enter your code to individualize the cloned descriptor of B:M:PARAMETERS
            descriptor.IsDefaultSorting = true;
        } // method ParametersCustomDescriptor
        #endregion

        #region BlueprintPolicys

        /// <summary>
        /// Gets IBlueprintPoliciesDescriptor for object list AtpClassifier.BlueprintPolicy
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                // create descriptor if null
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                // initialize descriptor if not initialized
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, ParameterInterface.BlueprintPolicysStatic, true, 0x0, 0xff, false, null, null, null);
                }

                return this.blueprintPolicysDescriptor;
            }
        } // property

        /// <summary>
        /// Returns a readonly static descriptor with information for object list AtpClassifier.BlueprintPolicy
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return (ParameterInterfaceStatic.BlueprintPolicys) == (null) ? (ParameterInterfaceStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys")) : (ParameterInterfaceStatic.BlueprintPolicys);
            }
        }
        #endregion
        #endregion
    } // class
} // namespace
