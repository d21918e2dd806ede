using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Instance reference to an event inside a composition, given by a chain of context component prototypes and the target event.
    /// Base Types: ARObject
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 420)]
    public class InstanceEventInCompositionInstanceRef : ARObject, IInstanceEventInCompositionInstanceRef
    {
        #region ContextComponentPrototypeRef

        /// <summary>
        /// List of descriptors for the ContextComponentPrototypeRef property of type ISwComponentPrototype.
        /// <ul><li>ValueType: Reference</li><li>Xml: single element name = CONTEXT-COMPONENT-PROTOTYPE-REF</li></ul>
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<ISwComponentPrototype> contextComponentPrototypeRefDescriptor = null;

        /// <summary>
        /// The access to the descriptor for the ContextComponentPrototypeRef property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<ISwComponentPrototype> ContextComponentPrototypeRef
        {
            get
            {
                this.contextComponentPrototypeRefDescriptor = this.contextComponentPrototypeRefDescriptor ?? new ARListDescriptor<ISwComponentPrototype>();
                if (!this.contextComponentPrototypeRefDescriptor.IsInitialized)
                {
                    this.contextComponentPrototypeRefDescriptor.Initialize(this, InstanceEventInCompositionInstanceRef.ContextComponentPrototypeRefStatic, true, 0, 255, true, false, false, null, null, null, null);
                }

                return this.contextComponentPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// The static descriptor of ContextComponentPrototypeRef property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextComponentPrototypeRefStatic
        {
            get
            {
                return InstanceEventInCompositionInstanceRefStatic.ContextComponentPrototypeRef ?? (InstanceEventInCompositionInstanceRefStatic.ContextComponentPrototypeRef = new ListDescriptorStatic("ContextComponentPrototypeRef"));
            }
        }

        #endregion

        #region TargetEventRef

        /// <summary>
        /// Descriptor for the TargetEventRef property of type InstanceEventInCompositionInstanceRefSubtypes.ITargetEventRef.
        /// <ul><li>ValueType: Reference</li><li>Xml: single element name = TARGET-EVENT-REF</li></ul>
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<InstanceEventInCompositionInstanceRefSubtypes.ITargetEventRef> targetEventRefDescriptor = null;

        /// <summary>
        /// The access to the descriptor for the TargetEventRef property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<InstanceEventInCompositionInstanceRefSubtypes.ITargetEventRef> TargetEventRef
        {
            get
            {
                this.targetEventRefDescriptor = this.targetEventRefDescriptor ?? new ARPropertyDescriptor<InstanceEventInCompositionInstanceRefSubtypes.ITargetEventRef>();
                if (!this.targetEventRefDescriptor.IsInitialized)
                {
                    this.targetEventRefDescriptor.Initialize(this, InstanceEventInCompositionInstanceRef.TargetEventRefStatic, true, false, false, false, null, null);
                }

                return this.targetEventRefDescriptor;
            }
        }

        /// <summary>
        /// The static descriptor of TargetEventRef property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetEventRefStatic
        {
            get
            {
                return InstanceEventInCompositionInstanceRefStatic.TargetEventRef ?? (InstanceEventInCompositionInstanceRefStatic.TargetEventRef = new PropertyDescriptorStatic("TargetEventRef"));
            }
        }

        #endregion

        #region Constructor(s)

        /// <summary>Constructor of the InstanceEventInCompositionInstanceRef class</summary>
        /// <param name="owner">BaseElement owner of this instance of the class</param>
        [GeneratedCode("AR", "")]
        public InstanceEventInCompositionInstanceRef(BaseElement owner) : base (owner)
        {
        }

        /// <summary>Constructor of the InstanceEventInCompositionInstanceRef class as copy constructor</summary>
        /// <param name="source">Entity which shall be copied</param>
        /// <param name="newOwner">New Owner (parent) of the create (copy) Entity element</param>
        /// <param name="copyProtocol">Specifies the copy protocol to be used for copying elements</param>
        [GeneratedCode("AR", "")]
        protected InstanceEventInCompositionInstanceRef(InstanceEventInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((ARObject)source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Methods from the parent class Entity

        /// <summary>Method which returns a new created instance of the same type (copy constructor)</summary>
        /// <param name="newOwner">New Owner (parent) of the created (copy) element</param>
        /// <param name="copyProtocol">Specifies the copy protocol to be used for copying elements</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InstanceEventInCompositionInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Function for reading the XML representation of this object.
        /// </summary>
        /// <param name="node">XML element that represents this entity</param>
        /// <param name="atElement">XML element that represents the child entity to be read in this method call</param>
        /// <param name="protocol">The object is used to retrieve information about beginning and end of XML elements</param>
        /// <param name="clearNonSplits">Clear all non splittable properties while read from xml</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement,protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.ContextComponentPrototypeRef.Clear();
            }

            foreach (XElement ch in node.Elements(node.Name.Namespace + "CONTEXT-COMPONENT-PROTOTYPE-REF"))
            {
                string path;
                string gid;
                uint? tTag = null;
                string ref_dest;
                this.ContextComponentPrototypeRef.Add(XmlReaderHelper.ReadObjectReferenceContent(ch, out path, out gid, out tTag, out ref_dest), path, gid, tTag, ref_dest);
            }

            {
                XElement chp = node.Element(node.Name.Namespace + "TARGET-EVENT-REF");
                if (chp != null)
                {
                string path; string gid; uint? tTag; string ref_dest;
                    this.TargetEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(chp, out path, out gid, out tTag, out ref_dest), path, gid, tTag, ref_dest);
                }
                else if (clearNonSplits && this.TargetEventRef.Value != null)
                {
                    this.TargetEventRef.Clear();
                }
            }

        }

        /// <summary>
        /// Write XML representation of this object.
        /// </summary>
        /// <param name="writer">Xml writer object. It is used to write Xml</param>
        /// <param name="autosarProjectFile">Specifies the autosar project file for source of different check by writing xml</param>
        /// <param name="writeNonSplits">Specifies whether non splittable properties shell be written</param>
        /// <param name="splitKeyList">Specifies the complete key of the non splittable property</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile,writeNonSplits,splitKeyList);
            if (this.ContextComponentPrototypeRef.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList!=null && splitKeyList.Contains(this.ContextComponentPrototypeRef)))
                {
                    foreach (ObjectReferenceState r in this.ContextComponentPrototypeRef.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(r.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, r, "CONTEXT-COMPONENT-PROTOTYPE-REF");
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(this.TargetEventRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList!=null && splitKeyList.Contains(this.TargetEventRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetEventRef.AUTOSARReference, "TARGET-EVENT-REF");
                }
            }

        }

        /// <summary>Method which clears the non splittable properties not contained in the split key list</summary>
        /// <param name="splitKeyList">Specifies the complete key of the non splittable property</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties( splitKeyList);
            if (!splitKeyList.Contains(this.ContextComponentPrototypeRef))
            { 
                this.ContextComponentPrototypeRef.Clear();
            }
             
            if (!splitKeyList.Contains(this.TargetEventRef))
            { 
                this.TargetEventRef.Clear();
            }
        }

        /// <summary>Method to check if there is a non split below the node</summary>
        /// <param name="node">XML element that represents the source object</param>
        /// <param name="splitKeyList">Specifies the complete partition of non splittable property</param>
        /// <returns>True if the check found a non split to write otherwise false</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if(base.HasNonSplits( node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("CONTEXT-COMPONENT-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "CONTEXT-COMPONENT-PROTOTYPE-REF") != null) || (!splitKeyList.Contains("TARGET-EVENT-REF") && node.Element(node.Name.Namespace + "TARGET-EVENT-REF") != null);
        }

        /// <summary>Method to check if there is a non split inside this element</summary>
        /// <param name="splitKeyList">Specifies the complete key of the non splittable property</param>
        /// <returns>True if the check found a non split</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if(base.HasNonSplits( splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(this.ContextComponentPrototypeRef) && ContextComponentPrototypeRef.Any()) || (!splitKeyList.Contains(this.TargetEventRef) && TargetEventRef.Value != null);
        }

        #endregion

    }
}
