namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using xe = System.Xml.Linq.XElement;

    #region Interface

    /// <summary>
    /// The InterpolationRoutineMappingSet is a description of interpolation routines used for a whole
    /// sub-system. The design time operation mode is IM implementation mode since the set describes
    /// the required interpolation routines.
    /// </summary>
    public interface IInterpolationRoutineMappingSet : IARElement
    {
        #region List Descriptors
        /// <summary>
        /// This list describes the InterpolationRoutineMappingElements associated with this particular
        /// InterpolationRoutineMappingSet.
        /// </summary>
        ICreateableListDescriptor<IInterpolationRoutineMapping> InterpolationRoutineMappings { get; }
        #endregion
    }

    #endregion

    /// <summary>
    /// The InterpolationRoutineMappingSet is a description of interpolation routines used for a whole
    /// sub-system. The design time operation mode is IM implementation mode since the set describes
    /// the required interpolation routines.
    /// </summary>
    [ContextID(101, 700, 384)]
    [DataContract(IsReference = true)]
    public class InterpolationRoutineMappingSet : ARElement, IInterpolationRoutineMappingSet
    {
        #region XML creator
        /// <summary>
        /// Creates a new element of type InterpolationRoutineMappingSet.
        /// </summary>
        /// <param name="owner">The owning element.</param>
        /// <remarks>
        /// This constructor is only used by the generated code for the elements. It must not be
        /// used by user code. If there's a need to create an object of type 
        /// InterpolationRoutineMappingSet, use the according factory method.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public InterpolationRoutineMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "InterpolationRoutineMappingSet";
            }
        }
        #endregion

        #region Class members
        #region List descriptors
        /// <remarks/>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IInterpolationRoutineMapping, InterpolationRoutineMapping> interpolationRoutineMappingsDescriptor;
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new element of type InterpolationRoutineMappingSet.
        /// </summary>
        /// <param name="name">The element's name.</param>
        /// <param name="owner">The owning element.</param>
        /// <remarks>
        /// This constructor is only used by the generated code for the elements. It must not be
        /// used by user code. If there's a need to create an object of type 
        /// InterpolationRoutineMappingSet, use the according create element method.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public InterpolationRoutineMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        #endregion

        #region Copy members
        /// <summary>
        /// Creates a new element of type InterpolationRoutineMappingSet as a copy of
        /// the provided element.
        /// </summary>
        /// <param name="source">The source for copying.</param>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">A protocol that is filled with information about the
        /// performed copy operation.</param>
        /// <remarks>This constructor is only used for copying an element. It must not be used by user code!</remarks>
        [GeneratedCode("AR", "")]
        protected InterpolationRoutineMappingSet(InterpolationRoutineMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base (source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region List descriptors
        // Implementation for IInterpolationRoutineMappingSet:
        /// <summary>
        /// This list describes the InterpolationRoutineMappingElements associated with this particular
        /// InterpolationRoutineMappingSet.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IInterpolationRoutineMapping> InterpolationRoutineMappings
        {
            get
            {
                interpolationRoutineMappingsDescriptor = interpolationRoutineMappingsDescriptor 
                    ?? new CreateableListDescriptor<IInterpolationRoutineMapping, InterpolationRoutineMapping>();
                if (!interpolationRoutineMappingsDescriptor.IsInitialized)
                {
                    interpolationRoutineMappingsDescriptor.Initialize(this, InterpolationRoutineMappingsStatic, () => new InterpolationRoutineMapping(this),
                        true, 0, 255, false, null, null, null, null);
                }
                return interpolationRoutineMappingsDescriptor;
            }
        }
        /// <summary>
        /// This list describes the InterpolationRoutineMappingElements associated with this particular
        /// InterpolationRoutineMappingSet.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InterpolationRoutineMappingsStatic
        {
            get
            {
                return InterpolationRoutineMappingSetStatic.InterpolationRoutineMappings
                       ?? (InterpolationRoutineMappingSetStatic.InterpolationRoutineMappings = new ListDescriptorStatic("InterpolationRoutineMappings"));
            }
        }
        #endregion

        #region Element creator
        /// <summary>
        /// Creates a copy of the current element.
        /// </summary>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">A protocol that is filled with information about the
        /// performed copy operation.</param>
        /// <returns>The created object.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InterpolationRoutineMappingSet(this, newOwner, copyProtocol);
        }
        #endregion

        #region AUTOSAR file I/O
        /// <summary>
        /// Iteratively initializes the element from an XML node.
        /// </summary>
        /// <param name="node">The XML node containing the element data.</param>
        /// <param name="atElement">A counter that is incremented for every created packageable
        /// element while reading the data into the model.</param>
        /// <param name="protocol">A protocol for the filling of split assemblies.</param>
        /// <param name="clearNonSplits">True to clear non-split lists (default), False otherwise.</param>
        [GeneratedCode("AR", "")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Handle MainSplitCarrier
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int readableChildCount = 0;
            {
                xe childNode = node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINE-MAPPINGS");
                if (childNode != null)
                {
                    readableChildCount = clearNonSplits? 0: InterpolationRoutineMappings.Count;
                    foreach (var subNode in childNode.Elements(childNode.Name.Namespace + "INTERPOLATION-ROUTINE-MAPPING"))
                    {
                        if (InterpolationRoutineMappings.Count == readableChildCount)
                        {
                            ((ARObject)InterpolationRoutineMappings.AddNew()).ReadFromXml(subNode, ref atElement, protocol);
                        }
                        else
                        {
                            ((ARObject)InterpolationRoutineMappings.ElementAt(readableChildCount)).ReadFromXml(subNode, ref atElement, protocol);
                        }
                        readableChildCount++;
                    }
                }
            }
            while (clearNonSplits && InterpolationRoutineMappings.Count > readableChildCount)
            {
                InterpolationRoutineMappings.Last().Delete();
            }
        }

        /// <summary>
        /// Transformes the element and its children into ARXML for the XmlWriter.
        /// </summary>
        /// <param name="writer">The XmlWriter.</param>
        /// <param name="autosarProjectFile">The project file to which the element should be written.</param>
        /// <param name="writeNonSplits">True to write non-split parts (default), false to only write
        /// split parts into the given destination.</param>
        /// <param name="splitKeyList">Determines which descriptors are filled with data (optional).</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Add all to the split list if the destinenation is the writeProject
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            // Fill the splitable part of the splitKeyDictionary and start filling the split part
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (InterpolationRoutineMappings.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("INTERPOLATION-ROUTINE-MAPPINGS");
                foreach (var child in InterpolationRoutineMappings)
                {
                    writer.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING");
                    child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        #endregion

        #region AUTOSAR specific methods
        #region Checking
        #endregion

        #region Generic methods
        /// <summary>
        /// Fills the splitKeyList with all splitKeys of the children of the current instance.
        /// </summary>
        /// <param name="splitKeyList">A list to save the children and which name they are split with.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Childs
            // Add YourOwnShortName
            splitKeyList.Add(this.ShortName);
            // Add VariationPoints
            splitKeyList.Add(this.VariationPoint);
        }
        /// <summary>
        /// Initializes all if lists of the object.
        /// </summary>
        /// <param name="splitKeyList">A list of children that require split handling (will not be cleared, if <c>null</c>).</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (splitKeyList?.Contains(InterpolationRoutineMappings) == false)
            {
                InterpolationRoutineMappings.Clear();
            }
        }
        /// <summary>
        /// Checks whether the node contains non split (data without SHORT-NAME, VARIATION-POINT SHORT-NAME)
        /// sub-node.
        /// </summary>
        /// <param name="node">The XML node with to analyze.</param>
        /// <param name="splitKeyList">A list of children that are desired.</param>
        /// <returns>Whether the node contains non splits.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Baseclass.Children
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            // LocalList
            if (!splitKeyList.Contains("INTERPOLATION-ROUTINE-MAPPINGS"))
            {
                var childNode = node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINE-MAPPINGS");
                if (childNode != null)
                {
                    return !childNode.IsEmpty;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks whether the current instance has non split (data without SHORT-NAME,
        /// VARIATION-POINT SHORT-NAME) sub-node.
        /// </summary>
        /// <param name="splitKeyList">A list of children that are desired.</param>
        /// <returns>Whether the node contains non splits.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Baseclass.Children
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            // LocalList
            return !splitKeyList.Contains(InterpolationRoutineMappings) && InterpolationRoutineMappings.Any();
        }
        #endregion

        #region Splittable
        /// <summary>
        /// Parses the short name (and the variation point's short label, if present) of a sub node. The string
        /// itself is in-/variant and can be compared to the split key of other instances to determine, what information is
        /// equal and have to merged into on instance or have to stored separately.
        /// </summary>
        /// <param name="owner">The owner is used to do checks.</param>
        /// <param name="node">An instance of subnode.</param>
        /// <returns>A string that is in- or variant.</returns>
        public static new string ParseSplitKey(ARObject owner, XElement node)
        {
            // Name
            var result = string.Empty;

            // somebody wants this element
            var readableValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(readableValue))
            {
                result += readableValue;
            }

            var variationPointIdent = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(variationPointIdent))
            {
                result += "," + variationPointIdent;
            }
            return result;
        }
        /// <summary>
        /// Will return the ShortName of the current instance.
        /// </summary>
        /// <returns>A string with the ShortName of the current element.</returns>
        public override string SplitKey()
        {
            // Name
            var result = string.Empty;

            // somebody wants this element
            var readableValue = ShortName.Value;
            if (!string.IsNullOrEmpty(readableValue))
            {
                result = readableValue;
            }

            var variationPointSplitKey = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(variationPointSplitKey))
            {
                result += "," + variationPointSplitKey;
            }
            return result;
        }
        /// <summary>
        /// Delete all if lists of types deriving from ARObject and sets properties of such type
        /// to null.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }
        #endregion

        #region Notifications
        /// <summary>
        /// Returns the index relevant notification descriptors.
        /// </summary>
        /// <returns>An list of notification descriptors.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion

        #endregion
    }
}
