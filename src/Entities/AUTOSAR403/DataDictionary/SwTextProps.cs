extern alias SdSharedLibrary;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// Persistent text-property element. Its four own fields are stored as ORM slots that follow
    /// the fields of ARObject.
    /// </summary>
    [ContextID(101, 700, 374), Telerik.OpenAccess.Persistent]
    public class SwTextProps : ARObject, ISwTextProps
    {
        /// <summary>
        /// Marked transient so that this cached wrapper is never persisted. It is rebuilt lazily
        /// after a load.
        /// </summary>
        [TransientField()]
        private IIntFormula swMaxTextSizeProxy;

        private ArraySizeSemanticsEnum arraySizeSemantics;
        private IPrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;
        private IntegerValueVariationPoint swMaxTextSize;
        private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> swMaxTextSizeDescriptor;
        private ObjectReference baseTypeRef;
        private IORPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;
        private int? swFillCharacter;
        private IPrimitiveDescriptor<int?> swFillCharacterDescriptor;

        /// <summary>
        /// This method is called only when a instance is created by the user. It is not called when the instance 
        /// is loaded from the database or created when copying another instance.
        /// Initialize the child subelement descriptors and the default 
        /// values for the properties in this method.
        /// </summary>
        /// <param name="owner">The owner in the containment tree to which the new element should be added
        /// or null, in this case the element is created as a standalone object</param>
        private void Initialize(BaseElement owner)
        {
            // The FIXED_SIZE default applies only to instances created by the user. Loaded and
            // copied instances keep their stored or copied value.
            OpenAccessEnhancedSetarraySizeSemantics(this, ArraySizeSemanticsEnum.FIXED_SIZE);
        }
        /// <summary>
        /// Gets the IIntFormula wrapper , it can be used to bind projects against it.
        /// </summary>		
        public IIntFormula SwMaxTextSizeProxy
        {
            get
            {
                // Built once per instance over the SwMaxTextSize descriptor, which is itself
                // cached, so repeated calls return the same wrapper.
                if (swMaxTextSizeProxy == null)
                {
                    swMaxTextSizeProxy = new IntFormula(this.SwMaxTextSize);
                }

                return swMaxTextSizeProxy;
            }
        }

        #region Construction / Destruction
        /// <summary>
        /// This constructor is used for initializing  a new SwTextProps instance.
        /// Public or internal constructors are needed to create new user instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwTextProps()
        { }
        /// <summary>
        /// Constructor for creating an independent instance of class SwTextProps.
        /// <summary>
        /// <param name="owner">The owner in the containment tree to which the new element should be added
        /// or null, in this case the element is created as a standalone object</param>
        public SwTextProps(BaseElement owner)
                : 
            base(owner)
        {
            // Runs only on this construction path. The ORM constructor and the copy constructor
            // never call Initialize.
            this.Initialize(owner);
        }

        /// <summary>
        /// This copy constructor implemements a deep copy of element SwTextProps.<br/>
        /// </summary>
        /// <param name="source">The ReferrableElemement with its subtree(for instance an AtpFeature, that represents the root of
        /// the Referrable(optional)-Identiable-AsamEntity Subtree or a system with the subtrees featuring the requested element) 
        /// to take as original for the copy operation.</param>
        /// <param name="newOwner">The owner in the containment tree to which the new element should be added or null, in this 
        /// case the element is created as a standalone object.</param>
        /// <param name="copyProtocol">A copy protocol needed for traversing model elements.<para>Is null if copying of plain elements 
        /// is executed, e.g. using ICloneableEntity.Copy()</para></param>
        protected SwTextProps(SwTextProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            :
        base((ARObject)source, newOwner, copyProtocol)
        {
            // A plain copy passes no protocol, so this registration step is skipped for it.
            if (copyProtocol != null)
            {
                // Registers the source with the protocol so the copy takes part in the protocol's
                // finalization pass.
                copyProtocol.SaveForFinalization(source);
            }
        }
        #endregion
        #region GetSet Members

        #region ArraySizeSemantics

        /// <summary>
        /// Gets/Sets the value of the attribute ARRAY-SIZE-SEMANTICS.
        /// <para/>
        /// This Attribute will yield the value ArraySizeSemanticsEnum.INVALID if the Data-Type of the actual
        /// value is not matching to the attribute type.
        /// The getter never returns null.
        /// </summary>
		[UncheckedGetter()]
        public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
        {
            get
            {
                // Each descriptor is created on first access and then cached. Its get and set
                // delegates go through the static accessors so that ORM state tracking applies.
                if (arraySizeSemanticsDescriptor == null)
                {
                    PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks checks = new PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks(
                        );
                    PrimitiveDescriptor<ArraySizeSemanticsEnum> proxy = new PrimitiveDescriptor<ArraySizeSemanticsEnum>("ArraySizeSemantics",
                        this,                                                                 
                            owner => OpenAccessEnhancedGetarraySizeSemantics((SwTextProps)owner),
                            (owner, value) => OpenAccessEnhancedSetarraySizeSemantics((SwTextProps)owner, value),
                        checks, true, true);
                    arraySizeSemanticsDescriptor = proxy;
                }

                return arraySizeSemanticsDescriptor;
            }
        }
        #endregion

        #region SwMaxTextSize

        /// <summary>
        /// Gets/Sets the value of the aggregation SW-MAX-TEXT-SIZE.
        /// <para/>
        /// This getter can return null, if no value has been assigned to the property.
        /// </summary>
		[UncheckedGetter()]
        public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMaxTextSize
        {
            get
            {
                if (swMaxTextSizeDescriptor == null)
                {
                    // Besides the getter and setter, this descriptor takes a factory that creates
                    // an IntegerValueVariationPoint owned by this element. SetNew in ReadFromXml
                    // relies on that factory.
                    CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks(
                        );
                    CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> proxy = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>("SwMaxTextSize",
                        this,                                                                 
                        owner => OpenAccessEnhancedGetswMaxTextSize((SwTextProps)owner),
                        (owner, value) => OpenAccessEnhancedSetswMaxTextSize((SwTextProps)owner, value),
                        owner => new IntegerValueVariationPoint((SwTextProps)owner),
                            checks, true, true);
                    swMaxTextSizeDescriptor = proxy;
                }

                return swMaxTextSizeDescriptor;
            }
        }
        #endregion

        #region BaseTypeRef

        /// <summary>
        /// Gets/Sets the value of the reference BASE-TYPE-REF.
        /// <para/>
        /// This getter can return null if no instance is assigned to the reference.
        /// </summary>
		[UncheckedGetter()]
        public IORPropertyDescriptor<ISwBaseType> BaseTypeRef
        {
            get
            {
                if (baseTypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISwBaseType>.Checks checks = new ORPropertyDescriptor<ISwBaseType>.Checks(
                        );
                    ORPropertyDescriptor<ISwBaseType> proxy = new ORPropertyDescriptor<ISwBaseType>("BaseTypeRef",
                        this,         
                            owner => OpenAccessEnhancedGetbaseTypeRef((SwTextProps)owner),
                            (owner, value) => OpenAccessEnhancedSetbaseTypeRef((SwTextProps)owner, value),
                        checks, true, false);
                    baseTypeRefDescriptor = proxy;
                }

                return baseTypeRefDescriptor;
            }
        }
        #endregion

        #region SwFillCharacter

        /// <summary>
        /// Gets/Sets the value of the attribute SW-FILL-CHARACTER.
        /// <para/>
        /// The getter can return a null value if no value has been assigned to the attribute.
        /// </summary>
		[UncheckedGetter()]
        public IPrimitiveDescriptor<int?> SwFillCharacter
        {
            get
            {
                if (swFillCharacterDescriptor == null)
                {
                    PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks(
                        );
                    PrimitiveDescriptor<int?> proxy = new PrimitiveDescriptor<int?>("SwFillCharacter",
                        this,                                                                 
                        owner => OpenAccessEnhancedGetswFillCharacter((SwTextProps)owner),
                            (owner, value) => OpenAccessEnhancedSetswFillCharacter((SwTextProps)owner, value),
                        checks, true, false);
                    swFillCharacterDescriptor = proxy;
                }

                return swFillCharacterDescriptor;
            }
        }
        #endregion

        #endregion // GetSet Members

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, so Initialize is not run and
            // defaults do not overwrite the copied values.
            return new SwTextProps(this, newOwner, copyProtocol);
        }
        #region IReadWriteXML Members

        public override void ReadFromXml(XmlReader reader, SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base class reads its own leading elements first, which leaves the reader at this
            // element's first child.
            base.ReadFromXml(reader, header);
            
            // Reset before reading so an absent ARRAY-SIZE-SEMANTICS element leaves INVALID, not
            // the previous value or the FIXED_SIZE default that Initialize sets for user-created
            // instances. WriteToXml writes nothing for INVALID, so an absent element stays absent
            // after a read/write round trip.
            ArraySizeSemantics.Set(ArraySizeSemanticsEnum.INVALID);

            // The reader only moves forward, so these IsStartElement checks must stay in the
            // element order of the exchange format: ARRAY-SIZE-SEMANTICS, SW-MAX-TEXT-SIZE,
            // BASE-TYPE-REF, SW-FILL-CHARACTER. If two are swapped, the later one in the file is
            // never seen.
            if (reader.IsStartElement("ARRAY-SIZE-SEMANTICS", reader.NamespaceURI))
            {
                // An empty tag with no attributes has no content to read. Skipping it leaves the
                // value at INVALID.
                if (reader.IsEmptyElement && !reader.HasAttributes) SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                else
                    switch(reader.ReadElementContentAsString())
                        {
                            case "FIXED-SIZE":  OpenAccessEnhancedSetarraySizeSemantics(this, ArraySizeSemanticsEnum.FIXED_SIZE); break;
                            case "VARIABLE-SIZE":  OpenAccessEnhancedSetarraySizeSemantics(this, ArraySizeSemanticsEnum.VARIABLE_SIZE); break;
                            // Any text other than the two known literals, including differences in
                            // case, maps to INVALID rather than throwing.
                            default:   ArraySizeSemantics.Set(ArraySizeSemanticsEnum.INVALID); break;
                        }
            }

            if (reader.IsStartElement("SW-MAX-TEXT-SIZE", reader.NamespaceURI))
            {
                // An existing SW-MAX-TEXT-SIZE child is reused and read into, so the aggregated
                // object keeps its identity. A new child is created only when none is assigned.
                ARObject arObject = (ARObject)SwMaxTextSize.Value;
                if (arObject == null)
                {
                    arObject = (ARObject)SwMaxTextSize.SetNew();
                }
                arObject.ReadFromXml(reader);
                // Moves the reader past the end of SW-MAX-TEXT-SIZE so the next IsStartElement
                // check sees the following sibling.
                SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwMaxTextSize.Value != null)
            {
                // With no SW-MAX-TEXT-SIZE element, any previously held child is removed, so the
                // model matches the file.
                SwMaxTextSize.Clear();
            }
            // Cleared first so that a file without BASE-TYPE-REF drops any earlier reference
            // instead of keeping it.
            BaseTypeRef.Clear();
            if (reader.IsStartElement("BASE-TYPE-REF", reader.NamespaceURI))
            {
                String dest;
                String type;
                // The destination and type strings read from the reference element are passed
                // along with the target, so the reference can be stored even if its target is not
                // resolved yet.
                BaseTypeRef.Set(SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out type), dest, type);
            }
            // Cleared first for the same reason as the reference above: an absent
            // SW-FILL-CHARACTER means no value.
            SwFillCharacter.Set(null);

            if (reader.IsStartElement("SW-FILL-CHARACTER", reader.NamespaceURI))
            {
                // An empty tag with no attributes leaves the fill character null instead of being
                // parsed as a number.
                if (reader.IsEmptyElement && !reader.HasAttributes) SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                else SwFillCharacter.Set(SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomInt(reader));
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first so that the element order matches what ReadFromXml
            // expects.
            base.WriteToXml(writer);
	        
            ArraySizeSemanticsEnum arraySizeSemanticsEnum = OpenAccessEnhancedGetarraySizeSemantics(this);
            switch (arraySizeSemanticsEnum)
            {
                case ArraySizeSemanticsEnum.FIXED_SIZE: writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE"); break;
                case ArraySizeSemanticsEnum.VARIABLE_SIZE: writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE"); break;
                // INVALID and any other value write no element at all. This is the write-side
                // counterpart of the INVALID reset in ReadFromXml.
                default: break;
            }

            // SW-MAX-TEXT-SIZE is an aggregation. The child writes its own content inside the
            // wrapper element opened here.
            if (OpenAccessEnhancedGetswMaxTextSize(this) != null)
            {
                writer.WriteStartElement("SW-MAX-TEXT-SIZE");
                OpenAccessEnhancedGetswMaxTextSize(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetbaseTypeRef(this) != null)
            {
                // A reference is written only when it has a non-empty export path. A reference
                // without one is silently left out of the output, so it does not survive an
                // export/import round trip.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetbaseTypeRef(this).ReferenceState.ExportInformation.Path))
                {
                    SdSharedLibrary::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetbaseTypeRef(this), "BASE-TYPE-REF");
                }
            }
            // Invariant formatting keeps the number independent of the current culture. For
            // example, 32 is always written as "32", and ReadCustomInt reads it back.
            int? swFillCharacterValue = OpenAccessEnhancedGetswFillCharacter(this);
            if (swFillCharacterValue != null) writer.WriteElementString("SW-FILL-CHARACTER", swFillCharacterValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }

        #endregion
    #region Persistence-Fields
        #region OpenAccessEnhancedGetarraySizeSemantics(SwTextProps)

        /// <summary>
        /// Unchecked access
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <returns>value of the attribute</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum OpenAccessEnhancedGetarraySizeSemantics(
            SwTextProps owner)
        {
            // A flags value of zero or below means the field is read directly without asking the
            // state manager. The same rule is used for the fill character below. The reference and
            // aggregation getters skip this check and go straight to the state manager.
            if (owner.OpenAccessEnhancedFlags <= 0) return owner.arraySizeSemantics;
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null) return owner.arraySizeSemantics;
            // Slot numbers are offsets after the fields managed by ARObject. Offset 0 here must
            // match index 0 in the registry array, case 0 in ReplaceField and ProvideField, and
            // the setter.
            if (OpenAccessEnhancedSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0)) return owner.arraySizeSemantics;
            // The enum is stored as Int32. The current field value is passed as the fallback.
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum)OpenAccessEnhancedSM.GetField<Int32>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)owner.arraySizeSemantics);
        }
        #endregion // End of OpenAccessEnhancedGetarraySizeSemantics
    
        #region OpenAccessEnhancedSetarraySizeSemantics(SwTextProps)

        /// <summary>
        /// Unchecked setter
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <param name="value">New value for the property.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarraySizeSemantics(
            SwTextProps owner,
            torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum value)
        {
            // Unlike the getter, only a flags value of exactly zero bypasses the state manager
            // here.
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner.arraySizeSemantics = value;
                return;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null)
            {
                owner.arraySizeSemantics = value;
                return;
            }
            // The old value is passed with the new one so the state manager can track the change.
            // The field itself is assigned later through ReplaceField.
            OpenAccessEnhancedSM.SetField<Int32>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)owner.arraySizeSemantics, (Int32)value);
        }
        #endregion // End of OpenAccessEnhancedSetarraySizeSemantics
    
        #region OpenAccessEnhancedGetbaseTypeRef(SwTextProps)

        /// <summary>
        /// Unchecked access
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <returns>value of the reference attribute</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetbaseTypeRef(
            SwTextProps owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            // Without a state manager, for example on a standalone or not yet persisted instance,
            // the plain field holds the value.
            if (OpenAccessEnhancedSM == null) return owner.baseTypeRef;
            if (OpenAccessEnhancedSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1)) return owner.baseTypeRef;
            return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedSM.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.baseTypeRef);
        }
        #endregion // End of OpenAccessEnhancedGetbaseTypeRef
    
        #region OpenAccessEnhancedSetbaseTypeRef(SwTextProps)

        /// <summary>
        /// Unchecked setter
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <param name="value">New value for the property.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbaseTypeRef(
            SwTextProps owner,
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null)
            {
                owner.baseTypeRef = value;
                return;
            }
            // Offset 1 is the reference slot and must stay aligned with registry index 1.
            OpenAccessEnhancedSM.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.baseTypeRef, value);
        }
        #endregion // End of OpenAccessEnhancedSetbaseTypeRef
    
        #region OpenAccessEnhancedGetswFillCharacter(SwTextProps)

        /// <summary>
        /// Unchecked access
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <returns>value of the attribute</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<Int32> OpenAccessEnhancedGetswFillCharacter(
            SwTextProps owner)
        {
            if (owner.OpenAccessEnhancedFlags <= 0) return owner.swFillCharacter;
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null) return owner.swFillCharacter;
            if (OpenAccessEnhancedSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2)) return owner.swFillCharacter;
            return OpenAccessEnhancedSM.GetNullableField<Int32>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.swFillCharacter);
        }
        #endregion // End of OpenAccessEnhancedGetswFillCharacter
    
        #region OpenAccessEnhancedSetswFillCharacter(SwTextProps)

        /// <summary>
        /// Unchecked setter
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <param name="value">New value for the property.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswFillCharacter(
            SwTextProps owner,
            System.Nullable<Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner.swFillCharacter = value;
                return;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null)
            {
                owner.swFillCharacter = value;
                return;
            }
            // Offset 2 is the fill character slot. Null is stored as a nullable field, not as a
            // sentinel value.
            OpenAccessEnhancedSM.SetNullableField<Int32>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.swFillCharacter, value);
        }
        #endregion // End of OpenAccessEnhancedSetswFillCharacter
    
        #region OpenAccessEnhancedGetswMaxTextSize(SwTextProps)

        /// <summary>
        /// Unchecked access
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <returns>value of the aggregation</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint OpenAccessEnhancedGetswMaxTextSize(
            SwTextProps owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null) return owner.swMaxTextSize;
            if (OpenAccessEnhancedSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3)) return owner.swMaxTextSize;
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint)OpenAccessEnhancedSM.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.swMaxTextSize);
        }
        #endregion // End of OpenAccessEnhancedGetswMaxTextSize
    
        #region OpenAccessEnhancedSetswMaxTextSize(SwTextProps)

        /// <summary>
        /// Unchecked setter
        /// </summary>
        /// <param name="owner">object of the calling container</param>
        /// <param name="value">New value for the property.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswMaxTextSize(
            SwTextProps owner,
            torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedSM = owner.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedSM == null)
            {
                owner.swMaxTextSize = value;
                return;
            }
            // Offset 3 is the aggregation slot. The registry lists it last, even though the XML
            // writes it second.
            OpenAccessEnhancedSM.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.swMaxTextSize, value);
        }
        #endregion // End of OpenAccessEnhancedSetswMaxTextSize
    
        #region OpenAccessEnhancedReplaceField(SwTextProps)

        /// <summary>
        /// Replace the field if value to this field is provided.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Offsets 0 to 3 are this class's own slots. Any other field number belongs to
            // ARObject and is passed to the base class.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.arraySizeSemantics = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum)OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                    break;
                case 1:
                    this.baseTypeRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.swFillCharacter = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                    break;
                case 3:
                    this.swMaxTextSize = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        #endregion // End of OpenAccessEnhancedReplaceField
    
        #region OpenAccessEnhancedProvideField(SwTextProps)

        /// <summary>
        /// Provide a field if value to this field is requested.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This must mirror ReplaceField exactly. A slot that is mapped differently in the two
            // methods would write one field's value into another.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, (int)this.arraySizeSemantics);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.baseTypeRef);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, this.swFillCharacter);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swMaxTextSize);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        #endregion // End of OpenAccessEnhancedProvideField
#region OpenAccessEnhancedInfos
        /// <summary>
        /// The number of slots, i.e. persistent fields (not inherited ones)
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 4;

        /// <summary>
        /// The number of inherited fields which are managed too
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        #endregion
        #region OpenAccessEnhancedCreateInstance
        /// <summary>
        /// Creates a new instance of the containing class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwTextProps();
        }
        #endregion // OpenAccessEnhancedCreateInstance
        #region RegisterType

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwTextProps()
        {
            // This must run before the fields are registered, because every slot number is this
            // count plus an offset. For example, if ARObject manages 5 fields, this class's fields
            // are numbers 5 to 8.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array length is the slot count of 4. Each index here is the slot offset used by
            // the accessors and by both switch statements.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedallPersistentFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            OpenAccessEnhancedallPersistentFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps).GetField("arraySizeSemantics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ArraySizeSemantics");
            OpenAccessEnhancedallPersistentFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps).GetField("baseTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "BaseTypeRef");
            OpenAccessEnhancedallPersistentFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps).GetField("swFillCharacter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwFillCharacter");
            OpenAccessEnhancedallPersistentFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps).GetField("swMaxTextSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwMaxTextSize");
            System.Type OpenAccessEnhancedBaseType  = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            
            // Registers the persistent fields, the base type and a factory that uses the ORM-only
            // parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps), null, OpenAccessEnhancedallPersistentFields, OpenAccessEnhancedBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps.OpenAccessEnhancedCreateInstance));
        }
        #endregion // RegisterType
        #region OpenAccessEnhancedGetManagedFieldCount
        /// <summary>
        /// Get the number of fields, inlcuding inherited ones
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total number of fields including inherited ones. With 5 inherited fields this
            // returns 9, which a derived class would use as its own offset.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        #endregion // OpenAccessEnhancedGetManagedFieldCount
        #region OpenAccessEnhancedNewInstance

        /// <summary>
        /// Create a new empty instance of the extent-class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            SwTextProps o = new SwTextProps();
            // The state manager is attached before the flags are replaced, so the flags are
            // initialised against that manager.
            o.OpenAccessEnhancedReplaceStateManager(stateManager);
            o.OpenAccessEnhancedReplaceFlags();
            return o;
        }

        /// <summary>
        /// Create a new empty instance of the extent-class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwTextProps o = new SwTextProps();
            o.OpenAccessEnhancedReplaceStateManager(stateManager);
            o.OpenAccessEnhancedReplaceFlags();
            return o;
        }
        #endregion // OpenAccessEnhancedNewInstance
        #region OpenAccessEnhanced Copy
        /// <summary>
        /// Copying the value fields of the persistent type. Containment references must not be copied here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps o = (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }
        #endregion // OpenAccessEnhancedCopy
    #endregion
    }
}
