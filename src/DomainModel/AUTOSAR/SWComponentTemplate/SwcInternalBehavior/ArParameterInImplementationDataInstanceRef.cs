// This file is generated please do not change it:
// create time[ 8/30/2024 2:19:08 PM ]
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    #region class ArParameterInImplementationDataInstanceRef
    /// <summary>
    /// This element references to a specific parameter in the implementation data that is inherited to the component.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 1002)]
    public class ArParameterInImplementationDataInstanceRef : ARObject, IArParameterInImplementationDataInstanceRef
    {
        #region members
        /// <summary>
        /// Descriptor of the list property ContextDataPrototypeRefs.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARListDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs> contextDataPrototypeRefsDescriptor;

        /// <summary>
        /// Descriptor of the property PortPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> portPrototypeRefDescriptor;

        /// <summary>
        /// Descriptor of the property RootParameterDataPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<IParameterDataPrototype> rootParameterDataPrototypeRefDescriptor;

        /// <summary>
        /// Descriptor of the property TargetDataPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ArParameterInImplementationDataInstanceRef" /> class.
        /// </summary>
        /// <param name="owner">
        /// The owning Autosar element.
        /// </param>
        [GeneratedCode("AR", "")]
        public ArParameterInImplementationDataInstanceRef(BaseElement owner)
         : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArParameterInImplementationDataInstanceRef" /> class.
        /// </summary>
        /// <param name="source">
        /// The source to be copied.
        /// </param>
        /// <param name="newOwner">
        /// The new owner.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol used for copy (path recalculation, redirection).
        /// </param>
        [GeneratedCode("AR", "")]
        protected ArParameterInImplementationDataInstanceRef(ArParameterInImplementationDataInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets the ContextDataPrototypeRefs list.
        /// </summary>
        /// <value>
        /// The descriptor of the variation point derivable list property ContextDataPrototypeRefs.
        /// </value>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs> ContextDataPrototypeRefs
        {
            get
            {
                this.contextDataPrototypeRefsDescriptor = this.contextDataPrototypeRefsDescriptor ?? new ARListDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs>();
                if (!this.contextDataPrototypeRefsDescriptor.IsInitialized)
                {
                    this.contextDataPrototypeRefsDescriptor.Initialize(this, ContextDataPrototypeRefsStatic, true, 0, 255, true, false, false, null, null, null, null);
                }

                return this.contextDataPrototypeRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta descriptor ContextDataPrototypeRefs.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextDataPrototypeRefsStatic
        {
            get
            {
                return ArParameterInImplementationDataInstanceRefStatic.ContextDataPrototypeRefs ?? (ArParameterInImplementationDataInstanceRefStatic.ContextDataPrototypeRefs = new ListDescriptorStatic("ContextDataPrototypeRefs"));
            }
        }

        /// <summary>
        /// Gets the PortPrototypeRef value property.
        /// </summary>
        /// <value>
        /// The descriptor of the single PortPrototypeRef property.
        /// </value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef
        {
            get
            {
                this.portPrototypeRefDescriptor = this.portPrototypeRefDescriptor ?? new ARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>();
                if (!this.portPrototypeRefDescriptor.IsInitialized)
                {
                    this.portPrototypeRefDescriptor.Initialize(this, PortPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.portPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta descriptor PortPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PortPrototypeRefStatic
        {
            get
            {
                return ArParameterInImplementationDataInstanceRefStatic.PortPrototypeRef ?? (ArParameterInImplementationDataInstanceRefStatic.PortPrototypeRef = new PropertyDescriptorStatic("PortPrototypeRef"));
            }
        }

        /// <summary>
        /// Gets the RootParameterDataPrototypeRef value property.
        /// </summary>
        /// <value>
        /// The descriptor of the single RootParameterDataPrototypeRef property.
        /// </value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IParameterDataPrototype> RootParameterDataPrototypeRef
        {
            get
            {
                this.rootParameterDataPrototypeRefDescriptor = this.rootParameterDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
                if (!this.rootParameterDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.rootParameterDataPrototypeRefDescriptor.Initialize(this, RootParameterDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.rootParameterDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta descriptor RootParameterDataPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RootParameterDataPrototypeRefStatic
        {
            get
            {
                return ArParameterInImplementationDataInstanceRefStatic.RootParameterDataPrototypeRef ?? (ArParameterInImplementationDataInstanceRefStatic.RootParameterDataPrototypeRef = new PropertyDescriptorStatic("RootParameterDataPrototypeRef"));
            }
        }

        /// <summary>
        /// Gets the TargetDataPrototypeRef value property.
        /// </summary>
        /// <value>
        /// The descriptor of the single TargetDataPrototypeRef property.
        /// </value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
        {
            get
            {
                this.targetDataPrototypeRefDescriptor = this.targetDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef>();
                if (!this.targetDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.targetDataPrototypeRefDescriptor.Initialize(this, TargetDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.targetDataPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the meta descriptor TargetDataPrototypeRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetDataPrototypeRefStatic
        {
            get
            {
                return ArParameterInImplementationDataInstanceRefStatic.TargetDataPrototypeRef ?? (ArParameterInImplementationDataInstanceRefStatic.TargetDataPrototypeRef = new PropertyDescriptorStatic("TargetDataPrototypeRef"));
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Creates a new instance for copying purposes.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol used for copy (path recalculation, redirection).
        /// </param>
        /// <returns>
        /// The copied instance.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ArParameterInImplementationDataInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the content from node.
        /// </summary>
        /// <param name="node">
        /// The node to read from.
        /// </param>
        /// <param name="atElement">
        /// The 0 based counter to identify the position in the xml within the model.
        /// </param>
        /// <param name="protocol">
        /// The protocol to use to identify path conflicts.
        /// </param>
        /// <param name="clearNonSplits">If true, not read non split elements will be cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                this.ContextDataPrototypeRefs.Clear();
            }

            XElement subElement = node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REFS");
            if (subElement != null)
            {
                foreach (XElement subNode in subElement.Elements(subElement.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF"))
                {
                    string path;
                    string packageString;
                    uint? documentReferenceNumber;
                    string protocolString;
                    packageString = subNode.ReadObjectReferenceContent(out path, out packageString, out documentReferenceNumber, out protocolString);
                    this.ContextDataPrototypeRefs.Add(path, packageString, documentReferenceNumber, protocolString);
                }
            }

            subElement = node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF");
            if (subElement != null)
            {
                string path;
                string packageString;
                uint? documentReferenceNumber;
                string protocolString;
                packageString = subElement.ReadObjectReferenceContent(out path, out packageString, out documentReferenceNumber, out protocolString);
                this.PortPrototypeRef.Set(path, packageString, documentReferenceNumber, protocolString);
            }
            else if (clearNonSplits && this.PortPrototypeRef.Value != null)
            {
                this.PortPrototypeRef.Clear();
            }

            
            subElement = node.Element(node.Name.Namespace + "ROOT-PARAMETER-DATA-PROTOTYPE-REF");
            if (subElement != null)
            {
                string path;
                string packageString;
                uint? documentReferenceNumber;
                string protocolString;
                packageString = subElement.ReadObjectReferenceContent(out path, out packageString, out documentReferenceNumber, out protocolString);
                this.RootParameterDataPrototypeRef.Set(path, packageString, documentReferenceNumber, protocolString);
            }
            else if (clearNonSplits && this.RootParameterDataPrototypeRef.Value != null)
            {
                this.RootParameterDataPrototypeRef.Clear();
            }

            
            subElement = node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF");
            if (subElement != null)
            {
                string path;
                string packageString;
                uint? documentReferenceNumber;
                string protocolString;
                packageString = subElement.ReadObjectReferenceContent(out path, out packageString, out documentReferenceNumber, out protocolString);
                this.TargetDataPrototypeRef.Set(path, packageString, documentReferenceNumber, protocolString);
            }
            else if (clearNonSplits && this.TargetDataPrototypeRef.Value != null)
            {
                this.TargetDataPrototypeRef.Clear();
            }

        }

        /// <summary>
        /// Writes the instance within the xml file.
        /// </summary>
        /// <param name="writer">
        /// The xml writer to use.
        /// </param>
        /// <param name="autosarProjectFile">
        /// The current document.
        /// </param>
        /// <param name="writeNonSplits">If true, all elemtes will be written.</param>
        /// <param name="splitKeyList">If writeNonSplits is false, the list of relevant split keys</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.ContextDataPrototypeRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextDataPrototypeRefs)))
                {
                    writer.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS");

                    foreach (ObjectReferenceState value in this.ContextDataPrototypeRefs.AUTOSARReferences)
                    {
                        if (!String.IsNullOrEmpty(value.ExportInformation.Path))
                        {
                            writer.WriteObjectReference(value, "CONTEXT-DATA-PROTOTYPE-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            if (!String.IsNullOrEmpty(this.PortPrototypeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(PortPrototypeRef)))
                {
                    writer.WriteObjectReference(this.PortPrototypeRef.AUTOSARReference, "PORT-PROTOTYPE-REF");
                }
            }

            if (!String.IsNullOrEmpty(this.RootParameterDataPrototypeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RootParameterDataPrototypeRef)))
                {
                    writer.WriteObjectReference(this.RootParameterDataPrototypeRef.AUTOSARReference, "ROOT-PARAMETER-DATA-PROTOTYPE-REF");
                }
            }

            if (!String.IsNullOrEmpty(this.TargetDataPrototypeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetDataPrototypeRef)))
                {
                    writer.WriteObjectReference(this.TargetDataPrototypeRef.AUTOSARReference, "TARGET-DATA-PROTOTYPE-REF");
                }
            }

        }

        /// <summary>
        /// Deletes all properties except the contained split elements.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(ContextDataPrototypeRefs))
            {
                this.ContextDataPrototypeRefs.Clear();
            }

            if (!splitKeyList.Contains(PortPrototypeRef))
            {
                this.PortPrototypeRef.Clear();
            }

            if (!splitKeyList.Contains(RootParameterDataPrototypeRef))
            {
                this.RootParameterDataPrototypeRef.Clear();
            }

            if (!splitKeyList.Contains(TargetDataPrototypeRef))
            {
                this.TargetDataPrototypeRef.Clear();
            }

        }

        /// <summary>
        /// Returns true if the node has nodes that are not relevant in the provided list.
        /// </summary>
        /// <param name="node">The node to read from</param>
        /// <param name="splitKeyList">The list of relevant split keys</param>
        /// <returns>True, if there are nodes that are not relevant in the provided list</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("CONTEXT-DATA-PROTOTYPE-REFS"))
            {
                XElement contextDataPrototypeRefsRef = node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REFS");
                if (contextDataPrototypeRefsRef != null && !contextDataPrototypeRefsRef.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("PORT-PROTOTYPE-REF")
                && node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("ROOT-PARAMETER-DATA-PROTOTYPE-REF")
                && node.Element(node.Name.Namespace + "ROOT-PARAMETER-DATA-PROTOTYPE-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("TARGET-DATA-PROTOTYPE-REF")
                && node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF") != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the class has any non splits.
        /// </summary>
        /// <param name="splitKeyList">The list of relevant split keys</param>
        /// <returns>True, if there are any non splits to read</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(ContextDataPrototypeRefs) && ContextDataPrototypeRefs.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(PortPrototypeRef) && PortPrototypeRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(RootParameterDataPrototypeRef) && RootParameterDataPrototypeRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(TargetDataPrototypeRef) && TargetDataPrototypeRef.Value != null)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
    #endregion
}
