using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 196)]
    public abstract class SwConnector : Identifiable, ISwConnector
    {
        #region Fields

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<SwConnectorSubtypes.IMappingRef> mappingRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion

        #region Methods

        ///<summary>
        /// <para>If some code depends on the type of the actual element, the following functions have to be implemented by the inherited class</para>
        /// <para>Check connection completeness</para>
        ///</summary>
        public abstract ElementCheckResult CheckConnection();

        public abstract ElementCheckResult CheckThisBasicProperties();

        /// <summary>
        /// Returns the logical receiver port
        /// </summary>
        public abstract IPortPrototype GetLogicalReceiverPort();

        /// <summary>
        /// Returns the logical sender port
        /// </summary>
        public abstract IPortPrototype GetLogicalSenderPort();

        /// <summary>
        /// Returns data prototype of a receiver port related to the given data prototype of a provider port
        /// </summary>
        public abstract IAutosarDataPrototype GetMatchingReceiverDataPrototype(IAutosarDataPrototype provider);

        public abstract string GetLeftPortInstanceId();

        public abstract string GetRightPortInstanceId();

        public abstract IPortPrototype GetLeftPortPrototype();

        public abstract IPortPrototype GetRightPortPrototype();

        public abstract ISwComponentPrototype GetLeftComponentPrototype();

        public abstract ISwComponentPrototype GetRightComponentPrototype();

        public virtual bool CheckCompatibility(IList<RawMessage> result)
        {
            if (CheckThisBasicProperties() == false)
            {
                return (result == null) || (result.Count == 0);
            }

            if (MappingRef.Value != null)
            {
                if (((PortInterfaceMapping)MappingRef.Value).CheckStandaloneConsistency(null) == false)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.PortInterfaceMappingInconsistent(MappingRef.Value));
                    }
                    return false;
                }

                if (((PortInterfaceMapping)MappingRef.Value).CheckConsistencyWithConnector(null, this) == false)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.PortInterfaceMappingInconsistent1(MappingRef.Value));
                    }
                    return false;
                }
            }

            if ((GetLeftPortPrototype() is IPRPortPrototype && GetLeftPortPrototype().GetInterface() is IParameterInterface) ||
                (GetRightPortPrototype() is IPRPortPrototype && GetRightPortPrototype().GetInterface() is IParameterInterface))
            {
                if (result == null)
                {
                    return false;
                }
                result.Add(SoftwareSystemsMessages.ParameterInterfaceOnPrPortMessage());
            }
            else if (GetLeftPortPrototype() is IPRPortPrototype && GetRightPortPrototype() is IPRPortPrototype)
            {
                if (GetLeftPortPrototype().CheckIsCompatibleNoDegradation(GetRightPortPrototype(), result, (IPortInterfaceMapping)MappingRef.Value) == false)
                {
                    if (result == null)
                    {
                        return false;
                    }
                }
            }
            else
            {
                if (GetLeftPortPrototype().CheckIsCompatibleLogicalReceiver(GetRightPortPrototype(), result, (IPortInterfaceMapping)MappingRef.Value) == false)
                {
                    if (result == null)
                    {
                        return false;
                    }
                }
            }

            return (result == null) || (result.Count == 0);
        }



        /// <summary>
        /// Tries to return the interface element of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the right port of the connector.</returns>
        public IIdentifiable TryGetRightMatchingElement(IIdentifiable outerElement)
        {
            return TryGetRightMatchingElements(outerElement).FirstOrDefault();
        }

        /// <summary>
        /// Tries to return the interface element of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the left port of the connector.</returns>
        public IIdentifiable TryGetLeftMatchingElement(IIdentifiable outerElement)
        {
            return TryGetLeftMatchingElements(outerElement).FirstOrDefault();
        }

        /// <summary>
        /// Tries to return the interface element of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the left port of the connector.</returns>
        public IEnumerable<IIdentifiable> TryGetLeftMatchingElements(IIdentifiable outerElement)
        {
            if (GetLeftPortPrototype()?.GetInterface() == null)
            {
                return Enumerable.Empty<IIdentifiable>();
            }
            return this.TryGetMatchingElementsImpl(GetLeftPortPrototype(), outerElement);
        }

        /// <summary>
        /// Tries to return the interface element of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the right port of the connector.</returns>
        public IEnumerable<IIdentifiable> TryGetRightMatchingElements(IIdentifiable outerElement)
        {
            if (GetRightPortPrototype()?.GetInterface() == null)
            {
                return Enumerable.Empty<IIdentifiable>();
            }
            return this.TryGetMatchingElementsImpl(GetRightPortPrototype(), outerElement);
        }

        /// <summary>
        /// Tries to return the interface element of the port that has the same name as the given element.
        /// </summary>
        /// <param name="port">The port which is used to process the matching.</param>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element.</returns>
        protected IEnumerable<IIdentifiable> TryGetMatchingElementsImpl(IPortPrototype port, IIdentifiable outerElement)
        {
            if (this.MappingRef.Value != null)
            {
                return ((IPortInterfaceMapping)this.MappingRef.Value).GetMappedInterfaceElement(outerElement)?.Select(x => x.Item1) ?? Enumerable.Empty<IIdentifiable>();
            }

            var matchingElem = port.GetInterface().TryGetInterfaceElementByName(outerElement.ShortName.Value);
            return matchingElem != null ? Enumerable.Repeat(matchingElem, 1) : Enumerable.Empty<IIdentifiable>();
        }



        /// <summary>
        /// Tries to return the interface element and the sub element mappings of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the left port of the connector.</returns>
        public IEnumerable<Tuple<IIdentifiable, IList<Tuple<string, string>>>> TryGetLeftMatchingElementsWithSubElementMappings(IIdentifiable outerElement)
        {
            if (GetLeftPortPrototype()?.GetInterface() == null)
            {
                return Enumerable.Empty<Tuple<IIdentifiable, IList<Tuple<string, string>>>>();
            }
            return this.TryGetMatchingElementsWithSubElementMappingsImpl(GetLeftPortPrototype(), outerElement);
        }

        /// <summary>
        /// Tries to return the interface element and the sub element mappings of the port that has the same name as the given element.
        /// </summary>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element of the right port of the connector.</returns>
        public IEnumerable<Tuple<IIdentifiable, IList<Tuple<string, string>>>> TryGetRightMatchingElementsWithSubElementMappings(IIdentifiable outerElement)
        {
            if (GetRightPortPrototype()?.GetInterface() == null)
            {
                return Enumerable.Empty<Tuple<IIdentifiable, IList<Tuple<string, string>>>>();
            }
            return this.TryGetMatchingElementsWithSubElementMappingsImpl(GetRightPortPrototype(), outerElement);
        }

        /// <summary>
        /// Tries to return the interface element and the sub element mappings of the port that has the same name as the given element.
        /// </summary>
        /// <param name="port">The port which is used to process the matching.</param>
        /// <param name="outerElement">The element that is used to lookup the element to return.</param>
        /// <returns>The mapped (or in the absence of a mapping, the by-named) interface element.</returns>
        protected IEnumerable<Tuple<IIdentifiable, IList<Tuple<string, string>>>> TryGetMatchingElementsWithSubElementMappingsImpl(IPortPrototype port, IIdentifiable outerElement)
        {
            if (this.MappingRef.Value != null)
            {
                return ((IPortInterfaceMapping)this.MappingRef.Value).GetMappedInterfaceElement(outerElement)?.Select(
                    x => new Tuple<IIdentifiable, IList<Tuple<string, string>>>(
                        x.Item1, GetSubElemMappings(x.Item2, outerElement))) ?? Enumerable.Empty<Tuple<IIdentifiable, IList<Tuple<string, string>>>>();
            }

            var matchingElem = port.GetInterface().TryGetInterfaceElementByName(outerElement.ShortName.Value);
            return matchingElem != null ? new [] {new Tuple<IIdentifiable, IList<Tuple<string, string>>>(matchingElem, null)} : Enumerable.Empty<Tuple<IIdentifiable, IList<Tuple<string, string>>>>();
        }

        private static IList<Tuple<string, string>> GetSubElemMappings(IBaseElement elementMapping, IIdentifiable element)
        {
            var mapping = elementMapping as IDataPrototypeMapping;
            if (mapping == null)
            {
                return null;
            }
            return mapping.GetSubElementMappingPaths(mapping.GetFirstElement() == element);
        }

        internal virtual bool ShallCleanupFor(SwComponentPrototype prototype)
        {
            return false;
        }

        protected bool PortBelongsToPrototypeType(SwComponentPrototype swc, ObjectReferenceState port)
        {
            if (swc.TypeTref.Value != null && port.Target != null)
            {
                return ((IBaseElement)port.Target).Owner == swc.TypeTref.Value;
            }
            if (port.Target != null)
            {
                return ((IIdentifiable)((IBaseElement)port.Target).Owner).AUTOSARPathName == swc.TypeTref.AUTOSARReference.OriginalAUTOSARPath;
            }
            if (!string.IsNullOrEmpty(port.OriginalAUTOSARPath))
            {
                // use the path until the last '/' (the original path may include the port name)
                var originalAUTOSARPath = port.OriginalAUTOSARPath;
                var i = originalAUTOSARPath.LastIndexOf('/');
                if (i > 0)
                {
                    originalAUTOSARPath = originalAUTOSARPath.Substring(0, i);
                }
                if (swc.TypeTref.Value != null)
                {
                    return ((IReferrable)swc.TypeTref.Value).AUTOSARPathName == originalAUTOSARPath;
                }
                return swc.TypeTref.AUTOSARReference.OriginalAUTOSARPath == originalAUTOSARPath;
            }
            return false;
        }
        #endregion

        #region Copy Constructors

        /// <summary>
        ///  Initializies a new empty instance of the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector" /> class by copying the data of the
        ///   given <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector" />.
        /// </summary> 
        /// <param name="source">the object which data is used</param>
        /// <param name="newOwner">the owner of the new created object</param>
        /// <param name="copyProtocol">the copy protocol</param> 
        [GeneratedCode("AR", "")]
        protected SwConnector(SwConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion        

        #region MappingRef

        /// <summary>
        /// Gets the descriptor for the property <c>MappingRef</c>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<SwConnectorSubtypes.IMappingRef> MappingRef
        {
            get
            {
                mappingRefDescriptor = mappingRefDescriptor ?? new ARPropertyDescriptor<SwConnectorSubtypes.IMappingRef>();
                if (!mappingRefDescriptor.IsInitialized)
                {
                    mappingRefDescriptor.Initialize(this, MappingRefStatic, true);
                }
                return mappingRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property <c>MappingRef</c>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic MappingRefStatic
        {
            get
            {
                return SwConnectorStatic.MappingRef = SwConnectorStatic.MappingRef ?? new PropertyDescriptorStatic("MappingRef");
            }
        }
        #endregion        

        #region VariationPoint
        /// <summary>
        /// Gets the descriptor for the property <c>VariationPoint</c>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property <c>VariationPoint</c>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return SwConnectorStatic.VariationPoint = SwConnectorStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint");
            }
        }
        #endregion        

        #region ReadFromXml

        /// <summary>
        /// Reads the content from <c>node</c>.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "MAPPING-REF")) != null)
            {
                string path;
                string ns;
                uint? start;
                string defaultProject;
                MappingRef.Set(subNode.ReadObjectReferenceContent(out path, out ns, out start, out defaultProject), path, ns, start, defaultProject);
            }
            else if (clearNonSplits)
            {
                if (MappingRef.Value != null)
                {
                    MappingRef.Clear();
                }
            }

            if ((subNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        #endregion
        #region WriteToXml
        /// <summary>
        /// Writes the content of the instance into the given <paramref name="writer"/>.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(MappingRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MappingRef)))
                {
                    writer.WriteObjectReference(MappingRef.AUTOSARReference, "MAPPING-REF");
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region AutosarProjectFileRefs

        /// <summary>
        /// Gets the descriptor for the property AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        { 
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return SwConnectorStatic.AutosarProjectFileRefs = SwConnectorStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }
        #endregion

        #region ActiveSplitCarrierRef

        /// <summary>
        /// Gets the static descriptor for the property ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return SwConnectorStatic.ActiveSplitCarrierRef = SwConnectorStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }
        #endregion

        #region MainSplitCarrierRef

        /// <summary>
        /// Gets the descriptor for the property MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        { 
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return SwConnectorStatic.MainSplitCarrierRef = SwConnectorStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }
        #endregion

        #region ReadableSplitKey

        /// <summary>
        /// Gets the static descriptor for the property ReadableSplitKey.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return SwConnectorStatic.ReadableSplitKey = SwConnectorStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }
        #endregion

        #region UniqueAutosarProjectFileAssignment

        /// <summary>
        /// Gets the descriptor for the property UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        { 
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }
        #endregion

        #region GetAutosarProjectFileRefs

        /// <summary>
        /// Returns the referred autosar project files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || (!IsSplitable))
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        #endregion

        #region HasUniqueAutosarProjectFile
        /// <summary>
        /// Returns whether the element has unique AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
        #endregion
        #region BelongsToAutosarProjectFile

        /// <summary>
        /// Returns whether the element belongs to the given autosar project file.
        /// </summary>
        /// <param name="file">The autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }
        #endregion

        #region MoveToAutosarProjectFile
        /// <summary>
        /// Move the element from the one to the other autosar project file leaving all connected elements untouched.
        /// </summary>
        /// <param name="source">The source autosar project file.</param>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        #endregion        
        #region CanMoveToAutosarProjectFile

        /// <summary>
        /// Returns whether the element can move from the one to the other autosar project file leaving all connected elements untouched.
        /// </summary>
        /// <param name="source">The source autosar project file.</param>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source , target);
        }
        #endregion

        #region MoveToThisAutosarProjectFileOnly
        /// <summary>
        /// Moves the element to the autosar project file leaving all connected elements including the given new file untouched.
        /// </summary>
        /// <param name="target">Autosar project file into which the Identifiable </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        #endregion        
        #region CanMoveToThisAutosarProjectFileOnly

        /// <summary>
        /// Returns whether the element can move to the autosar project file leaving all connected elements including the given new file untouched
        /// </summary>
        /// <param name="target">Autosar project file into which the Identifiable </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        #endregion

        #region AddSplitToAutosarProjectFile

        /// <summary>
        /// Adds a new split to the target autosar project file.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        #endregion
        #region CanAddSplitToAutosarProjectFile

        /// <summary>
        /// Returns whether a new split can be added to the target autosar project file.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        #endregion        
        #region GetAutosarProjectFileForNewSplittable

        /// <summary>
        /// Returns the autosar project file, which should be used for new child elements.
        /// </summary>
        /// <returns>The autosar project file for new child elements.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        #endregion

        #region Owner constructor

        /// <summary>Initializes a new instance of the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector" /> owned by an owner class.</summary>
        /// <param name="owner">The owner element.</param>
        [GeneratedCode("AR", "")]
        public SwConnector(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName ), owner) { }
        #endregion        
        #region Constructor with name and owner

        /// <summary>
        ///  Initializies a new instance of the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector" /> class by a given name and owner.
        /// </summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public SwConnector(string name, BaseElement owner) : base(name, owner)
        {
        }
        #endregion        

        #region DefaultName

        /// <summary>
        /// Gets the default name of new elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SwConnector";
            }
        }
        #endregion

        #region OwnerSplitCarrier

        /// <summary>
        ///  Gets the owner if it is a split carrier otherwise null.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
        #endregion

        #region BareInternalSetAutosarProjectFileRef

        /// <summary>
        /// Sets internally an autosar project file reference.
        /// </summary>
        /// <param name="target">The autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }
        #endregion

        #region BareInternalRemoveAutosarProjectFileRef

        /// <summary>
        /// Removes internally an autosar project file reference.
        /// </summary>
        /// <param name="target">The autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }
        #endregion
        
        #region BareInternalGetAutosarProjectFileRefs

        /// <summary>
        /// Returns internally the referred autosar project files.
        /// </summary>
        /// <returns>The referred autosar project files.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }
        #endregion

        #region InitSplittableAutosarProjectFile

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        #endregion
        #region DeleteElement

        /// <summary>
        /// Signals the subelements that deletion is about to happen.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        #endregion

        #region InitializeAfterDeepCopy

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }
        #endregion

        #region TrySetOwner

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        #endregion

        #region InternalFireStructureChangedToAutosarProjectFiles

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion

        #region Methods of ISplitCarrier, ISplittable

        #region FillSplitKeyList

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        #endregion
        #endregion

        #region Virtual Methods

        #region InternalDeleteNonSplitProperties
        /// <summary>
        /// Deletes all non split properties.
        /// </summary>
        /// <param name="splitKeyList">The split keylist.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MappingRef))
            {
                MappingRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
        #endregion

        #region HasNonSplits
        /// <summary>
        /// Returns whether the element has nonsplits in the given nodes.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="splitKeyList">The splitkeylist.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if(base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("MAPPING-REF") && null != node.Element(node.Name.Namespace+ "MAPPING-REF") ||
                   !splitKeyList.Contains("VARIATION-POINT") && null != node.Element(node.Name.Namespace+ "VARIATION-POINT");
        }
        #endregion

        #region HasNonSplits
        /// <summary>
        /// Returns whether the element has nonsplits in this elements.
        /// </summary>
        /// <param name="splitKeyList">The splitkeylist.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(MappingRef) && MappingRef.Value != null ||
                   !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }
        #endregion
        #endregion

        #region Properties of ISplittable
        #region IsSplitable

        /// <summary>
        /// Returns true if the element is splitable, otherwise false.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override bool IsSplitable
        {
            get
            {
                return Owner != null && ((BaseElement)Owner).IsSplitable;
            }
        }
        #endregion
        #endregion
    }
}
