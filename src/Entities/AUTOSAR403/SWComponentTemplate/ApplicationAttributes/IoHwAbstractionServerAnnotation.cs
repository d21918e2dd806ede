/*
 * Persists one annotation entity with seven values (an age, three object references, a float
 * resolution and two enum settings), exposes each through a lazily built property descriptor, and
 * reads and writes them as XML child elements. Every descriptor wraps a pair of static accessors.
 * These go through the Telerik OpenAccess state manager when one is attached and fall back to the
 * plain field when none is. Own fields use local numbers 0 to 6 plus an inherited offset computed
 * in the static constructor; the embedded bswResolution value takes two more slots, 7 and 8.
 * ReadFromXml expects the children in a fixed order (AGE, ARGUMENT-REF, BSW-RESOLUTION,
 * DATA-ELEMENT-REF, FAILURE-MONITORING-REF, FILTERING-DEBOUNCING, PULSE-TEST), and WriteToXml
 * emits them in that same order.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using System;
using System.Xml;
using System.ComponentModel;
using System.Reflection;
using IoHwAbstractionServerAnnotationSubtypes = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
   /// <summary>
   /// <para>IoHwAbstractionServerAnnotation stands for an individual note.</para>
   /// </summary>
   /// <remarks>
   /// ChangeHistory: <br/>
   /// AUTOSAR Release 4.0.3; introduced<br/>
   /// AUTOSAR Release 4.1.2; no content<br/>
   /// AUTOSAR Release 4.2.1; no content<br/>
   /// AUTOSAR Release 4.2.2; no content<br/>
   /// AUTOSAR Release 4.3.0; no content<br/>
   /// AUTOSAR Release 4.3.1; no content<br/>
   /// AUTOSAR Release 4.4.0; no content<br/>
   /// </remarks>
   [Persistent]
   [ContextID(101, 700,137)]
   public class IoHwAbstractionServerAnnotation : GeneralAnnotation, IIoHwAbstractionServerAnnotation
   {
      /// <summary>
      /// Local field number 0. It stays null when no AGE element was read; WriteToXml then omits
      /// AGE.
      /// </summary>
      private MultidimensionalTime age;

      /// <summary>
      /// Built on the first read of Age and cached afterwards, so every caller shares one
      /// descriptor per instance.
      /// </summary>
      private ICreateablePropertyDescriptor<IMultidimensionalTime> ageDescriptor;

      /// <summary>
      /// Local field number 1. WriteToXml emits it only when it is non-null and its export path is
      /// non-empty.
      /// </summary>
      private ObjectReference argumentRef;

      private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype> argumentRefDescriptor;

      /// <summary>
      /// Local field number 2. It also carries embedded slots 7 and 8, which ReplaceField and
      /// ProvideField forward to it.
      /// </summary>
      private ORFloat bswResolution;

      /// <summary>
      /// Typed as float? while the accessors use ORFloat, so conversions between ORFloat and float?
      /// carry the value both ways.
      /// </summary>
      private IPrimitiveDescriptor<float?> bswResolutionDescriptor;

      /// <summary>
      /// Local field number 3. It follows the same export rule as argumentRef.
      /// </summary>
      private ObjectReference dataElementRef;

      private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> dataElementRefDescriptor;

      /// <summary>
      /// Local field number 4. It follows the same export rule as argumentRef.
      /// </summary>
      private ObjectReference failureMonitoringRef;

      private IORPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef> failureMonitoringRefDescriptor;

      /// <summary>
      /// Local field number 5. It is stored by the state manager as an int. NotDefined is the reset
      /// value, and WriteToXml writes nothing for it.
      /// </summary>
      private FilterDebouncingEnum filteringDebouncing;

      private IPrimitiveDescriptor<FilterDebouncingEnum> filteringDebouncingDescriptor;

      /// <summary>
      /// Local field number 6. It is stored as an int, and NotDefined again means nothing is
      /// written.
      /// </summary>
      private PulseTestEnum pulseTest;

      private IPrimitiveDescriptor<PulseTestEnum> pulseTestDescriptor;

      /// <summary>
      /// Count of managed fields declared by GeneralAnnotation, set once in the static constructor.
      /// Every local index is added to it; with 10 inherited fields, age is field 10, pulseTest is
      /// 16, and the embedded bswResolution slots are 17 and 18.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;

      /// <summary>
      /// Nine slots: seven own fields plus the two embedded slots of bswResolution. This matches
      /// the 9 returned by OpenAccessEnhancedGetManagedFieldCount.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;


      /// <summary>
      /// Ownerless constructor used by OpenAccessEnhancedCreateInstance when the persistence layer
      /// materialises an instance.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected IoHwAbstractionServerAnnotation () 
      {}

      public IoHwAbstractionServerAnnotation (BaseElement owner) 
         : base(owner)
      {}

      /// <summary>
      /// Called by CreateElementForCopy. It passes the source, the new owner and the copy protocol
      /// to the base copy constructor and adds no field handling of its own.
      /// </summary>
      protected IoHwAbstractionServerAnnotation (IoHwAbstractionServerAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
         : base(source, newOwner, copyProtocol)
      {}

      #region Properties
      [UncheckedGetter]
      public ICreateablePropertyDescriptor<IMultidimensionalTime> Age
      {
         // Lazy creation means an instance that never touches Age never builds its descriptor.
         // Repeated reads return the same object.
         get {
            if (ageDescriptor == null)
            {
               CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
               // The getter and setter lambdas cast the owner and call the static accessors, so
               // descriptor reads and writes get the same state-manager routing. The third lambda
               // builds a fresh MultidimensionalTime owned by this annotation; ReadFromXml calls
               // it through SetNew.
               ageDescriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("Age", this, (owner) => OpenAccessEnhancedGetage((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetage((@IoHwAbstractionServerAnnotation)owner, value), (owner) => new MultidimensionalTime(((@IoHwAbstractionServerAnnotation)owner)), checks, true, false);
            }
            return ageDescriptor;
         }
      }

      /// <summary>
      /// <para>Points to the argument of an action within a methodic scope. Could be an operation argument, could be the starting variable of a read command.</para>
      /// <para>A methodic scope may require some arguments. This relationship is a detail of a methodic scope serving to attach arguments to the scope.</para>
      /// </summary>
      [UncheckedGetter]
      public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype> ArgumentRef
      {
         get {
            // Same lazy pattern as Age, but with no factory lambda, because a reference is
            // assigned through Set rather than created.
            if (argumentRefDescriptor == null)
            {
               ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype>.Checks();
               argumentRefDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IArgumentDataPrototype>("ArgumentRef", this, (owner) => OpenAccessEnhancedGetargumentRef((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetargumentRef((@IoHwAbstractionServerAnnotation)owner, value), checks, true, false);
            }
            return argumentRefDescriptor;
         }
      }

      /// <summary>
      /// <para>Defines the deviation of the representation of a physical value corresponding to the resolution of the bus independent basic SW (e.g. ADC/PWM resolution).</para>
      /// <para>Units and scale independent. Positive values. Defaults to 1.</para>
      /// </summary>
      [UncheckedGetter]
      public IPrimitiveDescriptor<float?> BswResolution
      {
         get {
            if (bswResolutionDescriptor == null)
            {
               PrimitiveDescriptor<float?>.Checks checks = new PrimitiveDescriptor<float?>.Checks();
               // The two accessors return and accept ORFloat. Set(null) in ReadFromXml therefore
               // stores an empty resolution, and WriteToXml checks Value for null before writing.
               bswResolutionDescriptor = new PrimitiveDescriptor<float?>("BswResolution", this, (owner) => OpenAccessEnhancedGetbswResolution((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetbswResolution((@IoHwAbstractionServerAnnotation)owner, value), checks, true, true);
            }
            return bswResolutionDescriptor;
         }
      }

      [UncheckedGetter]
      public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> DataElementRef
      {
         get {
            // Same lazy reference-descriptor pattern as ArgumentRef, bound to field 3 through its
            // accessors.
            if (dataElementRefDescriptor == null)
            {
               ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>.Checks();
               dataElementRefDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>("DataElementRef", this, (owner) => OpenAccessEnhancedGetdataElementRef((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetdataElementRef((@IoHwAbstractionServerAnnotation)owner, value), checks, true, false);
            }
            return dataElementRefDescriptor;
         }
      }

      [UncheckedGetter]
      public IORPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef> FailureMonitoringRef
      {
         get {
            // Same lazy reference-descriptor pattern, bound to field 4 and typed to the subtype
            // interface declared under IoHwAbstractionServerAnnotationSubtypes.
            if (failureMonitoringRefDescriptor == null)
            {
               ORPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef>.Checks checks = new ORPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef>.Checks();
               failureMonitoringRefDescriptor = new ORPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef>("FailureMonitoringRef", this, (owner) => OpenAccessEnhancedGetfailureMonitoringRef((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetfailureMonitoringRef((@IoHwAbstractionServerAnnotation)owner, value), checks, true, false);
            }
            return failureMonitoringRefDescriptor;
         }
      }

      [UncheckedGetter]
      public IPrimitiveDescriptor<FilterDebouncingEnum> FilteringDebouncing
      {
         get {
            // Lazy enum descriptor bound to field 5. ReadFromXml resets it to NotDefined before
            // parsing.
            if (filteringDebouncingDescriptor == null)
            {
               PrimitiveDescriptor<FilterDebouncingEnum>.Checks checks = new PrimitiveDescriptor<FilterDebouncingEnum>.Checks();
               filteringDebouncingDescriptor = new PrimitiveDescriptor<FilterDebouncingEnum>("FilteringDebouncing", this, (owner) => OpenAccessEnhancedGetfilteringDebouncing((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetfilteringDebouncing((@IoHwAbstractionServerAnnotation)owner, value), checks, true, true);
            }
            return filteringDebouncingDescriptor;
         }
      }

      [UncheckedGetter]
      public IPrimitiveDescriptor<PulseTestEnum> PulseTest
      {
         get {
            // Lazy enum descriptor bound to field 6. Its reset value is also NotDefined.
            if (pulseTestDescriptor == null)
            {
               PrimitiveDescriptor<PulseTestEnum>.Checks checks = new PrimitiveDescriptor<PulseTestEnum>.Checks();
               pulseTestDescriptor = new PrimitiveDescriptor<PulseTestEnum>("PulseTest", this, (owner) => OpenAccessEnhancedGetpulseTest((@IoHwAbstractionServerAnnotation)owner), (owner, value) => OpenAccessEnhancedSetpulseTest((@IoHwAbstractionServerAnnotation)owner, value), checks, true, true);
            }
            return pulseTestDescriptor;
         }
      }
      #endregion

      #region Copy&Read&Write
      /// <summary>
      /// Produces the copy target through the copy constructor, so the copy is of this exact type
      /// and is attached to newOwner.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new IoHwAbstractionServerAnnotation(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Reads the base content, then each child in fixed order. Before each optional child is
      /// checked, the property is reset (cleared, set to null or set to NotDefined), so a value
      /// absent from the XML does not survive from earlier state. A child that appears out of order
      /// is not matched at its slot, so that property keeps its reset value.
      /// </summary>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
         base.ReadFromXml(reader, header);
         // An existing MultidimensionalTime is reused and read into; only when none exists does
         // SetNew create one. SkipOutToNext then moves the reader past the AGE element.
         if (reader.IsStartElement("AGE", reader.NamespaceURI))
         {
            ARObject element = (ARObject)Age.Value;
            if (element == null)
            {
               element = (ARObject)Age.SetNew();
            }
            ((IReadWriteXml)element).ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
         }
         else if (Age.Value != null)
         {
            // No AGE element means any age already present is removed, keeping the object in step
            // with the XML.
            Age.Clear();
         }
         // Each reference is cleared first. When its element is present,
         // ReadObjectReferenceContent returns the reference together with the two strings it
         // reports through out parameters, and all three are handed to Set.
         ArgumentRef.Clear();
         if (reader.IsStartElement("ARGUMENT-REF", reader.NamespaceURI))
         {
            string strRefType;
            string strReferencedObject;
            ArgumentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out strRefType, out strReferencedObject), strRefType, strReferencedObject);
         }
         // Resolution starts as null. An empty element without attributes is skipped and leaves it
         // null.
         BswResolution.Set(null);
         if (reader.IsStartElement("BSW-RESOLUTION", reader.NamespaceURI))
         {
            if (!reader.IsEmptyElement || reader.HasAttributes)
            {
               // The content is parsed as a float by XmlReader; text that is not a valid float
               // makes the read throw instead of leaving null.
               BswResolution.Set(reader.ReadElementContentAsFloat());
            }
            else
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         DataElementRef.Clear();
         if (reader.IsStartElement("DATA-ELEMENT-REF", reader.NamespaceURI))
         {
            string strRefType;
            string strReferencedObject;
            DataElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out strRefType, out strReferencedObject), strRefType, strReferencedObject);
         }
         FailureMonitoringRef.Clear();
         if (reader.IsStartElement("FAILURE-MONITORING-REF", reader.NamespaceURI))
         {
            string strRefType;
            string strReferencedObject;
            FailureMonitoringRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out strRefType, out strReferencedObject), strRefType, strReferencedObject);
         }
         // Starts as NotDefined. Only the three listed texts set a concrete value; any other text,
         // such as "SOMETHING", falls to default and stays NotDefined.
         FilteringDebouncing.Set(FilterDebouncingEnum.NotDefined);
         if (reader.IsStartElement("FILTERING-DEBOUNCING", reader.NamespaceURI))
         {
            if (!reader.IsEmptyElement || reader.HasAttributes)
            {
               switch (reader.ReadElementContentAsString())
               {
                  case "DEBOUNCE-DATA":
                     {
                        // Writes through the same static accessor that the descriptor wraps, so
                        // the state-manager routing is unchanged.
                        OpenAccessEnhancedSetfilteringDebouncing(this, FilterDebouncingEnum.debounceData);
                        break;
                     }
                  case "RAW-DATA":
                     {
                        OpenAccessEnhancedSetfilteringDebouncing(this, FilterDebouncingEnum.rawData);
                        break;
                     }
                  // This text must match the string WriteToXml emits for waitTimeData, or a
                  // written value would read back as NotDefined.
                  case "WAIT-TIME-DATE":
                     {
                        OpenAccessEnhancedSetfilteringDebouncing(this, FilterDebouncingEnum.waitTimeData);
                        break;
                     }
                  default:
                     {
                        FilteringDebouncing.Set(FilterDebouncingEnum.NotDefined);
                        break;
                     }
               }
            }
            else
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         // Same reset-then-map scheme as FilteringDebouncing, with only DISABLE and ENABLE
         // recognised.
         PulseTest.Set(PulseTestEnum.NotDefined);
         if (reader.IsStartElement("PULSE-TEST", reader.NamespaceURI))
         {
            if (!reader.IsEmptyElement || reader.HasAttributes)
            {
               switch (reader.ReadElementContentAsString())
               {
                  case "DISABLE":
                     {
                        OpenAccessEnhancedSetpulseTest(this, PulseTestEnum.disableTest);
                        break;
                     }
                  case "ENABLE":
                     {
                        OpenAccessEnhancedSetpulseTest(this, PulseTestEnum.enableTest);
                        break;
                     }
                  default:
                     {
                        PulseTest.Set(PulseTestEnum.NotDefined);
                        break;
                     }
               }
            }
            else
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }
      }

      /// <summary>
      /// Writes the base content, then each child in the order ReadFromXml expects. Every child is
      /// optional: null values, references without an export path and NotDefined enums produce no
      /// element.
      /// </summary>
      public override void WriteToXml(XmlWriter writer)
      {
         base.WriteToXml(writer);
         if (Age.Value != null)
         {
            writer.WriteStartElement("AGE");
            ((IReadWriteXml)Age.Value).WriteToXml(writer);
            writer.WriteEndElement();
         }
         // A reference is written only when it exists and its export path is non-empty. A
         // reference with an empty path is dropped from the output without any error.
         if (OpenAccessEnhancedGetargumentRef(this) != null)
         {
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetargumentRef(this).ReferenceState.ExportInformation.Path))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetargumentRef(this), "ARGUMENT-REF");
            }
         }
         if (BswResolution.Value != null)
         {
            // Formats with the invariant culture so the decimal separator is always a dot; 0.5 is
            // written as "0.5" even under a culture that uses a comma.
            writer.WriteElementString("BSW-RESOLUTION", BswResolution.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
         }
         if (OpenAccessEnhancedGetdataElementRef(this) != null)
         {
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdataElementRef(this).ReferenceState.ExportInformation.Path))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdataElementRef(this), "DATA-ELEMENT-REF");
            }
         }
         if (OpenAccessEnhancedGetfailureMonitoringRef(this) != null)
         {
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetfailureMonitoringRef(this).ReferenceState.ExportInformation.Path))
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetfailureMonitoringRef(this), "FAILURE-MONITORING-REF");
            }
         }
         // Only the three concrete values produce an element. NotDefined and any other value fall
         // through the switch, so FILTERING-DEBOUNCING is omitted.
         switch (FilteringDebouncing.Value)
         {
            case FilterDebouncingEnum.debounceData:
               {
                  writer.WriteElementString("FILTERING-DEBOUNCING", "DEBOUNCE-DATA");
                  break;
               }
            case FilterDebouncingEnum.rawData:
               {
                  writer.WriteElementString("FILTERING-DEBOUNCING", "RAW-DATA");
                  break;
               }
            case FilterDebouncingEnum.waitTimeData:
               {
                  writer.WriteElementString("FILTERING-DEBOUNCING", "WAIT-TIME-DATE");
                  break;
               }
         }
         // As above: only disableTest and enableTest are written, and PULSE-TEST is otherwise
         // omitted.
         switch (PulseTest.Value)
         {
            case PulseTestEnum.disableTest:
               {
                  writer.WriteElementString("PULSE-TEST", "DISABLE");
                  break;
               }
            case PulseTestEnum.enableTest:
               {
                  writer.WriteElementString("PULSE-TEST", "ENABLE");
                  break;
               }
         }
      }
      #endregion

      #region OpenAccessEnhancedMethods
      /// <summary>
      /// With a state manager whose IsLoaded reports field 0 (plus the offset) as not loaded, the
      /// value comes from GetObjectField, which is also given the current field. In every other
      /// case, including when there is no state manager, the in-memory field is returned as it
      /// stands.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static MultidimensionalTime OpenAccessEnhancedGetage(@IoHwAbstractionServerAnnotation owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int i = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, i))
            {
               return (MultidimensionalTime)sm.GetObjectField(owner, i, owner.age);
            }
         }
         return owner.age;
      }

      /// <summary>
      /// With a state manager, the change goes through SetObjectField with both the old and new
      /// value, and this method does not assign the field itself. Without one, the field is
      /// assigned directly.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetage(@IoHwAbstractionServerAnnotation owner, MultidimensionalTime value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.age, value);
            return;
         }
         owner.age = value;
      }

      /// <summary>
      /// Same load-on-demand pattern as the age getter, for field 1.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetargumentRef(@IoHwAbstractionServerAnnotation owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int i = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, i))
            {
               return (ObjectReference)sm.GetObjectField(owner, i, owner.argumentRef);
            }
         }
         return owner.argumentRef;
      }

      /// <summary>
      /// Same routing as the age setter, for field 1.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetargumentRef(@IoHwAbstractionServerAnnotation owner, ObjectReference value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.argumentRef, value);
            return;
         }
         owner.argumentRef = value;
      }

      /// <summary>
      /// Unlike the reference accessors, this consults the state manager only when
      /// OpenAccessEnhancedFlags is positive. The value handed out is detached first: its state
      /// manager is set to null and its struct flags to 0, whichever path produced it.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ORFloat OpenAccessEnhancedGetbswResolution(@IoHwAbstractionServerAnnotation owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               int i = 2 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.IsLoaded(owner, i))
               {
                  ORFloat value = (ORFloat)sm.GetObjectField(owner, i, owner.bswResolution);
                  value.OpenAccessEnhancedReplaceStateManager(null);
                  value.OpenAccessEnhancedReplaceStructFlags(unchecked((short)(0)));
                  return value;
               }
            }
         }
         ORFloat tempValue = owner.bswResolution;
         tempValue.OpenAccessEnhancedReplaceStateManager(null);
         tempValue.OpenAccessEnhancedReplaceStructFlags(unchecked((short)(0)));
         return tempValue;
      }

      /// <summary>
      /// With flags at zero, or with no state manager, the field is assigned and then bound to this
      /// owner: it gets the owner's state manager and flags, and is initialised as embedded at slot
      /// 7 plus the offset. Otherwise the state manager receives the change for field 2.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetbswResolution(@IoHwAbstractionServerAnnotation owner, ORFloat value)
      {
         if (owner.OpenAccessEnhancedFlags == 0)
         {
            owner.bswResolution = value;
            owner.bswResolution.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.bswResolution.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            // Embedded slot 7, not field 2: the embedded value's own fields start after the seven
            // own fields.
            owner.bswResolution.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
         }
         else
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.bswResolution, value);
            }
            else
            {
               owner.bswResolution = value;
               owner.bswResolution.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
               owner.bswResolution.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
               owner.bswResolution.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
            }
         }
      }

      /// <summary>
      /// Load-on-demand getter for field 3, with the same rules as the argumentRef getter.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetdataElementRef(@IoHwAbstractionServerAnnotation owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int i = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, i))
            {
               return (ObjectReference)sm.GetObjectField(owner, i, owner.dataElementRef);
            }
         }
         return owner.dataElementRef;
      }

      /// <summary>
      /// Setter for field 3, with the same routing as the argumentRef setter.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdataElementRef(@IoHwAbstractionServerAnnotation owner, ObjectReference value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.dataElementRef, value);
            return;
         }
         owner.dataElementRef = value;
      }

      /// <summary>
      /// Load-on-demand getter for field 4.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static ObjectReference OpenAccessEnhancedGetfailureMonitoringRef(@IoHwAbstractionServerAnnotation owner)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            int i = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, i))
            {
               return (ObjectReference)sm.GetObjectField(owner, i, owner.failureMonitoringRef);
            }
         }
         return owner.failureMonitoringRef;
      }

      /// <summary>
      /// Setter for field 4.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetfailureMonitoringRef(@IoHwAbstractionServerAnnotation owner, ObjectReference value)
      {
         StateManager sm = owner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.failureMonitoringRef, value);
            return;
         }
         owner.failureMonitoringRef = value;
      }

      /// <summary>
      /// Consults the state manager only when flags are positive and the field is not loaded. The
      /// enum travels as an int through GetField&lt;int&gt; and is cast back on return.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static FilterDebouncingEnum OpenAccessEnhancedGetfilteringDebouncing(@IoHwAbstractionServerAnnotation owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               int i = 5 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.IsLoaded(owner, i))
               {
                  return (FilterDebouncingEnum)sm.GetField<int>(owner, i, (int)owner.filteringDebouncing);
               }
            }
         }
         return owner.filteringDebouncing;
      }

      /// <summary>
      /// Flags at zero assign directly. Otherwise the change goes through SetField&lt;int&gt; with
      /// the old and new values as ints, or is assigned directly when no state manager exists.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetfilteringDebouncing(@IoHwAbstractionServerAnnotation owner, FilterDebouncingEnum value)
      {
         if (owner.OpenAccessEnhancedFlags == 0)
         {
            owner.filteringDebouncing = value;
         }
         else
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, (int)owner.filteringDebouncing, (int)value);
            }
            else
            {
               owner.filteringDebouncing = value;
            }
         }
      }

      /// <summary>
      /// Same flag-gated int round trip as the filteringDebouncing getter, for field 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static PulseTestEnum OpenAccessEnhancedGetpulseTest(@IoHwAbstractionServerAnnotation owner)
      {
         if (owner.OpenAccessEnhancedFlags > 0)
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               int i = 6 + OpenAccessEnhancedInheritedFieldCount;
               if (!sm.IsLoaded(owner, i))
               {
                  return (PulseTestEnum)sm.GetField<int>(owner, i, (int)owner.pulseTest);
               }
            }
         }
         return owner.pulseTest;
      }

      /// <summary>
      /// Same routing as the filteringDebouncing setter, for field 6.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetpulseTest(@IoHwAbstractionServerAnnotation owner, PulseTestEnum value)
      {
         if (owner.OpenAccessEnhancedFlags == 0)
         {
            owner.pulseTest = value;
         }
         else
         {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, (int)owner.pulseTest, (int)value);
            }
            else
            {
               owner.pulseTest = value;
            }
         }
      }

      /// <summary>
      /// The absolute field number is turned into a local index by subtracting the inherited count;
      /// with 10 inherited fields, field number 12 selects case 2. Numbers below the offset give
      /// negative indices and go to the base class.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
            {
               this.age = (MultidimensionalTime)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            }
            case 1:
            {
               this.argumentRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            }
            case 2:
            {
               @IoHwAbstractionServerAnnotation owner = this;
               object value = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               // A null replacement leaves the current bswResolution untouched rather than
               // overwriting it.
               if (value == null)
               {
                  break;
               }
               owner.bswResolution = (ORFloat)value;
               // A replaced embedded value is re-bound to this object's state manager and flags
               // and re-initialised at slot 7, as the setter does.
               this.bswResolution.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
               this.bswResolution.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
               this.bswResolution.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
               break;
            }
            case 3:
            {
               this.dataElementRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            }
            case 4:
            {
               this.failureMonitoringRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            }
            case 5:
            {
               this.filteringDebouncing = (FilterDebouncingEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
               break;
            }
            case 6:
            {
               this.pulseTest = (PulseTestEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
               break;
            }
            // The two embedded slots are forwarded to bswResolution with the absolute field number
            // unchanged.
            case 7:
            case 8:
            {
               this.bswResolution.OpenAccessEnhancedReplaceField(fieldNumber);
               break;
            }
            default:
            {
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               break;
            }
         }
      }

      /// <summary>
      /// Mirror of ReplaceField. Each own field is handed to the state manager, the enums as ints,
      /// and the embedded slots are answered by bswResolution.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
            {
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.age);
               break;
            }
            case 1:
            {
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.argumentRef);
               break;
            }
            case 2:
            {
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bswResolution);
               break;
            }
            case 3:
            {
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataElementRef);
               break;
            }
            case 4:
            {
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.failureMonitoringRef);
               break;
            }
            case 5:
            {
               OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.filteringDebouncing);
               break;
            }
            case 6:
            {
               OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.pulseTest);
               break;
            }
            case 7:
            case 8:
            {
               this.bswResolution.OpenAccessEnhancedProvideField(fieldNumber);
               break;
            }
            default:
            {
               base.OpenAccessEnhancedProvideField(fieldNumber);
               break;
            }
         }
      }

      /// <summary>
      /// Factory passed to RegisterType. It uses the ORM-only constructor, so the new instance has
      /// no owner.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new @IoHwAbstractionServerAnnotation();
      }

      /// <summary>
      /// Registers the type with its field layout. The inherited count is read from
      /// GeneralAnnotation before any field numbers are used, and the field-info array order (age
      /// through pulseTest) must match local indices 0 to 6 used by every accessor and switch.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static @IoHwAbstractionServerAnnotation()
      {
         OpenAccessEnhancedSlotCount = 9;
         OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
         // Seven entries, one per own field. The two embedded slots are not listed here but are
         // counted in the slot count of 9.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos_Current = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
         fieldInfos_Current[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("age", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Age");
         fieldInfos_Current[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("argumentRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ArgumentRef");
         fieldInfos_Current[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("bswResolution", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, null);
         fieldInfos_Current[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("dataElementRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "DataElementRef");
         fieldInfos_Current[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("failureMonitoringRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "FailureMonitoringRef");
         fieldInfos_Current[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("filteringDebouncing", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "FilteringDebouncing");
         fieldInfos_Current[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(@IoHwAbstractionServerAnnotation).GetField("pulseTest", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "PulseTest");
         Type inheritedType = null;
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(@IoHwAbstractionServerAnnotation), inheritedType, fieldInfos_Current, typeof(GeneralAnnotation), OpenAccessEnhancedCreateInstance);
      }

      /// <summary>
      /// Nine plus the inherited count; with 10 inherited fields it returns 19, the offset a
      /// derived persistent type would start from. The new modifier hides the GeneralAnnotation
      /// version that this class calls for its own offset.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static new int OpenAccessEnhancedGetManagedFieldCount()
      {
         return 9 + OpenAccessEnhancedInheritedFieldCount;
      }

      /// <summary>
      /// The base call installs the new state manager first. The embedded bswResolution is then
      /// re-initialised at slot 7 plus the offset and given the manager now held by this object, so
      /// the two stay in step.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
      {
         base.OpenAccessEnhancedReplaceStateManager(stateManager);
         @IoHwAbstractionServerAnnotation owner = this;
         owner.bswResolution.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
         owner.bswResolution.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      }

      /// <summary>
      /// After the base refreshes this object's flags, the embedded value receives the same flags;
      /// otherwise its flag-gated paths would act on stale values.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceFlags()
      {
         base.OpenAccessEnhancedReplaceFlags();
         this.bswResolution.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      }

      #endregion
   }
}
