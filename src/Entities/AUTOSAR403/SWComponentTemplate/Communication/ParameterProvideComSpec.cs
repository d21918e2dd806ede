using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 191)]
    public class ParameterProvideComSpec : PPortComSpec, ITargetDeletionObserver, IParameterProvideComSpec
    {
        /// <summary>
        /// Returns an interface to simplify access to <see cref="IFundamentalConstantValueConst.Value">Value</see> and (hard) <see cref="IArrayValueSpecification.SetNewElement">creation of elements</see>.
        /// </summary>
        public IConstantValueHelper GetInitValueProxy()
        {
            // A new helper is made on each call; it wraps the descriptor, not a copy of the
            // current value.
            return new ConstantValueHelper(InitValue);
        }

        /// <summary>
        /// When the referenced target is deleted, this com spec is deleted with it instead of
        /// keeping a reference to a missing element.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            base.Delete();
        }

        /// <summary>
        /// For ZalmeRa usage only!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ParameterProvideComSpec()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterProvideComSpec"/> class.
        /// </summary>
        /// <param name="owner">The owner of this new object. The owner must not be null.</param>
        public ParameterProvideComSpec(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterProvideComSpec"/> class as a copy of the source object.
        /// </summary>
        /// <param name="source"> Source object to copy. Must not be null.</param>
        /// <param name="newOwner"> New owner of the copy. May be an <see cref="IModel">IModel</see>. The owner must not be null.</param>
        /// <param name="copyProtocol">The copy protocol to be used for the copy object. Null means that a new copy protocol will be generated.</param>
        protected ParameterProvideComSpec(ParameterProvideComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region OpenAccess Fields

        private ValueSpecification initValue;

        #endregion
        #region Properties

        [UncheckedGetter]
        public ParameterProvideComSpecDescriptors.IInitValueDescriptor InitValue
        {
            get
            {
                // The descriptor is made lazily on first access and then reused for the life of
                // this object.
                if (initValueDescriptor == null)
                {
                    InitValueDescriptor.InitValueChecks checks = new InitValueDescriptor.InitValueChecks();

                    // The getter and setter go through the persistence accessors, so values not
                    // yet loaded are fetched. The last two arguments make the property visible and
                    // not mandatory.
                    initValueDescriptor = new InitValueDescriptor("InitValue", this,
                        o => OpenAccessEnhancedGetinitValue((ParameterProvideComSpec)o),
                        (o, v) => OpenAccessEnhancedSetinitValue((ParameterProvideComSpec)o, v),
                        checks,
                        true,
                        false);
                }
                return initValueDescriptor;
            }
        }

        private InitValueDescriptor initValueDescriptor;

        #endregion
        #region accessors/modifiers
        #endregion
        #region OpenAccess Fields

        private ObjectReference parameterRef;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion
        #region Properties

        /// <summary>
        /// Gets the descriptor of the <see cref="IParameterProvideComSpec.ParameterRef">ParameterRef</see> property, a collection containing typed property accessors and/or accessors to creational methods.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IParameterDataPrototype> ParameterRef
        {
            get
            {
                // Made lazily and reused, like the InitValue descriptor.
                if (parameterRefDescriptor == null)
                {
                    ORPropertyDescriptor<IParameterDataPrototype>.Checks checks = new ORPropertyDescriptor<IParameterDataPrototype>.Checks();

                    // The accessors go through the persistence helpers, so the reference is loaded
                    // on demand and changes are tracked.
                    parameterRefDescriptor = new ORPropertyDescriptor<IParameterDataPrototype>("ParameterRef", this,
                        o => OpenAccessEnhancedGetparameterRef((ParameterProvideComSpec)o),
                        (o, v) => OpenAccessEnhancedSetparameterRef((ParameterProvideComSpec)o, v),
                        checks,
                        true, true);
                }
                return parameterRefDescriptor;
            }
        }

        private IORPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor;

        #endregion
        #region accessors/modifiers

        #endregion

        #region Copying

        /// <summary>
        /// Creates a copy of this object with the new owner.
        /// </summary>
        /// <param name="newOwner">The new owner of the element to create.</param>
        /// <param name="copyProtocol">The copy protocol to be used.</param>
        /// <returns>The copy of this object with the new owner.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying uses the protected copy constructor, so the new owner and copy protocol are
            // passed to the base class.
            return new ParameterProvideComSpec(this, newOwner, copyProtocol);
        }

        #endregion

        #region ReadFromXml / WriteToXml

        /// <summary>
        /// Reads the element from the xml reader. The reader must be positioned at the opening tag of this element,
        /// after reading this element the reader is positioned at the closing tag of this element.
        /// </summary>
        /// <param name="reader">The XmlReader to read the element from.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // An INIT-VALUE element decides the init value: empty means none, otherwise its single
            // child names the value kind. When the element is absent the value is cleared as well,
            // so a re-read never keeps a stale init value from an earlier state.
            if (reader.IsStartElement("INIT-VALUE", reader.NamespaceURI))
            {
                // An empty element without attributes carries no value, so any existing init value
                // is removed instead of being read.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    // Step past the empty element before clearing, so the reader is already on the
                    // next sibling however the clear turns out.
                    reader.SkipOutToNext();
                    if (InitValue.Value != null)
                    {
                        InitValue.Clear();
                    }
                }
                else
                {
                    // Move from the INIT-VALUE start tag onto its first child, skipping whitespace
                    // and comments, so LocalName below is the value kind.
                    reader.Read();
                    reader.MoveToContent();

                    // A child name not listed here creates nothing and leaves any existing init
                    // value as it is; the reader still leaves INIT-VALUE through the skip after
                    // the switch.
                    switch (reader.LocalName)
                    {
                        case "APPLICATION-VALUE-SPECIFICATION":
                            {
                                // An existing value of the same kind is reused and read into,
                                // keeping its identity; a value of another kind is deleted first,
                                // because the property holds only one value. The same pattern
                                // repeats in every case below.
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is ApplicationValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewApplicationValueSpecification();
                                value.ReadFromXml(reader);

                                // Leave the value child so the closing INIT-VALUE tag is next.
                                reader.SkipOutToNext();
                            }
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is ArrayValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewArrayValueSpecification();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                        case "CONSTANT-REFERENCE":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is ConstantReference)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewConstantReference();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is NumericalValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewNumericalValueSpecification();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is RecordValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewRecordValueSpecification();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is ReferenceValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewReferenceValueSpecification();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            {
                                ARObject value = (ARObject)InitValue.Value;
                                if (value != null && !(value is TextValueSpecification)) { value.Delete(); value = null; }
                                if (value == null) value = (ARObject)InitValue.SetNewTextValueSpecification();
                                value.ReadFromXml(reader);

                                reader.SkipOutToNext();
                            }
                            break;
                    }
                    // Leave the INIT-VALUE element itself, so the reader stands on the following
                    // sibling, which may be PARAMETER-REF.
                    reader.SkipOutToNext();
                }
            }
            else
            {
                if (InitValue.Value != null)
                {
                    InitValue.Clear();
                }
            }
            // The reference is always cleared first, so a file without PARAMETER-REF leaves no old
            // target behind.
            ParameterRef.Clear();
            if (reader.IsStartElement("PARAMETER-REF", reader.NamespaceURI))
            {
                string metaClass, id;
                // The reference content gives the target together with its meta class and id, so
                // it can be kept even while the target is not resolved.
                ParameterRef.Set(reader.ReadObjectReferenceContent(out metaClass, out id), metaClass, id);
            }

        }

        /// <summary>
        /// Writes the element to the XML writer.
        /// </summary>
        /// <param name="writer">The XmlWriter to be used to write the element to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // INIT-VALUE is written only when a value exists; an empty element is never written,
            // although the reader accepts one and treats it as no value.
            if (OpenAccessEnhancedGetinitValue(this) != null)
            {
                // The element order here, INIT-VALUE before PARAMETER-REF, matches the order the
                // reader expects, and the reader only looks for each element once in that order.
                writer.WriteStartElement("INIT-VALUE");
                // The child tag must match one of the kinds that ReadFromXml switches on, or the
                // value could not be read back.
                if (OpenAccessEnhancedGetinitValue(this) is ApplicationValueSpecification)
                { writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION"); } else
                if (OpenAccessEnhancedGetinitValue(this) is ArrayValueSpecification)
                { writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION"); } else
                if (OpenAccessEnhancedGetinitValue(this) is ConstantReference)
                { writer.WriteStartElement("CONSTANT-REFERENCE"); } else
                if (OpenAccessEnhancedGetinitValue(this) is NumericalValueSpecification)
                { writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION"); } else
                if (OpenAccessEnhancedGetinitValue(this) is RecordValueSpecification)
                { writer.WriteStartElement("RECORD-VALUE-SPECIFICATION"); } else
                if (OpenAccessEnhancedGetinitValue(this) is ReferenceValueSpecification)
                { writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION"); } else
                if (OpenAccessEnhancedGetinitValue(this) is TextValueSpecification)
                { writer.WriteStartElement("TEXT-VALUE-SPECIFICATION"); } 
                ((ARObject)OpenAccessEnhancedGetinitValue(this)).WriteToXml(writer);
                // Two end tags: the first closes the value kind element, the second closes
                // INIT-VALUE.
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetparameterRef(this) != null)
            {
                // A reference is written only when it has an export path; one with an empty or
                // null path is left out of the file entirely, so it is not restored on the next
                // read.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetparameterRef(this).ReferenceState.ExportInformation.Path))
                {
                    writer.WriteObjectReference(OpenAccessEnhancedGetparameterRef(this), "PARAMETER-REF");
                }
            }
        }

        #endregion
        #region OpenAccess PersistenceCapable Implementation

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ValueSpecification OpenAccessEnhancedGetinitValue(ParameterProvideComSpec owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // This class's persistent fields are numbered after all inherited ones. For
                // example, with 10 inherited fields, initValue is field 10 and parameterRef field
                // 11. The offset must match the order in the fieldInfo array of the static
                // constructor.
                int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                // When the field is not yet loaded, the state manager supplies it from the store;
                // reading the plain field directly would miss that value.
                if (!sm.IsLoaded(owner, field))
                    return (ValueSpecification)sm.GetObjectField(owner, field, (Object)owner.initValue);
            }
            // Without a state manager the object is not attached to the store, so the plain field
            // holds the value.
            return owner.initValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinitValue(ParameterProvideComSpec owner, ValueSpecification value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Writing through the state manager lets it record the change with the old and new
            // values; only detached objects write the field directly.
            if (sm != null)
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.initValue, value);
            else
                owner.initValue = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetparameterRef(ParameterProvideComSpec owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Field 1 after the inherited ones; must stay in step with fieldInfo[1] and case 1
                // below.
                int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field))
                    return (ObjectReference)sm.GetObjectField(owner, field, (Object)owner.parameterRef);
            }
            return owner.parameterRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameterRef(ParameterProvideComSpec owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.parameterRef, value);
            else
                owner.parameterRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The number is made relative to this class; numbers below the inherited count fall to
            // the default case and reach the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    initValue = (ValueSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    parameterRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same numbering as OpenAccessEnhancedReplaceField; both switches must list the same
            // fields in the same slots.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, initValue);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, parameterRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ParameterProvideComSpec();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ParameterProvideComSpec()
        {
            // The slot count must equal the length of fieldInfo and the number of cases handled in
            // the replace and provide switches.
            OpenAccessEnhancedSlotCount = 2;
            // The base class must be initialized first, because its managed field count fixes
            // where this class's fields start.
            OpenAccessEnhancedInheritedFieldCount = PPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The field names are looked up by reflection, so renaming initValue or parameterRef
            // breaks this registration.
            fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ParameterProvideComSpec).GetField("initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InitValue");
            fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ParameterProvideComSpec).GetField("parameterRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ParameterRef");
            Type baseType = typeof(PPortComSpec);
            Type idType = null;

            // No own id type is given, so identity comes from the base type. The create delegate
            // uses the ORM-only constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ParameterProvideComSpec), idType, fieldInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is passed on to any derived class as its inherited count, e.g. 10
            // inherited plus 2 gives 12.
            return OpenAccessEnhancedInheritedFieldCount + OpenAccessEnhancedSlotCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ParameterProvideComSpec result = new ParameterProvideComSpec();
            // The state manager is set before the flags are set, so the new instance is attached
            // when its flags are applied.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ParameterProvideComSpec result = new ParameterProvideComSpec();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ParameterProvideComSpec result = (ParameterProvideComSpec)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
#endregion

        #region InitValue Descriptor
        /// <summary>
        /// Descriptor for the init value property. It offers one creation path per value kind, each
        /// with its own check, and setting a new value replaces the current one.
        /// </summary>
        internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ParameterProvideComSpecDescriptors.IInitValueDescriptor
        {
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification; 
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification; 
            public InitValueDescriptor(string propertyName, BaseElement owner, 
                Func<BaseElement, ValueSpecification> fieldGetter, Action<BaseElement, ValueSpecification> fieldSetter, 
                InitValueChecks checks,  bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks,  IsVisible, isMandatory) 
            {
                // The checks are compiled once here; checks added to the checks object after this
                // point are not seen by this descriptor.
                checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            #region IPropertyDescriptor members

            /// <summary>
            /// One creation delegate per value kind, in the same order as the kinds handled by
            /// ReadFromXml and WriteToXml.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), SetNewApplicationValueSpecification, CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), SetNewArrayValueSpecification, CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), SetNewConstantReference, CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), SetNewNumericalValueSpecification, CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), SetNewRecordValueSpecification, CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), SetNewReferenceValueSpecification, CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), SetNewTextValueSpecification, CheckSetNewTextValueSpecification);
                }
            }

            #endregion
            #region Set, etc.
            /// <summary>
            /// Creates a <see cref="ApplicationValueSpecification">ApplicationValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="ApplicationValueSpecification">ApplicationValueSpecification</see>.</returns>
            public IApplicationValueSpecification SetNewApplicationValueSpecification()
            {
                IApplicationValueSpecification value;
                // The Try method reports a failed check as a result; here that result is turned
                // into an exception, so on return the value is set.
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="ApplicationValueSpecification">ApplicationValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewApplicationValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewApplicationValueSpecification( out IApplicationValueSpecification value)
            {
                // The new element is owned by the com spec, not by the descriptor; the check runs
                // before it is created.
                return TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(owner => new ApplicationValueSpecification((ParameterProvideComSpec)owner), checkSetNewApplicationValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewApplicationValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewApplicationValueSpecification.</returns>
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                // Only runs the check; nothing is created.
                return CheckSetNewGeneric(checkSetNewApplicationValueSpecification);
            }

            /// <summary>
            /// Creates a <see cref="ArrayValueSpecification">ArrayValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="ArrayValueSpecification">ArrayValueSpecification</see>.</returns>
            public IArrayValueSpecification SetNewArrayValueSpecification()
            {
                IArrayValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="ArrayValueSpecification">ArrayValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewArrayValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewArrayValueSpecification( out IArrayValueSpecification value)
            {
                return TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(owner => new ArrayValueSpecification((ParameterProvideComSpec)owner), checkSetNewArrayValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewArrayValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewArrayValueSpecification.</returns>
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewArrayValueSpecification);
            }

            /// <summary>
            /// Creates a <see cref="ConstantReference">ConstantReference</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="ConstantReference">ConstantReference</see>.</returns>
            public IConstantReference SetNewConstantReference()
            {
                IConstantReference value;
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="ConstantReference">ConstantReference</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewConstantReference was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewConstantReference( out IConstantReference value)
            {
                return TrySetNewGeneric<ConstantReference, IConstantReference>(owner => new ConstantReference((ParameterProvideComSpec)owner), checkSetNewConstantReference, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewConstantReference was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewConstantReference.</returns>
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return CheckSetNewGeneric(checkSetNewConstantReference);
            }

            /// <summary>
            /// Creates a <see cref="NumericalValueSpecification">NumericalValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="NumericalValueSpecification">NumericalValueSpecification</see>.</returns>
            public INumericalValueSpecification SetNewNumericalValueSpecification()
            {
                INumericalValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="NumericalValueSpecification">NumericalValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewNumericalValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewNumericalValueSpecification( out INumericalValueSpecification value)
            {
                return TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(owner => new NumericalValueSpecification((ParameterProvideComSpec)owner), checkSetNewNumericalValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewNumericalValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewNumericalValueSpecification.</returns>
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewNumericalValueSpecification);
            }

            /// <summary>
            /// Creates a <see cref="RecordValueSpecification">RecordValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="RecordValueSpecification">RecordValueSpecification</see>.</returns>
            public IRecordValueSpecification SetNewRecordValueSpecification()
            {
                IRecordValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="RecordValueSpecification">RecordValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewRecordValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewRecordValueSpecification( out IRecordValueSpecification value)
            {
                return TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(owner => new RecordValueSpecification((ParameterProvideComSpec)owner), checkSetNewRecordValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewRecordValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewRecordValueSpecification.</returns>
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewRecordValueSpecification);
            }

            /// <summary>
            /// Creates a <see cref="ReferenceValueSpecification">ReferenceValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="ReferenceValueSpecification">ReferenceValueSpecification</see>.</returns>
            public IReferenceValueSpecification SetNewReferenceValueSpecification()
            {
                IReferenceValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="ReferenceValueSpecification">ReferenceValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewReferenceValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewReferenceValueSpecification( out IReferenceValueSpecification value)
            {
                return TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(owner => new ReferenceValueSpecification((ParameterProvideComSpec)owner), checkSetNewReferenceValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewReferenceValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewReferenceValueSpecification.</returns>
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewReferenceValueSpecification);
            }

            /// <summary>
            /// Creates a <see cref="TextValueSpecification">TextValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <returns>The newly created element <see cref="TextValueSpecification">TextValueSpecification</see>.</returns>
            public ITextValueSpecification SetNewTextValueSpecification()
            {
                ITextValueSpecification value;
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out value));
                return value;
            }

            /// <summary>
            /// Creates a <see cref="TextValueSpecification">TextValueSpecification</see> element, sets it to the <see cref="IDeliveryProperties.Value">InitValue</see> property and returns the new element.
            /// </summary>
            /// <param name="value"> The newly created element or null.</param>
            /// <returns><see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewTextValueSpecification was successful and if not also the information about the reason.</returns>
            public ElementCheckResult TrySetNewTextValueSpecification( out ITextValueSpecification value)
            {
                return TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(owner => new TextValueSpecification((ParameterProvideComSpec)owner), checkSetNewTextValueSpecification, out value);
            }

            /// <summary>
            /// Returns <see cref="ElementCheckResult">ElementCheckResult</see> that contains if the operation TrySetNewTextValueSpecification was or was not possible and the reason if not.
            /// </summary>
            /// <returns>(<see cref="ElementCheckResult">ElementCheckResult</see>) The result of the CheckSetNewTextValueSpecification.</returns>
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return CheckSetNewGeneric(checkSetNewTextValueSpecification);
            }
            #endregion

            /// <summary>
            /// Holds one check expression per value kind; each Add call combines a further check
            /// with those already present.
            /// </summary>
            internal class InitValueChecks : PropertyDescriptor<IValueSpecification, ValueSpecification>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    // Combining keeps earlier checks, so each added check applies together with
                    // them.
                    checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification 
                { 
                    get 
                    { 
                        // Compiled on every access; callers that keep the result, such as the
                        // descriptor constructor, see only the checks added so far.
                        return ExpressionHelper.CompileExpression(checkSetNewApplicationValueSpecification); 
                    } 
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewArrayValueSpecification); 
                    }
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewConstantReference); 
                    }
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewNumericalValueSpecification); 
                    }
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewRecordValueSpecification); 
                    }
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewReferenceValueSpecification); 
                    }
                }
                
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;
                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
                }
                internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification 
                { 
                    get 
                    { 
                        return ExpressionHelper.CompileExpression(checkSetNewTextValueSpecification); 
                    }
                }
            }
        }
        #endregion
    }
}
