using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    [DataContract(IsReference = true), ContextID(101, 700, 235)]
    public class AutosarVariableRef
    : ARObject, IAutosarVariableRef
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef> autosarVariableInImplDatatypeDescriptor;

        /// <summary>
        /// Returns all AR4 objects referenced by this object
        /// </summary>
        /// <returns>the variable referenced if any</returns>
        private IEnumerable<IIdentifiable> GetAllVariables()
        {
            if (this.AutosarVariableInImplDatatype.Value != null)
            {
                if (this.AutosarVariableInImplDatatype.Value.TargetDataPrototypeRef.Value != null)
                {
                    yield return this.AutosarVariableInImplDatatype.Value.TargetDataPrototypeRef.Value;
                }
            }

            if (this.AutosarVariableIref.Value != null)
            {
                if (this.AutosarVariableIref.Value.TargetDataPrototypeRef.Value != null)
                {
                    yield return this.AutosarVariableIref.Value.TargetDataPrototypeRef.Value;
                }
            }

            yield return this.LocalVariableRef.Value;
        }

        /// <summary>
        /// Returns the IVariableDataPrototype or a target pointer value for which no VariableDataPrototype can be found
        /// </summary>
        /// <returns>VariableDataPrototype or target ptr value</returns>
        public IIdentifiable GetVariable()
        {
            return this.GetAllVariables().FirstOrDefault(variable => variable != null);  // for safeness check for null values
        }

        /// <summary>
        /// Returns how much variable references this IAutosarVariableRefGroup group object contained
        /// </summary>
        /// <returns>Number of variable references</returns>
        public int CountVariableReferences()
        {
            return this.GetAllVariables().Count(variable => variable != null);   // for safeness check for null values
        }

        /// <summary>
        /// Compares the proper references of the referenced variables within the group. Pointer targets and reference targets are not compared for equality.
        /// </summary>
        /// <param name="rhs">instance for comparison</param>
        /// <returns>true if the references are equal</returns>
        public bool ContentsEquals(IAutosarVariableRef rhs)
        {
            if (rhs == null || (this == rhs))
            {
                return false;
            }

            if (this.AutosarVariableIref.Value != rhs.AutosarVariableIref.Value)
            {
                IVariableInAtomicSWCTypeInstanceRef thisAutosarVariableIref = this.AutosarVariableIref.Value;
                IVariableInAtomicSWCTypeInstanceRef rhsAutosarVariableIref = rhs.AutosarVariableIref.Value;
                if ((thisAutosarVariableIref == null) || (rhsAutosarVariableIref == null))
                {
                    return false;
                }

                if (!AnyInstanceRef.CompareContextReferenceListContents(thisAutosarVariableIref.ContextDataPrototypeRef.AUTOSARReferences, rhsAutosarVariableIref.ContextDataPrototypeRef.AUTOSARReferences))
                {
                    return false;
                }

                if (!thisAutosarVariableIref.PortPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableIref.PortPrototypeRef.AUTOSARReference) ||
                    !thisAutosarVariableIref.RootVariableDataPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableIref.RootVariableDataPrototypeRef.AUTOSARReference) ||
                    !thisAutosarVariableIref.TargetDataPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableIref.TargetDataPrototypeRef.AUTOSARReference))
                {
                    return false;
                }
            }

            if (this.AutosarVariableInImplDatatype.Value != rhs.AutosarVariableInImplDatatype.Value)
            {
                IArVariableInImplementationDataInstanceRef thisAutosarVariableInImplDatatype = this.AutosarVariableInImplDatatype.Value;
                IArVariableInImplementationDataInstanceRef rhsAutosarVariableInImplDatatype = rhs.AutosarVariableInImplDatatype.Value;
                if ((thisAutosarVariableInImplDatatype == null) || (rhsAutosarVariableInImplDatatype == null))
                {
                    return false;
                }

                if (!AnyInstanceRef.CompareContextReferenceListContents(thisAutosarVariableInImplDatatype.ContextDataPrototypeRefs.AUTOSARReferences, rhsAutosarVariableInImplDatatype.ContextDataPrototypeRefs.AUTOSARReferences))
                {
                    return false;
                }

                if (!thisAutosarVariableInImplDatatype.PortPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableInImplDatatype.PortPrototypeRef.AUTOSARReference) ||
                    !thisAutosarVariableInImplDatatype.RootVariableDataPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableInImplDatatype.RootVariableDataPrototypeRef.AUTOSARReference) ||
                    !thisAutosarVariableInImplDatatype.TargetDataPrototypeRef.AUTOSARReference.ContentsEquals(rhsAutosarVariableInImplDatatype.TargetDataPrototypeRef.AUTOSARReference))
                {
                    return false;
                }
            }

            return this.LocalVariableRef.AUTOSARReference.ContentsEquals(rhs.LocalVariableRef.AUTOSARReference);
        }

        /// <summary>
        /// Constructor to be used by the non-generated code CreateObject method of EntityContextList
        /// </summary>
        /// <param name="owner">parent default element</param>
        [GeneratedCode("AR", "")]
        public AutosarVariableRef(BaseElement owner)
        : base(owner)
        {
        }

        /// <summary>
        /// Constructor for creating an element for copying purpose to be used in NewSiblingWithPreferables method
        /// </summary>
        /// <param name="source">element to be copied</param>
        /// <param name="newOwner">owner of the new element</param>
        /// <param name="copyProtocol">copy protocol</param>
        [GeneratedCode("AR", "")]
        protected AutosarVariableRef(AutosarVariableRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> AutosarVariableInImplDatatype
        {
            get
            {
                if (this.autosarVariableInImplDatatypeDescriptor == null)
                {
                    this.autosarVariableInImplDatatypeDescriptor = new CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef>();
                }

                if (this.autosarVariableInImplDatatypeDescriptor.IsInitialized == false)
                {
                    this.autosarVariableInImplDatatypeDescriptor.Initialize(this, AutosarVariableInImplDatatypeStatic, () => new ArVariableInImplementationDataInstanceRef(this),
                        true, false);
                }

                return this.autosarVariableInImplDatatypeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AutosarVariableInImplDatatypeStatic
        {
            get
            {
                if (AutosarVariableRefStatic.AutosarVariableInImplDatatype == null)
                {
                    AutosarVariableRefStatic.AutosarVariableInImplDatatype = new PropertyDescriptorStatic("AutosarVariableInImplDatatype");
                }

                return AutosarVariableRefStatic.AutosarVariableInImplDatatype;
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef, VariableInAtomicSWCTypeInstanceRef> autosarVariableIrefDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef> AutosarVariableIref
        {
            get
            {
                if (this.autosarVariableIrefDescriptor == null)
                {
                    this.autosarVariableIrefDescriptor = new CreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef, VariableInAtomicSWCTypeInstanceRef>();
                }

                if (this.autosarVariableIrefDescriptor.IsInitialized == false)
                {
                    this.autosarVariableIrefDescriptor.Initialize(this, AutosarVariableIrefStatic, () => new VariableInAtomicSWCTypeInstanceRef(this),
                        true, false);
                }

                return this.autosarVariableIrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AutosarVariableIrefStatic
        {
            get
            {
                if (AutosarVariableRefStatic.AutosarVariableIref == null)
                {
                    AutosarVariableRefStatic.AutosarVariableIref = new PropertyDescriptorStatic("AutosarVariableIref");
                }

                return AutosarVariableRefStatic.AutosarVariableIref;
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        private ARPropertyDescriptor<IVariableDataPrototype> localVariableRefDescriptor;

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> LocalVariableRef
        {
            get
            {
                if (this.localVariableRefDescriptor == null)
                {
                    this.localVariableRefDescriptor = new ARPropertyDescriptor<IVariableDataPrototype>();
                }

                if (this.localVariableRefDescriptor.IsInitialized == false)
                {
                    this.localVariableRefDescriptor.Initialize(this, LocalVariableRefStatic, true, false, false, false);
                }

                return this.localVariableRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic LocalVariableRefStatic
        {
            get
            {
                if (AutosarVariableRefStatic.LocalVariableRef == null)
                {
                    AutosarVariableRefStatic.LocalVariableRef = new PropertyDescriptorStatic("LocalVariableRef");
                }

                return AutosarVariableRefStatic.LocalVariableRef;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AutosarVariableRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE-IN-IMPL-DATATYPE")) != null)
            {
                if (this.AutosarVariableInImplDatatype.Value == null)
                {
                    this.AutosarVariableInImplDatatype.SetNew(false);
                }

                ((ARObject)this.AutosarVariableInImplDatatype.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.AutosarVariableInImplDatatype.Value != null)
            {
                this.AutosarVariableInImplDatatype.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE-IREF")) != null)
            {
                if (this.AutosarVariableIref.Value == null)
                {
                    this.AutosarVariableIref.SetNew(false);
                }

                ((ARObject)this.AutosarVariableIref.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.AutosarVariableIref.Value != null)
            {
                this.AutosarVariableIref.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "LOCAL-VARIABLE-REF")) != null)
            {
                this.LocalVariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string referencedPackageName, out string referencedElementName, out UInt32? contextSize, out string contextString), referencedPackageName, referencedElementName, contextSize, contextString);
                return;
            }
            if (clearNonSplits && this.LocalVariableRef.Value != null)
            {
                this.LocalVariableRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.AutosarVariableInImplDatatype.Value != null)
            {
                if (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(this.AutosarVariableInImplDatatype)))
                {
                    writer.WriteStartElement("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE");
                    this.AutosarVariableInImplDatatype.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.AutosarVariableIref.Value != null)
            {
                if (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(this.AutosarVariableIref)))
                {
                    writer.WriteStartElement("AUTOSAR-VARIABLE-IREF");
                    this.AutosarVariableIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.LocalVariableRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (null != splitKeyList && splitKeyList.Contains(this.LocalVariableRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.LocalVariableRef.AUTOSARReference, "LOCAL-VARIABLE-REF");
                }
            }
        }

        /// <summary>
        /// Overridable  method for deleting prperties not contained in a given list
        /// </summary>
        /// <param name="splitKeyList">list of properties that are kept alive</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.AutosarVariableInImplDatatype))
            {
                this.AutosarVariableInImplDatatype.Clear();
            }

            if (!splitKeyList.Contains(this.AutosarVariableIref))
            {
                this.AutosarVariableIref.Clear();
            }

            if (!splitKeyList.Contains(this.LocalVariableRef))
            {
                this.LocalVariableRef.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE") && node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE-IN-IMPL-DATATYPE") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("AUTOSAR-VARIABLE-IREF") && node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE-IREF") != null)
            {
                return true;
            }

            return !splitKeyList.Contains("LOCAL-VARIABLE-REF") && node.Element(node.Name.Namespace + "LOCAL-VARIABLE-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.AutosarVariableInImplDatatype) && 
                this.AutosarVariableInImplDatatype.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.AutosarVariableIref) && 
                this.AutosarVariableIref.Value != null)
            {
                return true;
            }

            return !splitKeyList.Contains(this.LocalVariableRef) &&
                this.LocalVariableRef.Value != null;
        }
    }
}
