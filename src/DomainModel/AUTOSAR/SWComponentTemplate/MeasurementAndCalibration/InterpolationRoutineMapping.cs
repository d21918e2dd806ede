namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    /// <summary>
    /// Implementation of client interface for InterpolationRoutineMapping.
    /// </summary>
    [ContextID(0x65, 0x2BC, 0x181)]
    [DataContract(IsReference = true)]
    public class InterpolationRoutineMapping : ARObject, IInterpolationRoutineMapping
    {
        /// <summary>
        /// Member corresponding to property InterpolationRoutines.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IInterpolationRoutine, InterpolationRoutine> interpolationRoutinesDescriptor;
        
        /// <summary>
        /// Member corresponding to property SwRecordLayoutRef.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ISwRecordLayout> swRecordLayoutRefDescriptor;
        
        /// <summary>
        /// Initializes a new instance of <see cref="InterpolationRoutineMapping"/>.
        /// </summary>
        /// <param name="owner">The owning element.</param>
        [GeneratedCode("AR", "")]
        public InterpolationRoutineMapping(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source InterpolationRoutineMapping instance.</param>
        /// <param name="newOwner">The owning element of the new instance.</param>
        /// <param name="copyProtocol">Context for copy operation.</param>
        [GeneratedCode("AR", "")]
        protected InterpolationRoutineMapping(InterpolationRoutineMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gets element belonging to property InterpolationRoutines.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IInterpolationRoutine> InterpolationRoutines
        {
            get
            {
                this.interpolationRoutinesDescriptor = this.interpolationRoutinesDescriptor ?? new CreateableListDescriptor<IInterpolationRoutine, InterpolationRoutine>();
                if ((this.interpolationRoutinesDescriptor.IsInitialized == false))
                {
                    this.interpolationRoutinesDescriptor.Initialize(this, InterpolationRoutinesStatic, () => new InterpolationRoutine(this), true, 0, 0xFF, false);
                }
                return this.interpolationRoutinesDescriptor;
            }
        }
        
        /// <summary>
        /// Implementation of interface member _InterpolationRoutineMapping_.InterpolationRoutines.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InterpolationRoutinesStatic
        {
            get
            {
                IListDescriptorStatic staticDescriptor = InterpolationRoutineMappingStatic.InterpolationRoutines;
                if ((staticDescriptor == null))
                {
                    staticDescriptor = new ListDescriptorStatic("InterpolationRoutines");
                    InterpolationRoutineMappingStatic.InterpolationRoutines = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        /// <summary>
        /// Gets element belonging to property SwRecordLayoutRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRef
        {
            get
            {
                this.swRecordLayoutRefDescriptor = this.swRecordLayoutRefDescriptor ?? new ARPropertyDescriptor<ISwRecordLayout>();
                if ((this.swRecordLayoutRefDescriptor.IsInitialized == false))
                {
                    this.swRecordLayoutRefDescriptor.Initialize(this, SwRecordLayoutRefStatic, true, false, false, false);
                }
                return this.swRecordLayoutRefDescriptor;
            }
        }
        
        /// <summary>
        /// Implementation of interface member _InterpolationRoutineMapping_.SwRecordLayoutRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwRecordLayoutRefStatic
        {
            get
            {
                IPropertyDescriptorStatic staticDescriptor = InterpolationRoutineMappingStatic.SwRecordLayoutRef;
                if ((staticDescriptor == null))
                {
                    staticDescriptor = new PropertyDescriptorStatic("SwRecordLayoutRef");
                    InterpolationRoutineMappingStatic.SwRecordLayoutRef = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        /// <summary>
        /// Creates and returns a copy of this element.
        /// </summary>
        /// <param name="newOwner">The owning element of the copy.</param>
        /// <param name="copyProtocol">Context for copy operation.</param>
        /// <returns>The new object copy.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InterpolationRoutineMapping(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads this instance's contents from the passed XML data node.
        /// </summary>
        /// <param name="node">The XML data node containing this element data.</param>
        /// <param name="atElement">Current element count (incremented after each read element).</param>
        /// <param name="protocol">Context for read operation.</param>
        /// <param name="clearNonSplits">Indicate that only split properties should be read without clearing the rest.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            {
                int index = 0;
                XElement list;
                if ((null != (list = node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINES"))))
                {
                    index = clearNonSplits ? 0 : this.InterpolationRoutines.Count;
                    foreach (XElement continuationNode in list.Elements(list.Name.Namespace + "INTERPOLATION-ROUTINE"))
                    {
                        if ((this.InterpolationRoutines.Count == index))
                        {
                            ((IEntityInRootAutosar)this.InterpolationRoutines.AddNew(false)).ReadFromXml(continuationNode, ref atElement, protocol);
                        }
                        else
                        {
                            ((IEntityInRootAutosar)this.InterpolationRoutines.ElementAt(index)).ReadFromXml(continuationNode, ref atElement, protocol);
                        }
                        index += 1;
                    }
                }
                while ((clearNonSplits && (this.InterpolationRoutines.Count > index)))
                {
                    this.InterpolationRoutines.Last().Delete();
                }
            }
            {
                XElement arObjectRefNode;
                if ((null != (arObjectRefNode = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-REF"))))
                {
                    string refBasePathTemp;
                    string packageRefTemp;
                    uint? portIndex;
                    string portName;
                    this.SwRecordLayoutRef.Set(XmlReaderHelper.ReadObjectReference(arObjectRefNode, out refBasePathTemp, out packageRefTemp, out portIndex, out portName), refBasePathTemp, packageRefTemp, portIndex, portName);
                }
                else if ((clearNonSplits && (null != this.SwRecordLayoutRef.Value)))
                {
                    this.SwRecordLayoutRef.Clear();
                }
            }
        }
        
        /// <summary>
        /// Writes the instance's content in XML-format into a message.
        /// </summary>
        /// <param name="writer">The XmlWriter for writing to output stream.</param>
        /// <param name="autosarProjectFile">The root implementing this instance.</param>
        /// <param name="writeNonSplits">Indicates that no split-handling is performed and all non-split properties are written.</param>
        /// <param name="splitKeyList">A list containing all split-properties.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((0 < this.InterpolationRoutines.Count) 
                        && writeNonSplits))
            {
                writer.WriteStartElement("INTERPOLATION-ROUTINES");
                foreach (IInterpolationRoutine item in this.InterpolationRoutines)
                {
                    writer.WriteStartElement("INTERPOLATION-ROUTINE");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((false == string.IsNullOrEmpty(this.SwRecordLayoutRef.AUTOSARReference.ExportInformation.Path)))
            {
                if ((writeNonSplits 
                            || (splitKeyList?.Contains(this.SwRecordLayoutRef) == true)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.SwRecordLayoutRef.AUTOSARReference, "SW-RECORD-LAYOUT-REF");
                }
            }
        }
        
        /// <summary>
        /// Deletes the values for all non-split properties.
        /// </summary>
        /// <param name="splitKeyList">A list containing all split-properties.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.InterpolationRoutines) == false))
            {
                this.InterpolationRoutines.Clear();
            }
            if ((splitKeyList.Contains(this.SwRecordLayoutRef) == false))
            {
                this.SwRecordLayoutRef.Clear();
            }
        }
        
        /// <summary>
        /// Helper method determining if the given node contains non-split data.
        /// </summary>
        /// <param name="node">The XML node containing the element data.</param>
        /// <param name="splitKeyList">The list of keys indicating split-properties.</param>
        /// <returns>True if the node contains any nonsplit data, otherwise false.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("INTERPOLATION-ROUTINES") == false))
            {
                XElement nonSplitListElement;
                if (((null != (nonSplitListElement = node.Element(node.Name.Namespace + "INTERPOLATION-ROUTINES"))) 
                            && (false == nonSplitListElement.IsEmpty)))
                {
                    return true;
                }
            }
            if ((splitKeyList.Contains("SW-RECORD-LAYOUT-REF") == false))
            {
                if ((null != node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-REF")))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Helper method determining if the given element contains non-split data.
        /// </summary>
        /// <param name="splitKeyList">The list of keys indicating split-properties.</param>
        /// <returns>True if the element contains any non-split data, otherwise false.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.InterpolationRoutines) == false) 
                        && this.InterpolationRoutines.Any()))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.SwRecordLayoutRef) == false) 
                        && (null != this.SwRecordLayoutRef.Value)))
            {
                return true;
            }
            return false;
        }
    }
}
