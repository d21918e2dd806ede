/*
 * Holds four optional values of an annotation: a nullable computed flag, a reference to a variable
 * data prototype, a limit kind and a processing kind. Telerik OpenAccess persists them. Each value
 * is exposed through a descriptor that is built on first use. The descriptor routes reads and
 * writes through static accessors. Those accessors go through the ORM state manager when one is
 * attached, and otherwise touch the private field directly. ReadFromXml and WriteToXml handle the
 * COMPUTED, DATA-ELEMENT-REF, LIMIT-KIND and PROCESSING-KIND elements in that fixed order, after
 * the base class's elements. The static constructor registers the four fields at slots offset by
 * the base class's managed field count, and every accessor and the replace/provide methods rely on
 * those same offsets.
 */
using System;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Abstract persistent annotation that adds four ORM-managed fields on top of
    /// GeneralAnnotation. All four are optional, and their unset states are null for the flag and
    /// reference and NotSet for the two enums.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 181)]
    public abstract class SenderReceiverAnnotation : GeneralAnnotation, ISenderReceiverAnnotation
    {
        #region Constructors (3) 

            /// <summary>
            /// Parameterless constructor kept for ORM materialization. Normal code should use the
            /// owner constructor so the annotation is attached to its parent element.
            /// </summary>
            [Obsolete("Only ORM purposes")] 
            protected SenderReceiverAnnotation() 
            {

            }

            /// <summary>
            /// Attaches the new annotation to its owner through the base constructor. The four
            /// fields keep their initial values: computed and dataElementRef are null, and
            /// limitKind and processingKind are NotSet.
            /// </summary>
            public SenderReceiverAnnotation(BaseElement owner) : 
                    base(owner)
            {
            }

            /// <summary>
            /// Copy constructor whose body is empty. Any carrying over of the four values from
            /// source therefore happens inside the base constructor and the copy protocol.
            /// </summary>
            protected SenderReceiverAnnotation(SenderReceiverAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                    base(source, newOwner, copyProtocol)
            {
            }

        #endregion Constructors 


        #region Properties (4) 

        /// <summary>
        /// Descriptor for the nullable computed flag. It is built on the first get and cached in
        /// computedDescriptor, so later gets return the same instance. Its Checks object is created
        /// empty, so no validation is added for this value.
        /// </summary>
        [UncheckedGetter()] 
            public IPrimitiveDescriptor<System.Nullable<bool>> Computed
            {
                get
                {
                    if (this.computedDescriptor == null)
                    {
                        PrimitiveDescriptor<System.Nullable<bool>>.Checks checks = new PrimitiveDescriptor<System.Nullable<bool>>.Checks();
                        // The delegate takes the owner as a parameter instead of capturing this,
                        // and casts it. Passing a BaseElement that is not a
                        // SenderReceiverAnnotation throws InvalidCastException.
                        System.Func<BaseElement, System.Nullable<bool>> valueGetter = delegate(BaseElement owner)
                        {
                            return OpenAccessEnhancedGetcomputed(((SenderReceiverAnnotation)owner));
                        };
                        // Writes go through the static setter, so the ORM state manager sees the
                        // change when the owner is managed.
                        System.Action<BaseElement, System.Nullable<bool>> valueSetter = delegate(BaseElement owner, System.Nullable<bool> value)
                        {
                            OpenAccessEnhancedSetcomputed(((SenderReceiverAnnotation)owner), value);
                        };
                        PrimitiveDescriptor<System.Nullable<bool>> newDescriptor = new PrimitiveDescriptor<System.Nullable<bool>>("Computed", this, valueGetter, valueSetter, checks, true, true);
                        this.computedDescriptor = newDescriptor;
                    }
                    return this.computedDescriptor;
                }
            }

            /// <summary>
            /// Descriptor for the data element reference. The value stored is an ObjectReference,
            /// while the descriptor is typed to IVariableDataPrototype as the referenced kind. It
            /// is built once and cached like the other descriptors.
            /// </summary>
            [UncheckedGetter()] 
            public IORPropertyDescriptor<IVariableDataPrototype> DataElementRef
            {
                get
                {
                    if (this.dataElementRefDescriptor == null)
                    {
                        ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                        System.Func<BaseElement, ObjectReference> valueGetter = delegate(BaseElement owner)
                        {
                            return OpenAccessEnhancedGetdataElementRef(((SenderReceiverAnnotation)owner));
                        };
                        System.Action<BaseElement, ObjectReference> valueSetter = delegate(BaseElement owner, ObjectReference value)
                        {
                            OpenAccessEnhancedSetdataElementRef(((SenderReceiverAnnotation)owner), value);
                        };
                        ORPropertyDescriptor<IVariableDataPrototype> newDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>("DataElementRef", this, valueGetter, valueSetter, checks, true, true);
                        this.dataElementRefDescriptor = newDescriptor;
                    }
                    return this.dataElementRefDescriptor;
                }
            }

            /// <summary>
            /// Descriptor for the limit kind enum, lazily built and cached in limitKindDescriptor.
            /// Both reads and writes go through the static limitKind accessors.
            /// </summary>
            [UncheckedGetter()] 
            public IPrimitiveDescriptor<DataLimitKindEnum> LimitKind
            {
                get
                {
                    if (this.limitKindDescriptor == null)
                    {
                        PrimitiveDescriptor<DataLimitKindEnum>.Checks checks = new PrimitiveDescriptor<DataLimitKindEnum>.Checks();
                        System.Func<BaseElement, DataLimitKindEnum> valueGetter = delegate(BaseElement owner)
                        {
                            return OpenAccessEnhancedGetlimitKind(((SenderReceiverAnnotation)owner));
                        };
                        System.Action<BaseElement, DataLimitKindEnum> valueSetter = delegate(BaseElement owner, DataLimitKindEnum value)
                        {
                            OpenAccessEnhancedSetlimitKind(((SenderReceiverAnnotation)owner), value);
                        };
                        PrimitiveDescriptor<DataLimitKindEnum> newDescriptor = new PrimitiveDescriptor<DataLimitKindEnum>("LimitKind", this, valueGetter, valueSetter, checks, true, true);
                        this.limitKindDescriptor = newDescriptor;
                    }
                    return this.limitKindDescriptor;
                }
            }

            /// <summary>
            /// Descriptor for the processing kind enum, lazily built and cached in
            /// processingKindDescriptor. Reads and writes go through the static processingKind
            /// accessors.
            /// </summary>
            [UncheckedGetter()] 
            public IPrimitiveDescriptor<ProcessingKindEnum> ProcessingKind
            {
                get
                {
                    if (this.processingKindDescriptor == null)
                    {
                        PrimitiveDescriptor<ProcessingKindEnum>.Checks checks = new PrimitiveDescriptor<ProcessingKindEnum>.Checks();
                        System.Func<BaseElement, ProcessingKindEnum> valueGetter = delegate(BaseElement owner)
                        {
                            return OpenAccessEnhancedGetprocessingKind(((SenderReceiverAnnotation)owner));
                        };
                        System.Action<BaseElement, ProcessingKindEnum> valueSetter = delegate(BaseElement owner, ProcessingKindEnum value)
                        {
                            OpenAccessEnhancedSetprocessingKind(((SenderReceiverAnnotation)owner), value);
                        };
                        PrimitiveDescriptor<ProcessingKindEnum> newDescriptor = new PrimitiveDescriptor<ProcessingKindEnum>("ProcessingKind", this, valueGetter, valueSetter, checks, true, true);
                        this.processingKindDescriptor = newDescriptor;
                    }
                    return this.processingKindDescriptor;
                }
            }



        #endregion Properties 


        #region Methods (2) 

        // Public Methods (2) 

            public override void ReadFromXml (System.Xml.XmlReader reader, IdentifiableHeader header)
            {
                // The base elements come first in the stream, so the base must consume them before
                // this class looks for its own. Reordering these steps would make every
                // IsStartElement check below miss.
                base.ReadFromXml (reader, header);
                // Resets the flag before reading, so that a missing COMPUTED element leaves null
                // rather than a value left over from earlier.
                this.Computed.Set(null);
                if (reader.IsStartElement ("COMPUTED",reader.NamespaceURI))
                {
                    // A self-closing element with no attributes, such as <COMPUTED/>, has no text
                    // to convert. It is skipped and the value stays null.
                    if ((!reader.IsEmptyElement || reader.HasAttributes))
                    {
                        // ReadElementContentAsBoolean consumes the whole element and moves the
                        // reader past its end tag. It accepts the xs:boolean forms true, false, 1
                        // and 0.
                        this.Computed.Set(reader.ReadElementContentAsBoolean ());
                    }
                    else
                    {
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
                // Clears any earlier reference so that an absent DATA-ELEMENT-REF element leaves
                // no reference.
                this.DataElementRef.Clear();
                if (reader.IsStartElement ("DATA-ELEMENT-REF",reader.NamespaceURI))
                {
                    string refPath;
                    string namespaceUri;
                    // The helper returns the reference and also outputs the path text and
                    // namespace, which are stored together on the descriptor.
                    this.DataElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refPath, out namespaceUri), refPath, namespaceUri);
                }
                // Resets to NotSet so that an absent LIMIT-KIND element yields NotSet, matching
                // what WriteToXml omits.
                this.LimitKind.Set(DataLimitKindEnum.NotSet);
                if (reader.IsStartElement ("LIMIT-KIND",reader.NamespaceURI))
                {
                    if ((!reader.IsEmptyElement || reader.HasAttributes))
                    {
                        // Matching is exact and case-sensitive. For example, "max" does not match
                        // MAX and falls to the default branch, which leaves NotSet.
                        switch (reader.ReadElementContentAsString ())
                        {
                            case "MAX":
                                {
                                    // Recognized tokens are stored through the static setter,
                                    // which still goes through the state manager when the
                                    // annotation is managed.
                                    OpenAccessEnhancedSetlimitKind(this, DataLimitKindEnum.MAX);
                                    break;
                                }
                            case "MIN":
                                {
                                    OpenAccessEnhancedSetlimitKind(this, DataLimitKindEnum.MIN);
                                    break;
                                }
                            case "NONE":
                                {
                                    OpenAccessEnhancedSetlimitKind(this, DataLimitKindEnum.NONE);
                                    break;
                                }
                            default:
                                {
                                    this.LimitKind.Set(DataLimitKindEnum.NotSet);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // An empty LIMIT-KIND element is skipped and the value stays NotSet.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
                // Resets to NotSet before reading, for the same reason as the other fields.
                this.ProcessingKind.Set(ProcessingKindEnum.NotSet);
                if (reader.IsStartElement ("PROCESSING-KIND",reader.NamespaceURI))
                {
                    if ((!reader.IsEmptyElement || reader.HasAttributes))
                    {
                        // Processing kind is the last element of this class, so each branch
                        // returns instead of breaking. Any unmatched text falls through to the
                        // NotSet assignment after the switch.
                        switch (reader.ReadElementContentAsString ())
                        {
                            case "FILTERED":
                                {
                                    OpenAccessEnhancedSetprocessingKind(this, ProcessingKindEnum.FILTERED);
                                    return;
                                }
                            case "NONE":
                                {
                                    OpenAccessEnhancedSetprocessingKind(this, ProcessingKindEnum.NONE);
                                    return;
                                }
                            case "RAW":
                                {
                                    OpenAccessEnhancedSetprocessingKind(this, ProcessingKindEnum.RAW);
                                    return;
                                }
                        }
                        // Unknown token text, for example "filtered" in lower case, ends up as
                        // NotSet.
                        this.ProcessingKind.Set(ProcessingKindEnum.NotSet);
                        return;
                    }
                    // Reached only for an empty PROCESSING-KIND element with no attributes. The
                    // element is skipped and the value stays NotSet.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            public override void WriteToXml (XmlWriter writer)
            {
                // Writes the base elements first, which keeps the element order that ReadFromXml
                // expects.
                base.WriteToXml (writer);
                // The flag is emitted only when it has a value. Null writes nothing, which reads
                // back as null.
                bool hasValue = OpenAccessEnhancedGetcomputed(this).HasValue;
                if (hasValue)
                {
                    bool value = OpenAccessEnhancedGetcomputed(this).Value;
                    // Lowercase true and false are valid xs:boolean text, so
                    // ReadElementContentAsBoolean reads them back.
                    writer.WriteElementString("COMPUTED", value ? "true" : "false");
                }
                // A reference is written only when it is non-null and its export path is
                // non-empty. A reference without a path is dropped from the output.
                if (OpenAccessEnhancedGetdataElementRef(this) != null)
                {
                    ARPathExportInformation exportInformation = OpenAccessEnhancedGetdataElementRef(this).ReferenceState.ExportInformation;
                    if (!String.IsNullOrEmpty(exportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdataElementRef(this), "DATA-ELEMENT-REF");
                    }
                }
                // NotSet writes no element, and neither does any other value not listed here. On
                // reading, the missing element restores NotSet, so the value round-trips.
                switch (OpenAccessEnhancedGetlimitKind(this))
                {
                    case DataLimitKindEnum.MAX:
                        {
                            writer.WriteElementString("LIMIT-KIND", "MAX");
                            break;
                        }
                    case DataLimitKindEnum.MIN:
                        {
                            writer.WriteElementString("LIMIT-KIND", "MIN");
                            break;
                        }
                    case DataLimitKindEnum.NONE:
                        {
                            writer.WriteElementString("LIMIT-KIND", "NONE");
                            break;
                        }
                }
                // Same rule as for the limit kind: only FILTERED, NONE and RAW produce an element,
                // and anything else, including NotSet, writes nothing.
                switch (OpenAccessEnhancedGetprocessingKind(this))
                {
                    case ProcessingKindEnum.FILTERED:
                        {
                            writer.WriteElementString("PROCESSING-KIND", "FILTERED");
                            return;
                        }
                    case ProcessingKindEnum.NONE:
                        {
                            writer.WriteElementString("PROCESSING-KIND", "NONE");
                            return;
                        }
                    case ProcessingKindEnum.RAW:
                        {
                            writer.WriteElementString("PROCESSING-KIND", "RAW");
                            return;
                        }
                }
                return;
            }

        #endregion Methods 

        #region ORM Support (15) 

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            static SenderReceiverAnnotation()
            {
                // This class adds four managed fields to the ORM registration.
                OpenAccessEnhancedSlotCount = 4;
                // The base class's managed field count becomes the offset for this class's slots.
                // For example, if GeneralAnnotation manages 10 fields, then computed is slot 10,
                // dataElementRef 11, limitKind 12 and processingKind 13.
                OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
                // The array order here must match the local indices 0 to 3 used by the accessors
                // and by the replace/provide switches. Fields are looked up by their private names
                // through reflection, so renaming a field breaks this lookup.
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
                OpenAccessEnhancedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverAnnotation).GetField("computed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Computed");
                OpenAccessEnhancedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverAnnotation).GetField("dataElementRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DataElementRef");
                OpenAccessEnhancedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverAnnotation).GetField("limitKind", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LimitKind");
                OpenAccessEnhancedFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SenderReceiverAnnotation).GetField("processingKind", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ProcessingKind");
                Type OpenAccessEnhancedBaseType = typeof(GeneralAnnotation);
                // No interface type and no factory delegate are registered. The class is abstract,
                // so instances come only from concrete derived types.
                Type OpenAccessEnhancedInterfaceType = null;
                Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance OpenAccessEnhancedCreateInstance = null;
                Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderReceiverAnnotation), OpenAccessEnhancedInterfaceType, OpenAccessEnhancedFields, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static int OpenAccessEnhancedGetManagedFieldCount()
            {
                // Total managed fields up to this class: the inherited count plus the four added
                // here. A derived type can use this as its own offset, the same way this class
                // uses GeneralAnnotation's count.
                return OpenAccessEnhancedInheritedFieldCount + 4;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
            {
                // The class is abstract, so no instance of it can be created here, and null is
                // returned.
                return null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
            {
                // Same as the overload above: no instance can be built for an abstract type.
                return null;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static System.Nullable<bool> OpenAccessEnhancedGetcomputed(SenderReceiverAnnotation owner)
            {
                // The state manager is consulted only when the flags are positive, a manager is
                // attached and the slot is not yet loaded. In that case the manager supplies the
                // value and receives the current field as an argument. In every other case the
                // field is read directly.
                if ((owner.OpenAccessEnhancedFlags > 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        int OpenAccessEnhancedIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                        if ((!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedIndex)))
                        {
                            return OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, OpenAccessEnhancedIndex, ((System.Nullable<bool>)(owner.computed)));
                        }
                    }
                }
                return ((System.Nullable<bool>)(owner.computed));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetcomputed(SenderReceiverAnnotation owner, System.Nullable<bool> value)
            {
                // When the flags are nonzero and a manager is attached, the write is handed to the
                // manager together with the old and new values, and the field is not assigned
                // here. Without a manager, the field is assigned directly.
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, ((System.Nullable<bool>)(owner.computed)), value);
                        return;
                    }
                }
                owner.computed = ((System.Nullable<bool>)(value));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetdataElementRef(SenderReceiverAnnotation owner)
            {
                // Unlike the other getters, this one does not check the flags. Any attached state
                // manager can supply the reference while slot 1 is unloaded.
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedStateManager != null))
                {
                    int OpenAccessEnhancedIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedIndex)))
                    {
                        return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.GetObjectField(owner, OpenAccessEnhancedIndex, ((object)(owner.dataElementRef)))));
                    }
                }
                return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(owner.dataElementRef));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetdataElementRef(SenderReceiverAnnotation owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
            {
                // With a state manager attached, the write always goes through SetObjectField at
                // slot 1. Only a detached annotation stores the reference directly.
                Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if ((OpenAccessEnhancedStateManager != null))
                {
                    OpenAccessEnhancedStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, ((object)(owner.dataElementRef)), ((object)(value)));
                    return;
                }
                owner.dataElementRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(value));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static DataLimitKindEnum OpenAccessEnhancedGetlimitKind(SenderReceiverAnnotation owner)
            {
                // Same loading rule as the computed getter, at local slot 2. The enum travels
                // through the manager as an int and is cast back here.
                if ((owner.OpenAccessEnhancedFlags > 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        int OpenAccessEnhancedIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                        if ((!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedIndex)))
                        {
                            return ((DataLimitKindEnum)(OpenAccessEnhancedStateManager.GetField<int>(owner, OpenAccessEnhancedIndex, ((int)(owner.limitKind)))));
                        }
                    }
                }
                return ((DataLimitKindEnum)(owner.limitKind));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetlimitKind(SenderReceiverAnnotation owner, DataLimitKindEnum value)
            {
                // The enum is passed to the manager as int, matching the int form used by
                // GetField, ReplaceField and ProvideField for this slot.
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        OpenAccessEnhancedStateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.limitKind)), ((int)(value)));
                        return;
                    }
                }
                owner.limitKind = ((DataLimitKindEnum)(value));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static ProcessingKindEnum OpenAccessEnhancedGetprocessingKind(SenderReceiverAnnotation owner)
            {
                // Same loading rule at local slot 3, with the enum stored and fetched as int.
                if ((owner.OpenAccessEnhancedFlags > 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        int OpenAccessEnhancedIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                        if ((!OpenAccessEnhancedStateManager.IsLoaded(owner, OpenAccessEnhancedIndex)))
                        {
                            return ((ProcessingKindEnum)(OpenAccessEnhancedStateManager.GetField<int>(owner, OpenAccessEnhancedIndex, ((int)(owner.processingKind)))));
                        }
                    }
                }
                return ((ProcessingKindEnum)(owner.processingKind));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetprocessingKind(SenderReceiverAnnotation owner, ProcessingKindEnum value)
            {
                // Managed writes go through SetField<int> at slot 3. Otherwise the enum is
                // assigned directly.
                if ((owner.OpenAccessEnhancedFlags != 0))
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                    if ((OpenAccessEnhancedStateManager != null))
                    {
                        OpenAccessEnhancedStateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.processingKind)), ((int)(value)));
                        return;
                    }
                }
                owner.processingKind = ((ProcessingKindEnum)(value));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override void OpenAccessEnhancedReplaceField(int fieldNumber)
            {
                // Turns the absolute field number into this class's local slot. For example, with
                // an inherited count of 10, field 12 gives case 2, which is limitKind. Numbers
                // outside 0 to 3 belong to ancestor classes and go to the base.
                switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
                {
                    case 0:
                        // Assigns the field directly rather than through the static setter,
                        // because the setter would hand the value back to the state manager that
                        // is supplying it.
                        this.computed = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                        return;
                    case 1:
                        this.dataElementRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                        return;
                    case 2:
                        this.limitKind = ((DataLimitKindEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                        return;
                    case 3:
                        this.processingKind = ((ProcessingKindEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                        return;
                }
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override void OpenAccessEnhancedProvideField(int fieldNumber)
            {
                // The reverse of ReplaceField: the current raw field values are handed to the
                // state manager. Enums are passed as int, matching how they are stored for the
                // manager.
                switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
                {
                    case 0:
                        this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.computed);
                        return;
                    case 1:
                        this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ((object)(this.dataElementRef)));
                        return;
                    case 2:
                        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.limitKind)));
                        return;
                    case 3:
                        this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.processingKind)));
                        return;
                }
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override object OpenAccessEnhancedMemberwiseClone()
            {
                SenderReceiverAnnotation OpenAccessEnhancedClone;
                // Adds nothing beyond the base clone. The four fields come along with the
                // memberwise copy.
                OpenAccessEnhancedClone = ((SenderReceiverAnnotation)(base.OpenAccessEnhancedMemberwiseClone()));
                return OpenAccessEnhancedClone;
            }

        #endregion ORM Support 

        #region Fields (10) 

            /// <summary>
            /// Null means no COMPUTED element is present. WriteToXml omits it and ReadFromXml
            /// restores null.
            /// </summary>
            private System.Nullable<bool> computed;
            /// <summary>
            /// Cache for the Computed descriptor, filled on the first get.
            /// </summary>
            private IPrimitiveDescriptor<System.Nullable<bool>> computedDescriptor;
            /// <summary>
            /// Null means no data element reference. A reference with an empty export path is also
            /// left out of the XML.
            /// </summary>
            private ObjectReference dataElementRef;
            private IORPropertyDescriptor<IVariableDataPrototype> dataElementRefDescriptor;
            /// <summary>
            /// NotSet marks an absent LIMIT-KIND. It is the initial value and the value ReadFromXml
            /// resets to.
            /// </summary>
            private DataLimitKindEnum limitKind = DataLimitKindEnum.NotSet;
            private IPrimitiveDescriptor<DataLimitKindEnum> limitKindDescriptor;
            /// <summary>
            /// NotSet marks an absent PROCESSING-KIND, and no element is written for it.
            /// </summary>
            private ProcessingKindEnum processingKind = ProcessingKindEnum.NotSet;
            private IPrimitiveDescriptor<ProcessingKindEnum> processingKindDescriptor;
            /// <summary>
            /// Assigned once in the static constructor from GeneralAnnotation's count. Every slot
            /// index in this class is this value plus 0 to 3.
            /// </summary>
            private static readonly int OpenAccessEnhancedInheritedFieldCount;
            private static readonly int OpenAccessEnhancedSlotCount;

        #endregion Fields 
    }
}
