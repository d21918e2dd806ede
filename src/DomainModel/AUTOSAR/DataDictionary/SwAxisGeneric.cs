/*
 * Maps one generic axis element between XML and its in-memory form: a single reference to an axis
 * type, and a list of axis parameter children. Each of the two is held by a descriptor that is
 * created and initialized the first time its property is read, and is tied to a static descriptor
 * shared across instances. Reading fills or clears both from named child elements and reuses list
 * entries that already exist. Writing emits them in the order reference, then list. The split
 * helpers use split-key sets to decide which of the two belong to the part being handled.
 */
using global::System.Linq;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.Serialization;
using global::System.Xml;
using global::System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <inheritdoc cref="DataDictionary.ISwAxisGeneric"/>
    /// <exclude/>
    [ContextID(101, 700, 370)]
    [DataContract(IsReference = true)]
    public class SwAxisGeneric : GenericStructure.GeneralTemplateClasses.ARObject, DataDictionary.ISwAxisGeneric
    {
    #region Descriptors
        #region "SwAxisTypeRef" Reference property
        /// <summary>
        /// Holds the proper descriptor for SwAxisTypeRef.
        /// Available via property SwAxisTypeRef.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAxisType> swAxisTypeRefDescriptor;
        
        /// <summary>
        /// Returns a descriptor that represents the "SW-AXIS-TYPE-REF" property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAxisType> SwAxisTypeRef
        {
            get
            {
                // The descriptor can still be null here, for example after data-contract
                // deserialization that skipped it because EmitDefaultValue is false, so it is
                // created on demand rather than in the constructor.
                this.swAxisTypeRefDescriptor = this.swAxisTypeRefDescriptor ?? new ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAxisType>();
                // Initialization runs once per instance, and every later read returns the same
                // configured descriptor.
                if (!this.swAxisTypeRefDescriptor.IsInitialized)
                {
                    // The reference is marked required (isOptional false) and attributable, and is
                    // linked to the shared static descriptor so that instance and static views
                    // describe the same property.
                    swAxisTypeRefDescriptor.Initialize(
                        this /* owner */,
                        SwAxisTypeRefStatic /* staticDescriptor */,
                        true /* isAttributable */,
                        false /* isOptional */,
                        false /* isMetaModelCompatibilityAttribute */,
                        false /* checkAfterCreate */);
                }
                return this.swAxisTypeRefDescriptor;
            }
        }
        
        /// <summary>
        /// Returns a descriptor that represents the "SW-AXIS-TYPE-REF" property.
        /// <para>
        /// As static descriptors are created before the instances, they do not give access
        /// to the value parsed from the project file.
        /// </para>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwAxisTypeRefStatic { get {
            // The static descriptor is cached in SwAxisGenericStatic on first use and then
            // returned unchanged on every later call.
            return
                SwAxisGenericStatic.SwAxisTypeRef ??
                (
                    SwAxisGenericStatic.SwAxisTypeRef =
                    new PropertyDescriptorStatic("SwAxisTypeRef"));
        } }
        #endregion
        #region "SwGenericAxisParams" List property
        /// <summary>
        /// Holds the proper descriptor for SwGenericAxisParams.
        /// Available via property SwGenericAxisParams.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwGenericAxisParam, SwGenericAxisParam> swGenericAxisParamsDescriptor;
        
        /// <summary>
        /// Returns a descriptor that represents the "SW-GENERIC-AXIS-PARAMS" property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwGenericAxisParam> SwGenericAxisParams
        {
            get
            {
                // Same lazy creation as the reference descriptor, so the list can be used even
                // when no list state was deserialized.
                this.swGenericAxisParamsDescriptor = this.swGenericAxisParamsDescriptor ?? new CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwGenericAxisParam, SwGenericAxisParam>();
                if (!this.swGenericAxisParamsDescriptor.IsInitialized)
                {
                    // The factory lambda builds each new parameter with this axis as owner. The
                    // list allows 0 to Byte.MaxValue (255) entries and keeps insertion order,
                    // since isSorted is false.
                    swGenericAxisParamsDescriptor.Initialize(
                        this /* owner */,
                        SwGenericAxisParamsStatic /* staticDescriptor */,
                        () => new SwGenericAxisParam(this),
                        true /* isElementAttributable */,
                        0 /* minOccurs */,
                        Byte.MaxValue /* maxOccurs */,
                        false /* isSorted */);
                }
                return this.swGenericAxisParamsDescriptor;
            }
        }
        
        /// <summary>
        /// Returns a descriptor that represents the "SW-GENERIC-AXIS-PARAMS" property.
        /// <para>
        /// As static descriptors are created before the instances, they do not give access
        /// to the value parsed from the project file.
        /// </para>
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic SwGenericAxisParamsStatic { get {
            // Cached in SwAxisGenericStatic the same way as SwAxisTypeRefStatic.
            return
                SwAxisGenericStatic.SwGenericAxisParams ??
                (
                    SwAxisGenericStatic.SwGenericAxisParams =
                    new ListDescriptorStatic("SwGenericAxisParams"));
        } }
        #endregion
    #endregion
	
        /// <summary>
        /// Creates a new instance of class SwAxisGeneric with the given owner.
        /// </summary>
        /// <param name="owner">Element becoming the owner</param>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SwAxisGeneric(EntityFoundation.Core.BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SwAxisGeneric(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGeneric source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which passes the source, new owner and
            // copy protocol on to the base class.
            return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwAxisGeneric(this, newOwner, copyProtocol);
        }

        #region ReadWriteSupport

        #region xml read
        /// <inheritdoc />
        public override void ReadFromXml(XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own content first, and atElement is passed by ref through
            // every nested read.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // listIndex must stay in scope after the list block, because the trailing delete loop
            // also uses it when the list element is absent.
            int listIndex = 0;
            XElement element;
            
            // The child is looked up in the parent's namespace, so a reference element in another
            // namespace counts as absent.
            if ((element = node.Element(node.Name.Namespace + "SW-AXIS-TYPE-REF")) != null)
            {
                string path;
                string packageName;
                uint? index;
                string relativePath;
                // The reader returns the referenced object and also yields its path, package name,
                // index and relative path, which are all stored together on the descriptor.
                this.SwAxisTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out path, out packageName, out index, out relativePath), path, packageName, index, relativePath);
            }
            else if (clearNonSplits && SwAxisTypeRef.Value != null)
            {
                // Clearing only happens on a full read. A partial read with clearNonSplits false
                // keeps a reference that was set from another part.
                SwAxisTypeRef.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAMS")) != null)
            {
                // On a full read, existing entries are overwritten from position 0. Otherwise new
                // entries are appended after the current ones, for example 3 existing entries plus
                // 2 XML children gives 5.
                listIndex = clearNonSplits ? 0 : this.SwGenericAxisParams.Count;
                foreach (XElement xchild in element.Elements(element.Name.Namespace + "SW-GENERIC-AXIS-PARAM"))
                {
                    // While existing entries remain, they are reused in place and read with full
                    // clearing. Only when the index reaches Count is a new entry created.
                    if (this.SwGenericAxisParams.Count == listIndex)
                        this.SwGenericAxisParams.AddNew(
                            false).ReadFromXml(xchild, ref atElement, protocol, true /* always clear*/);
                    else
                        this.SwGenericAxisParams.ElementAt(
                            listIndex).ReadFromXml(xchild, ref atElement, protocol, true /* always clear*/);
                    ++listIndex;
                }
            }
            // Removes leftovers from the end. With 3 existing entries and 2 XML children on a full
            // read, the last entry is deleted until Count is 2. If the list element is missing,
            // every entry is deleted.
            while (clearNonSplits && this.SwGenericAxisParams.Count > listIndex)
                this.SwGenericAxisParams.Last().Delete();
        }
        #endregion
        #region xml write
        /// <inheritdoc />
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The reference is written only when it has a non-empty export path, so a reference
            // set without one produces no element.
            if (!String.IsNullOrEmpty(this.SwAxisTypeRef.AUTOSARReference.ExportInformation.Path))
            {
                // A null split-key set with writeNonSplits false writes nothing for this property.
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwAxisTypeRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, SwAxisTypeRef.AUTOSARReference, "SW-AXIS-TYPE-REF");
                }
            }
            // The params list is written when non-split content is wanted or when this
            // descriptor is one of the split keys for the part being written.
            if (this.SwGenericAxisParams.Count > 0 && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwGenericAxisParams))))
            {
                // The wrapper element is written only when the list has entries, so an empty list
                // leaves no empty wrapper.
                writer.WriteStartElement("SW-GENERIC-AXIS-PARAMS");
                foreach (DataDictionary.ISwGenericAxisParam tch in this.SwGenericAxisParams)
                {
                    writer.WriteStartElement("SW-GENERIC-AXIS-PARAM");
                    // Each param is written with writeNonSplits set and no split keys,
                    // so it is written whole inside its wrapping element.
                    tch.WriteToXml(writer, autosarProjectFile, true);
                    // Each end element closes the matching start element for that parameter, so
                    // the nesting stays balanced for every item.
                    writer.WriteEndElement();
                }
                
                writer.WriteEndElement();
            }
        }
        #endregion
        #region xml SplitHelper methods
        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Clears every property that is not one of the given split keys, after the base class
            // has cleared its own.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The reference is cleared unless its descriptor is itself a split key, which keeps it
            // in the part being kept.
            if (!splitKeyList.Contains(this.SwAxisTypeRef))
            {
                SwAxisTypeRef.Clear();
            }
            // The whole list is cleared at once when its descriptor is not a split key. Individual
            // entries are not checked.
            if (!splitKeyList.Contains(this.SwGenericAxisParams))
            {
                SwGenericAxisParams.Clear();
            }
        }
        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // The XML form checks split keys by element name, while the overload below checks
            // descriptor objects.
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("SW-AXIS-TYPE-REF")) 
            {
                // The reference element counts as non-split content whenever it is present,
                // whatever it contains.
                if (node.Element(node.Name.Namespace + "SW-AXIS-TYPE-REF") != null)
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("SW-GENERIC-AXIS-PARAMS"))
            {
                XElement tempNode;
                if ((tempNode = node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAMS")) != null)
                {
                    // A list element that is present but has no content counts as no content. The
                    // method returns here and does not fall through.
                    return !tempNode.IsEmpty;
                }
            }
            // Reached when every property is either a split key or absent from the node.
            return false;
        }
        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            // The model-side check uses the reference value, not its export path, to decide
            // whether content exists.
            if (!splitKeyList.Contains(this.SwAxisTypeRef) && SwAxisTypeRef.Value != null)
            {
                return true;
            }
            // Any entry in a list that is not a split key means this element still has non-split
            // content.
            if (!splitKeyList.Contains(this.SwGenericAxisParams) && this.SwGenericAxisParams.Any())
            {
                return true;
            }
            return false;
        }
        #endregion
        #endregion
    }
}
