namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Defines the type mapping.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 228)]
    public class DataTypeMap : ARObject, IDataTypeMap
    {
        #region Descriptors & fields

        /// <summary>
        /// The application data type ref descriptor.
        /// </summary>
        [DataMember(Order = int.MaxValue - 3, EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef> applicationDataTypeRefDescriptor;

        /// <summary>
        /// The implementation data type ref descriptor.
        /// </summary>
        [DataMember(Order = int.MaxValue - 3, EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<DataTypeMapSubtypes.IImplementationDataTypeRef> implementationDataTypeRefDescriptor;

        #endregion
       
        internal void AutoUpdateMapping(
            IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report,
            Dictionary<IApplicationDataType, IImplementationDataType> assigned)
        {
            if (ApplicationDataTypeRef.Value == null)
            {
                return;
            }

            var adt = (ApplicationDataType)ApplicationDataTypeRef.Value;

            switch (adt.Category.Value)
            {
                case "COM_AXIS":
                case "CURVE":
                case "MAP":
                case "CUBOID":
                case "CUBE_4":
                case "CUBE_5":
                    {
                        if (ImplementationDataTypeRef.Value == null)
                        {
                            TryCreateComplexIdt(idts, preferUnsigned, exactMatch, report, assigned, adt);
                        }

                        return;
                    }
            }

            double distance = adt.DistanceToIdt(ImplementationDataTypeRef.Value as IImplementationDataType, preferUnsigned);

            if (distance == 0)
            {
                // already assigned idt is fine
                return;
            }

            IImplementationDataType bestMatch;
            if (!assigned.TryGetValue(adt, out bestMatch))
            {
                // search for best matching idt
                foreach (var idt in idts)
                {
                    var dist = adt.DistanceToIdt(idt, preferUnsigned);

                    if (dist < distance)
                    {
                        distance = dist;
                        bestMatch = idt;
                    }
                }
            }

            if (bestMatch != null && bestMatch != ImplementationDataTypeRef.Value)
            {
                report.AssignmentsCount++;

                if (ImplementationDataTypeRef.Value != null)
                {
                    report.AddReassignedIdt(adt, ImplementationDataTypeRef.Value, bestMatch);
                }

                ImplementationDataTypeRef.Set(bestMatch);
                
                //Update tracking
                assigned[adt] = bestMatch;
            }
            else if (bestMatch == null)
            {
                TryCreateComplexIdt(idts, preferUnsigned, exactMatch, report, assigned, adt);
            }
        }

        private void TryCreateComplexIdt(
            IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report,
            Dictionary<IApplicationDataType, IImplementationDataType> assigned, ApplicationDataType adt)
        {
            var idt = adt.TryCreateIdt(idts, preferUnsigned, exactMatch, report, assigned);

            if (idt != null)
            {
                report.CreatedCount++;

                report.AddCreatedIdt(adt, idt);

                ImplementationDataTypeRef.Set(idt);
            }
            else
            {
                report.UnassignedCount++;
                report.AddUnassignedMapping(adt, ImplementationDataTypeRef.Value);
            }
        }

        #region Attribute accessors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeMap"/> class.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        [GeneratedCode("AR", "")]
        public DataTypeMap(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataTypeMap"/> class.
        /// Copy Constructor.
        /// </summary>
        /// <param name="source">The object to be copied.</param>
        /// <param name="newOwner">The new owner for this element.</param>
        /// <param name="copyProtocol">The overall copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected DataTypeMap(DataTypeMap source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the application data type ref (S).
        /// </summary>
        /// <value>The application data type ref.</value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef> ApplicationDataTypeRef
        {
            get
            {
                this.applicationDataTypeRefDescriptor = this.applicationDataTypeRefDescriptor ?? new ARPropertyDescriptor<DataTypeMapSubtypes.IApplicationDataTypeRef>();
                if (!this.applicationDataTypeRefDescriptor.IsInitialized)
                {
                    this.applicationDataTypeRefDescriptor.Initialize(this, ApplicationDataTypeRefStatic, true, false, false, false, null, null);
                }

                return this.applicationDataTypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for application data type ref (S).
        /// </summary>
        /// <value>The application data type ref descriptor instance.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ApplicationDataTypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic instance = DataTypeMapStatic.ApplicationDataTypeRef;
                if (instance == null)
                {
                    instance = new PropertyDescriptorStatic("ApplicationDataTypeRef");
                    DataTypeMapStatic.ApplicationDataTypeRef = instance;
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets the implementation data type ref (S).
        /// </summary>
        /// <value>The implementation data type ref.</value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<DataTypeMapSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef
        {
            get
            {
                this.implementationDataTypeRefDescriptor = this.implementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<DataTypeMapSubtypes.IImplementationDataTypeRef>();
                if (!this.implementationDataTypeRefDescriptor.IsInitialized)
                {
                    this.implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic, true, false, false, false, null, null);
                }

                return this.implementationDataTypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for implementation data type ref (S).
        /// </summary>
        /// <value>The implementation data type ref descriptor instance.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ImplementationDataTypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic instance = DataTypeMapStatic.ImplementationDataTypeRef;
                if (instance == null)
                {
                    instance = new PropertyDescriptorStatic("ImplementationDataTypeRef");
                    DataTypeMapStatic.ImplementationDataTypeRef = instance;
                }

                return instance;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Utility to create an copy of this element.
        /// </summary>
        /// <param name="newOwner">The owner of this element.</param>
        /// <param name="copyProtocol">The overall copy protocol.</param>
        /// <returns>Cloned element (new/independent).</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataTypeMap(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">At element.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="clearNonSplits">Set to true to clear all data that should be coming from another ARXML file.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement readerNode;
            if ((readerNode = node.Element(node.Name.Namespace + "APPLICATION-DATA-TYPE-REF")) != null)
            {
                string name, schemaType;
                uint? to;
                string path;
                string pathPrefix = XmlReaderHelper.ReadObjectReferenceContent(readerNode, out name, out schemaType, out to, out path);
                ApplicationDataTypeRef.Set(name, pathPrefix, to, path);
            }
            else if (clearNonSplits && ApplicationDataTypeRef.Value != null)
            {
                ApplicationDataTypeRef.Clear();
            }

            if ((readerNode = node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF")) != null)
            {
                string name, schemaType;
                uint? to;
                string path;
                string pathPrefix = XmlReaderHelper.ReadObjectReferenceContent(readerNode, out name, out schemaType, out to, out path);
                ImplementationDataTypeRef.Set(name, pathPrefix, to, path);
            }
            else if (clearNonSplits && ImplementationDataTypeRef.Value != null)
            {
                ImplementationDataTypeRef.Clear();
            }
        }

        /// <summary>
        /// Writes to XML.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The autosar project file.</param>
        /// <param name="writeNonSplits">If true (used when not split), write non splits.</param>
        /// <param name="splitKeyList">Used when saving a split file.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(ApplicationDataTypeRef.AUTOSARReference.ExportInformation.Path)
                && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ApplicationDataTypeRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, ApplicationDataTypeRef.AUTOSARReference, "APPLICATION-DATA-TYPE-REF");
            }

            if (!string.IsNullOrEmpty(ImplementationDataTypeRef.AUTOSARReference.ExportInformation.Path)
                && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ImplementationDataTypeRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
            }
        }

        /// <summary>
        /// Used when having split files - if set to true - clears all properties that should not leave the file.
        /// </summary>
        /// <param name="splitKeyList">The descriptors that must not be removed.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(ApplicationDataTypeRef))
            {
                ApplicationDataTypeRef.Clear();
            }

            if (!splitKeyList.Contains(ImplementationDataTypeRef))
            {
                ImplementationDataTypeRef.Clear();
            }
        }

        /// <summary>
        /// Determines whether this instance has non splits for the specified node and list of split names.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns>
        /// true in case non split content was found.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("APPLICATION-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "APPLICATION-DATA-TYPE-REF") != null
                || (!splitKeyList.Contains("IMPLEMENTATION-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF") != null))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether this instance has non splits for the specified list of split descriptors.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns>
        /// true in case non split content was found.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(ApplicationDataTypeRef) && ApplicationDataTypeRef.Value != null
                || (!splitKeyList.Contains(ImplementationDataTypeRef) && ImplementationDataTypeRef.Value != null))
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
