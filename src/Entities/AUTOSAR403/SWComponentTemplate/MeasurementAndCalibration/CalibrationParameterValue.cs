/*
 * Models an AUTOSAR 4.x element that holds two optional initialization values, one in the
 * ApplInitValue slot and one in the ImplInitValue slot, plus an object reference to the parameter
 * being initialized. It makes that element persistable through Telerik OpenAccess and readable and
 * writable as AUTOSAR XML. Public access goes through lazily built descriptor objects. Their
 * getter and setter delegates call static accessors, which consult the OpenAccess state manager
 * when one is attached and otherwise use the plain private fields. ReadFromXml and WriteToXml let
 * the base class handle its part first, then walk APPL-INIT-VALUE, IMPL-INIT-VALUE and
 * INITIALIZED-PARAMETER-REF in that fixed order. The static constructor registers the three
 * persisted fields, and their slot order 0, 1, 2 is shared by the accessors and by the field
 * replace and provide switches.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// This represents the value of a calibration parameter
    /// specified by a reference.
    /// 
    /// Healthcheck dependencies: any / any
    /// 
    /// Used in context: AUTOSAR 4.x
    /// 
    /// DomainID: 101 (AUTOSAR 4.x)
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 327)]
    public class CalibrationParameterValue : ARObject, ICalibrationParameterValue
    {
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationParameterValue() { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">The parent element of the object being constructed.</param>
        public CalibrationParameterValue(BaseElement owner)
            : base(owner) { }
        
        /// <summary>
        /// Copy path used by CreateElementForCopy. The source, the new owner and the copy protocol
        /// all go to the base constructor, and this body assigns nothing of its own. What carries
        /// over from the source is therefore decided by the base constructor and the copy protocol.
        /// </summary>
        protected CalibrationParameterValue(CalibrationParameterValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) 
        {
        }

        /// <summary>
        /// This specifies/contains the value of the 
        /// CalibrationParameterValue as defined in the
        /// typical context of an application,
        /// when the component is based on the typical context.
        /// 
        /// Healthcheck dependencies: any / any
        /// 
        /// Used in context: AUTOSAR 4.x
        /// 
        /// DomainID: 101 (AUTOSAR 4.x)
        /// </summary>
        [UncheckedGetter]
        public CalibrationParameterValueDescriptors.IApplInitValueDescriptor ApplInitValue
        {
            // Builds the descriptor on first access and caches it in applInitValueDescriptor, so
            // later calls return the same instance. The ORM-only constructor does not create it,
            // so instances made by OpenAccessEnhancedNewInstance also get their descriptor here,
            // on demand.
            get
            {
                if (applInitValueDescriptor == null)
                {
                    // A fresh checks object with no custom checks added. The descriptor
                    // constructor compiles and stores its seven checks once. Any check added to
                    // this object after the descriptor exists would therefore not reach it.
                    ApplInitValueDescriptor.ApplInitValueChecks checks = new ApplInitValueDescriptor.ApplInitValueChecks();

                    // The getter and setter lambdas cast the owner back to
                    // CalibrationParameterValue and go through the static OpenAccess accessors.
                    // Reads therefore honor lazy loading and writes pass through the state
                    // manager. By the constructor's parameter names, the property is visible and
                    // not mandatory.
                    ApplInitValueDescriptor descriptor = new ApplInitValueDescriptor("ApplInitValue", this,
                        owner => OpenAccessEnhancedGetapplInitValue((CalibrationParameterValue)owner),
                        (owner, value) => { OpenAccessEnhancedSetapplInitValue((CalibrationParameterValue)owner, value); },
                        checks, true, false );

                    this.applInitValueDescriptor = descriptor;
                }
                return applInitValueDescriptor;
            }
        }

        /// <summary>
        /// This specifies/contains the value of the calibration parameter
        /// as defined in the implementation of software components.
        /// 
        /// Healthcheck dependencies: any / any
        /// 
        /// Used in context: AUTOSAR 4.x
        /// 
        /// DomainID: 101 (AUTOSAR 4.x)
        /// </summary>
        [UncheckedGetter]
        public CalibrationParameterValueDescriptors.IImplInitValueDescriptor ImplInitValue
        {
            // Same lazy build-and-cache pattern as ApplInitValue, stored in
            // implInitValueDescriptor. Its delegates are routed to the accessors for local slot 1.
            get
            {
                if (implInitValueDescriptor == null)
                {
                    ImplInitValueDescriptor.ImplInitValueChecks checks = new ImplInitValueDescriptor.ImplInitValueChecks();

                    // Mirrors the ApplInitValue construction: the ImplInitValue static accessors,
                    // visible and not mandatory by the descriptor's parameter names.
                    ImplInitValueDescriptor descriptor = new ImplInitValueDescriptor("ImplInitValue", this,
                        owner => OpenAccessEnhancedGetimplInitValue((CalibrationParameterValue)owner),
                        (owner, value) => { OpenAccessEnhancedSetimplInitValue((CalibrationParameterValue)owner, value); },
                        checks, true, false );

                    this.implInitValueDescriptor = descriptor;
                }
                return implInitValueDescriptor;
            }
        }

        /// <summary>
        /// InitializedParameterRef (aggregated by CalibrationParameterValue)
        /// -------------------------------------------------------------------
        /// Reference to the parameter that gets initialized by the value given in the containing element.
        /// 
        /// Healthcheck dependencies: any / any
        /// 
        /// Used in context: AUTOSAR 4.x
        /// 
        /// DomainID: 101 (AUTOSAR 4.x)
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IFlatInstanceDescriptor> InitializedParameterRef
        {
            // Same lazy pattern again, but with a generic ORPropertyDescriptor over
            // IFlatInstanceDescriptor. Its delegates read and write the ObjectReference field in
            // local slot 2.
            get
            {
                if (initializedParameterRefDescriptor == null)
                {
                    ORPropertyDescriptor<IFlatInstanceDescriptor>.Checks checks = new ORPropertyDescriptor<IFlatInstanceDescriptor>.Checks();

                    // Unlike the two value descriptors, this one is built with both trailing flags
                    // set to true.
                    ORPropertyDescriptor<IFlatInstanceDescriptor> descriptor = new ORPropertyDescriptor<IFlatInstanceDescriptor>("InitializedParameterRef", this,
                        owner => OpenAccessEnhancedGetinitializedParameterRef((CalibrationParameterValue)owner),
                        (owner, value) => { OpenAccessEnhancedSetinitializedParameterRef((CalibrationParameterValue)owner, value); },
                        checks, true, true );

                    this.initializedParameterRefDescriptor = descriptor;
                }
                return initializedParameterRefDescriptor;
            }
        }
        
        /// <summary>
        /// Creates an instance of CalibrationParameterValue.
        /// </summary>
        /// <param name="newOwner">The owner of the new instance.</param>
        /// <param name="copyProtocol">The protocol specifying which links will be copied.</param>
        /// <returns>Returns a new instance of CalibrationParameterValue.</returns>
        /// <exclude />
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new object of this exact class through the protected copy constructor. A
            // subclass that does not override this method would be copied as a plain
            // CalibrationParameterValue.
            return new CalibrationParameterValue(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the CalibrationParameterValue's contents from XML.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads first. Each block below then tests only the element the reader
            // currently sits on, so the three elements are recognised only in schema order.
            // Example: if INITIALIZED-PARAMETER-REF came before APPL-INIT-VALUE, both value tests
            // would fail and clear their values. The reference would still be read, but a later
            // APPL-INIT-VALUE would not be consumed here.
            base.ReadFromXml(reader, header);

            /* ApplInitValue (aggregated by CalibrationParameterValue)
             * ImplInitValue (aggregated by CalibrationParameterValue)
             * InitializedParameterRef (aggregated by CalibrationParameterValue)
             * 
             * <APPL-INIT-VALUE>
             *   <APPLICATION-VALUE-SPECIFICATION>
             *     [1..1] APPLICATION-VALUE-SPECIFICATION  ICT:--  [4:APPLICATION-VALUE-specification]
             *   
             *   <ARRAY-VALUE-SPECIFICATION>
             *     [1..1] ARRAY-VALUE-SPECIFICATION  ICT:--  [4:ARRAY-VALUE-specification]
             *   
             *   <CONSTANT-REFERENCE>
             *     [1..1] CONSTANT-REFERENCE  ICT:--  [0:--]
             *   
             *   <NUMERICAL-VALUE-SPECIFICATION>
             *     [1..1] NUMERICAL-VALUE-SPECIFICATION  ICT:--  [4:NUMERICAL-VALUE-specification]
             *   
             *   <RECORD-VALUE-SPECIFICATION>
             *     [1..1] RECORD-VALUE-SPECIFICATION  ICT:--  [5:RECORD_VALUE_specification]
             *   
             *   <REFERENCE-VALUE-SPECIFICATION>
             *     [1..1] REFERENCE-VALUE-SPECIFICATION  ICT:--  [0:--]
             *   
             *   <TEXT-VALUE-SPECIFICATION>
             *     [1..1] TEXT-VALUE-SPECIFICATION  ICT:--  [4:TEXT-VALUE-specification]
             * </APPL-INIT-VALUE>
             */
            {
                // IsStartElement first moves to content, then matches the current node's local
                // name in the reader's current namespace. An absent or misplaced APPL-INIT-VALUE
                // falls to the else branch and clears any existing value. Reading is therefore a
                // full replace, not a merge.
                if (reader.IsStartElement("APPL-INIT-VALUE", reader.NamespaceURI))
                {
                    // A self-closing wrapper without attributes, such as <APPL-INIT-VALUE/>, is
                    // taken as an explicit empty value. The reader is moved past it and any stored
                    // value is cleared.
                    if (reader.IsEmptyElement && !reader.HasAttributes)
                    {
                        XmlReaderHelper.SkipOutToNext(reader);
                        if (ApplInitValue.Value != null)
                        {
                            ApplInitValue.Clear();
                        }
                    }
                    else
                    {
                        // Read steps past the wrapper's start tag, and MoveToContent skips
                        // whitespace, comments and processing instructions. LocalName below is
                        // then the child element's name, for example
                        // NUMERICAL-VALUE-SPECIFICATION.
                        reader.Read();
                        reader.MoveToContent();

                        // Dispatches on the child's name to one of seven value specification
                        // kinds. A name not listed matches no case and leaves the stored value as
                        // it was, so only the wrapper-level skip after the switch runs.
                        switch (reader.LocalName)
                        {
                            // Reuse-or-replace step. The stored value is kept only if it already
                            // has the matching concrete type, so its identity survives a re-read.
                            // A value of another kind is deleted and a fresh one is created
                            // through the descriptor, subject to its creation check and owned by
                            // this object.
                            case "APPLICATION-VALUE-SPECIFICATION":
                                {
                                        // The cast to ARObject lets the same code call Delete and
                                        // ReadFromXml on whichever kind is stored.
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ApplicationValueSpecification))
                                    {
                                        valueObject.Delete();
                                        // Nulled so the following test creates the replacement.
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewApplicationValueSpecification();
                                    }
                                    // The child object parses its own content. SkipOutToNext then
                                    // advances past the child before the wrapper-level skip that
                                    // follows the switch.
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Example of the replace rule: a stored NumericalValueSpecification is
                            // deleted and a new ArrayValueSpecification is created before reading.
                            // A stored ArrayValueSpecification is filled in place instead.
                            case "ARRAY-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ArrayValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewArrayValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Same reuse-or-replace step, for ConstantReference.
                            case "CONSTANT-REFERENCE":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ConstantReference))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewConstantReference();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Same reuse-or-replace step, for NumericalValueSpecification.
                            case "NUMERICAL-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is NumericalValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewNumericalValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Same reuse-or-replace step, for RecordValueSpecification.
                            case "RECORD-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is RecordValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewRecordValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Same reuse-or-replace step, for ReferenceValueSpecification.
                            case "REFERENCE-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ReferenceValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewReferenceValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Same reuse-or-replace step, for TextValueSpecification, the last of
                            // the seven kinds that WriteToXml also distinguishes.
                            case "TEXT-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ApplInitValue.Value;
                                    if (valueObject != null && !(valueObject is TextValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ApplInitValue.SetNewTextValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                        }
                        // Wrapper-level skip. The call inside each case belongs to the child, and
                        // this one belongs to APPL-INIT-VALUE, so the IMPL-INIT-VALUE test looks
                        // at the next sibling.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
                else if (ApplInitValue.Value != null)
                {
                    // A missing element means no value. Whatever an earlier read or edit stored is
                    // cleared, so after reading, the slot reflects only the XML.
                    ApplInitValue.Clear();
                }
            }

            {
                // Same read sequence as the APPL-INIT-VALUE block, applied to the ImplInitValue
                // descriptor. The test runs on whatever element the previous block left the reader
                // on, so IMPL-INIT-VALUE must follow APPL-INIT-VALUE when both are present.
                if (reader.IsStartElement("IMPL-INIT-VALUE", reader.NamespaceURI))
                {
                    // A self-closing IMPL-INIT-VALUE without attributes clears the stored
                    // implementation value.
                    if (reader.IsEmptyElement && !reader.HasAttributes)
                    {
                        XmlReaderHelper.SkipOutToNext(reader);
                        if (ImplInitValue.Value != null)
                        {
                            ImplInitValue.Clear();
                        }
                    }
                    else
                    {
                        // Steps into the wrapper so LocalName names the child kind.
                        reader.Read();
                        reader.MoveToContent();

                        // Same seven-way dispatch as for APPL-INIT-VALUE. An unlisted child name
                        // leaves ImplInitValue unchanged.
                        switch (reader.LocalName)
                        {
                            // Keeps a stored ApplicationValueSpecification. A stored value of any
                            // other kind is deleted and replaced through ImplInitValue.
                            case "APPLICATION-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ApplicationValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewApplicationValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for ArrayValueSpecification in the implementation
                            // slot.
                            case "ARRAY-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ArrayValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewArrayValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for ConstantReference in the implementation slot.
                            case "CONSTANT-REFERENCE":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ConstantReference))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewConstantReference();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for NumericalValueSpecification in the
                            // implementation slot.
                            case "NUMERICAL-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is NumericalValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewNumericalValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for RecordValueSpecification in the implementation
                            // slot.
                            case "RECORD-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is RecordValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewRecordValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for ReferenceValueSpecification in the
                            // implementation slot.
                            case "REFERENCE-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is ReferenceValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewReferenceValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                            // Reuse-or-replace for TextValueSpecification in the implementation
                            // slot.
                            case "TEXT-VALUE-SPECIFICATION":
                                {
                                        ARObject valueObject = (ARObject)ImplInitValue.Value;
                                    if (valueObject != null && !(valueObject is TextValueSpecification))
                                    {
                                        valueObject.Delete();
                                        valueObject = null;
                                    }
                                    if (valueObject == null)
                                    {
                                        valueObject = (ARObject)ImplInitValue.SetNewTextValueSpecification();
                                    }
                                    valueObject.ReadFromXml(reader);
                                    XmlReaderHelper.SkipOutToNext(reader);
                                    break;
                                }

                        }
                        // Wrapper-level skip for IMPL-INIT-VALUE, pairing with the child-level
                        // skip inside each case.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                }
                else if (ImplInitValue.Value != null)
                {
                    // Clears on absence, just as the APPL-INIT-VALUE block does.
                    ImplInitValue.Clear();
                }
            }
            // The reference is cleared unconditionally before the test. An absent
            // INITIALIZED-PARAMETER-REF therefore leaves it empty, following the same
            // clear-on-absence rule as the two value blocks.
            InitializedParameterRef.Clear();
            if (reader.IsStartElement("INITIALIZED-PARAMETER-REF", reader.NamespaceURI))
            {
                string contextPath;
                string contextType;
                // ReadObjectReferenceContent returns the reference content and hands back the
                // context path and type through out parameters. All three are passed to Set
                // together.
                InitializedParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader,
                        out contextPath, out contextType), contextPath, contextType);
            }
        }

        /// <summary>
        /// Writes the CalibrationParameterValue's contents to XML.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, matching the order ReadFromXml expects. A file
            // written here reads back through the same sequence of tests.
            base.WriteToXml(writer);

            /* ApplInitValue (aggregated by CalibrationParameterValue)
             * ImplInitValue (aggregated by CalibrationParameterValue)
             * InitializedParameterRef (aggregated by CalibrationParameterValue)
             * 
             * <APPL-INIT-VALUE>
             *   <APPLICATION-VALUE-SPECIFICATION>
             *     [1..1] APPLICATION-VALUE-SPECIFICATION  ICT:--  [4:APPLICATION-VALUE-specification]
             *   
             *   <ARRAY-VALUE-SPECIFICATION>
             *     [1..1] ARRAY-VALUE-SPECIFICATION  ICT:--  [4:ARRAY-VALUE-specification]
             *   
             *   <CONSTANT-REFERENCE>
             *     [1..1] CONSTANT-REFERENCE  ICT:--  [0:--]
             *   
             *   <NUMERICAL-VALUE-SPECIFICATION>
             *     [1..1] NUMERICAL-VALUE-SPECIFICATION  ICT:--  [4:NUMERICAL-VALUE-specification]
             *   
             *   <RECORD-VALUE-SPECIFICATION>
             *     [1..1] RECORD-VALUE-SPECIFICATION  ICT:--  [5:RECORD_VALUE_specification]
             *   
             *   <REFERENCE-VALUE-SPECIFICATION>
             *     [1..1] REFERENCE-VALUE-SPECIFICATION  ICT:--  [0:--]
             *   
             *   <TEXT-VALUE-SPECIFICATION>
             *     [1..1] TEXT-VALUE-SPECIFICATION  ICT:--  [4:TEXT-VALUE-specification]
             * </APPL-INIT-VALUE>
             */
            {
                // Reads the raw field through the static accessor rather than the descriptor,
                // which may load it through the state manager. A null value writes no element at
                // all, and ReadFromXml treats a missing element as a cleared value.
                if (OpenAccessEnhancedGetapplInitValue(this) != null)
                {
                    writer.WriteStartElement("APPL-INIT-VALUE");
                    // The child tag is chosen by the runtime type of the stored value, the reverse
                    // of the switch in ReadFromXml. Each test calls the accessor again, so the
                    // state manager check runs once per test.
                    if (OpenAccessEnhancedGetapplInitValue(this) is ApplicationValueSpecification)
                    {
                        writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is ArrayValueSpecification)
                    {
                        writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is ConstantReference)
                    {
                        writer.WriteStartElement("CONSTANT-REFERENCE");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is NumericalValueSpecification)
                    {
                        writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is RecordValueSpecification)
                    {
                        writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is ReferenceValueSpecification)
                    {
                        writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetapplInitValue(this) is TextValueSpecification)
                    {
                        writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                    }
                    ((ARObject)OpenAccessEnhancedGetapplInitValue(this)).WriteToXml(writer);
                    // The first end call closes the kind element opened by the type test, and the
                    // second closes APPL-INIT-VALUE.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }

            {
                // Same write pattern for the implementation value, emitted after APPL-INIT-VALUE
                // so that ReadFromXml meets the two in the order it tests them.
                if (OpenAccessEnhancedGetimplInitValue(this) != null)
                {
                    writer.WriteStartElement("IMPL-INIT-VALUE");
                    // Tag selection by runtime type, as for APPL-INIT-VALUE.
                    if (OpenAccessEnhancedGetimplInitValue(this) is ApplicationValueSpecification)
                    {
                        writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is ArrayValueSpecification)
                    {
                        writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is ConstantReference)
                    {
                        writer.WriteStartElement("CONSTANT-REFERENCE");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is NumericalValueSpecification)
                    {
                        writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is RecordValueSpecification)
                    {
                        writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is ReferenceValueSpecification)
                    {
                        writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                    }
                    else if (OpenAccessEnhancedGetimplInitValue(this) is TextValueSpecification)
                    {
                        writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                    }
                    ((ARObject)OpenAccessEnhancedGetimplInitValue(this)).WriteToXml(writer);
                    // Closes the kind element, then IMPL-INIT-VALUE.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
            // The reference is written only if it exists.
            if (OpenAccessEnhancedGetinitializedParameterRef(this) != null)
            {
                // The reference must also carry a non-empty export path. A reference whose path is
                // null or empty is left out, so the output can lack INITIALIZED-PARAMETER-REF even
                // when the field is set.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetinitializedParameterRef(this).ReferenceState.ExportInformation.Path))
                {
                    // Written under INITIALIZED-PARAMETER-REF, the same name ReadFromXml tests
                    // for.
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetinitializedParameterRef(this),
                        "INITIALIZED-PARAMETER-REF");
                }
            }
        }

        /// <summary>
        /// Descriptor cache for ApplInitValue, null until the property getter first runs. It is not
        /// among the three fields registered with OpenAccess in the static constructor.
        /// </summary>
        private ApplInitValueDescriptor applInitValueDescriptor;
        /// <summary>
        /// Descriptor cache for ImplInitValue, following the same lazy rule.
        /// </summary>
        private ImplInitValueDescriptor implInitValueDescriptor;
        
        /// <summary>
        /// Proxy with abstraction level independent setter and getter methods
        /// </summary>
        public IConstantValueHelper GetImplInitValueProxy()
        {
            // A new helper is created on every call, wrapping the cached ImplInitValue descriptor.
            // Helpers obtained at different times therefore act on the same descriptor and the
            // same stored value.
            return new ConstantValueHelper(ImplInitValue);
        }
        
        /// <summary>
        /// Proxy with abstraction level independent setter and getter methods
        /// </summary>
        public IConstantValueHelper GetApplInitValueProxy()
        {
            // Same as GetImplInitValueProxy, but over the cached ApplInitValue descriptor.
            return new ConstantValueHelper(ApplInitValue);
        }

        /// <summary>
        /// Persisted field in local slot 0. Outside the OpenAccess replace and provide callbacks it
        /// is accessed through the static accessors, so the state manager sees reads and writes.
        /// </summary>
        private ValueSpecification applInitValue;
        /// <summary>
        /// Persisted field in local slot 1, accessed under the same rule as applInitValue.
        /// </summary>
        private ValueSpecification implInitValue;

        /// <summary>
        /// Descriptor for the ApplInitValue slot, typed as IValueSpecification outward and
        /// ValueSpecification inside. Besides the base Value and Clear behavior used by
        /// ReadFromXml, it creates a new value of any of seven concrete kinds, each gated by its
        /// own check.
        /// </summary>
        internal class ApplInitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, CalibrationParameterValueDescriptors.IApplInitValueDescriptor
        {
            public ApplInitValueDescriptor(string propertyName, BaseElement owner,
                Func<BaseElement, ValueSpecification> fieldGetter,
                Action<BaseElement, ValueSpecification> fieldSetter,
                ApplInitValueChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                // Copies each kind's compiled check out of the checks object once. The checks
                // getters compile on every read, so this snapshot avoids recompiling per call and
                // fixes the checks for this descriptor's lifetime.
                this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            /// <summary>
            /// Collects extra creation checks as expression trees, one per kind, before they are
            /// compiled. It extends the base Checks type, and the same object also goes to the base
            /// descriptor constructor.
            /// </summary>
            internal class ApplInitValueChecks : Checks
            {
                /// <summary>
                /// Merges a custom check with the current one for this kind through
                /// CombineWithoutParam. It must run before the checks object reaches the descriptor
                /// constructor, which compiles and stores the result.
                /// </summary>
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
                }
                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
                }
                /// <summary>
                /// Null until an Add method sets it, since fields start null. The property below
                /// compiles whatever has been combined so far each time it is read.
                /// </summary>
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
                {
                    // A new delegate is compiled on every read, which is why the descriptor reads
                    // each property once and keeps the result.
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewApplicationValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewArrayValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewConstantReference); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewNumericalValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewRecordValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewReferenceValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewTextValueSpecification); }
                }
            }

            /// <summary>
            /// Lists the seven kinds that can be created in this slot, each as an interface type
            /// paired with its creator and its check method. Because this is an iterator, each
            /// enumeration builds fresh CreationDelegate objects.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes 
            {
                get 
                {
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// Throwing form of the Try method: the check result goes to
            /// EvaluateResultForException, and the created value is returned. The Try form returns
            /// the ElementCheckResult to the caller instead.
            /// </summary>
            public IApplicationValueSpecification SetNewApplicationValueSpecification()
            {
                IApplicationValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewApplicationValueSpecification(out value) );
                return value;
            }
            /// <summary>
            /// Delegates to TrySetNewGeneric with a factory and the stored compiled check. The
            /// factory's cast requires the descriptor owner to be a CalibrationParameterValue,
            /// which the class's getter ensures by passing this.
            /// </summary>
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
            {
                return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>( owner => new ApplicationValueSpecification( (CalibrationParameterValue)owner ), checkSetNewApplicationValueSpecification, out value );
            }
            /// <summary>
            /// Evaluates only the stored check for this kind, through CheckSetNewGeneric.
            /// CreateableTypes pairs this method with the creator.
            /// </summary>
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewApplicationValueSpecification);
            }
            /// <summary>
            /// Compiled check for this kind, set once in the constructor and shared by the Try and
            /// Check methods.
            /// </summary>
            Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
            /// <summary>
            /// Same throwing, Try and Check triple, for ArrayValueSpecification.
            /// </summary>
            public IArrayValueSpecification SetNewArrayValueSpecification()
            {
                IArrayValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewArrayValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
            {
                return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>( owner => new ArrayValueSpecification( (CalibrationParameterValue)owner ), checkSetNewArrayValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewArrayValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
            /// <summary>
            /// Same triple for ConstantReference. Its factory also passes this descriptor's owner.
            /// </summary>
            public IConstantReference SetNewConstantReference()
            {
                IConstantReference value; 
                BaseElement.EvaluateResultForException( this.TrySetNewConstantReference(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
            {
                return this.TrySetNewGeneric<ConstantReference, IConstantReference>( owner => new ConstantReference( (CalibrationParameterValue)owner ), checkSetNewConstantReference, out value );
            }
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return this.CheckSetNewGeneric(checkSetNewConstantReference);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
            /// <summary>
            /// Same triple for NumericalValueSpecification.
            /// </summary>
            public INumericalValueSpecification SetNewNumericalValueSpecification()
            {
                INumericalValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewNumericalValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
            {
                return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>( owner => new NumericalValueSpecification( (CalibrationParameterValue)owner ), checkSetNewNumericalValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewNumericalValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
            /// <summary>
            /// Same triple for RecordValueSpecification.
            /// </summary>
            public IRecordValueSpecification SetNewRecordValueSpecification()
            {
                IRecordValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewRecordValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
            {
                return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>( owner => new RecordValueSpecification( (CalibrationParameterValue)owner ), checkSetNewRecordValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewRecordValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
            /// <summary>
            /// Same triple for ReferenceValueSpecification.
            /// </summary>
            public IReferenceValueSpecification SetNewReferenceValueSpecification()
            {
                IReferenceValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewReferenceValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
            {
                return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>( owner => new ReferenceValueSpecification( (CalibrationParameterValue)owner ), checkSetNewReferenceValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewReferenceValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
            /// <summary>
            /// Same triple for TextValueSpecification.
            /// </summary>
            public ITextValueSpecification SetNewTextValueSpecification()
            {
                ITextValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewTextValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
            {
                return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>( owner => new TextValueSpecification( (CalibrationParameterValue)owner ), checkSetNewTextValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewTextValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
        }

        /// <summary>
        /// Same structure as ApplInitValueDescriptor, bound to the ImplInitValue slot. Values it
        /// creates are also owned by the CalibrationParameterValue itself, through the owner cast
        /// in each factory.
        /// </summary>
        internal class ImplInitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, CalibrationParameterValueDescriptors.IImplInitValueDescriptor
        {
            public ImplInitValueDescriptor(string propertyName, BaseElement owner,
                Func<BaseElement, ValueSpecification> fieldGetter,
                Action<BaseElement, ValueSpecification> fieldSetter,
                ImplInitValueChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                // Snapshots the seven compiled checks, as the ApplInitValue descriptor does.
                // Checks added to the checks object later do not reach this instance.
                this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
                this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
                this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
                this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
                this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
                this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
                this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
            }

            /// <summary>
            /// Separate checks type for the implementation slot, so custom checks for one slot
            /// never merge into the other.
            /// </summary>
            internal class ImplInitValueChecks : Checks
            {
                /// <summary>
                /// Combines a custom check into the current expression for this kind. Only checks
                /// added before the descriptor is constructed take effect.
                /// </summary>
                internal void AddCheckSetNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewApplicationValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewArrayValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(checkSetNewConstantReference, customCheckSetNew);
                }
                internal void AddCheckSetNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewNumericalValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewRecordValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewReferenceValueSpecification, customCheckSetNew);
                }
                internal void AddCheckSetNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(checkSetNewTextValueSpecification, customCheckSetNew);
                }
                /// <summary>
                /// Null until an Add method sets it. Each read of the property below compiles the
                /// current expression anew.
                /// </summary>
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewApplicationValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewArrayValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewConstantReference); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewNumericalValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewRecordValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewReferenceValueSpecification); }
                }
                Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;
                internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewTextValueSpecification); }
                }
            }

            /// <summary>
            /// Offers the same seven kinds as the ApplInitValue descriptor, each bound to this
            /// descriptor's own creators and checks.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes 
            {
                get 
                {
                    yield return new CreationDelegate(typeof(IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);
                    yield return new CreationDelegate(typeof(IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);
                    yield return new CreationDelegate(typeof(IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);
                    yield return new CreationDelegate(typeof(INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);
                    yield return new CreationDelegate(typeof(IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);
                    yield return new CreationDelegate(typeof(IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);
                    yield return new CreationDelegate(typeof(ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
                }
            }

            /// <summary>
            /// Throwing wrapper around the Try form for the implementation slot.
            /// </summary>
            public IApplicationValueSpecification SetNewApplicationValueSpecification()
            {
                IApplicationValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewApplicationValueSpecification(out value) );
                return value;
            }
            /// <summary>
            /// Factory plus stored check handed to TrySetNewGeneric. The owner must be a
            /// CalibrationParameterValue for the cast to succeed.
            /// </summary>
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
            {
                return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>( owner => new ApplicationValueSpecification( (CalibrationParameterValue)owner ), checkSetNewApplicationValueSpecification, out value );
            }
            /// <summary>
            /// Evaluates only the stored check, through CheckSetNewGeneric.
            /// </summary>
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewApplicationValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;
            /// <summary>
            /// Same triple for ArrayValueSpecification in the implementation slot.
            /// </summary>
            public IArrayValueSpecification SetNewArrayValueSpecification()
            {
                IArrayValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewArrayValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
            {
                return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>( owner => new ArrayValueSpecification( (CalibrationParameterValue)owner ), checkSetNewArrayValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewArrayValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;
            /// <summary>
            /// Same triple for ConstantReference in the implementation slot.
            /// </summary>
            public IConstantReference SetNewConstantReference()
            {
                IConstantReference value; 
                BaseElement.EvaluateResultForException( this.TrySetNewConstantReference(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
            {
                return this.TrySetNewGeneric<ConstantReference, IConstantReference>( owner => new ConstantReference( (CalibrationParameterValue)owner ), checkSetNewConstantReference, out value );
            }
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return this.CheckSetNewGeneric(checkSetNewConstantReference);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;
            /// <summary>
            /// Same triple for NumericalValueSpecification in the implementation slot.
            /// </summary>
            public INumericalValueSpecification SetNewNumericalValueSpecification()
            {
                INumericalValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewNumericalValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
            {
                return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>( owner => new NumericalValueSpecification( (CalibrationParameterValue)owner ), checkSetNewNumericalValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewNumericalValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;
            /// <summary>
            /// Same triple for RecordValueSpecification in the implementation slot.
            /// </summary>
            public IRecordValueSpecification SetNewRecordValueSpecification()
            {
                IRecordValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewRecordValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
            {
                return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>( owner => new RecordValueSpecification( (CalibrationParameterValue)owner ), checkSetNewRecordValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewRecordValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;
            /// <summary>
            /// Same triple for ReferenceValueSpecification in the implementation slot.
            /// </summary>
            public IReferenceValueSpecification SetNewReferenceValueSpecification()
            {
                IReferenceValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewReferenceValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
            {
                return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>( owner => new ReferenceValueSpecification( (CalibrationParameterValue)owner ), checkSetNewReferenceValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewReferenceValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;
            /// <summary>
            /// Same triple for TextValueSpecification in the implementation slot.
            /// </summary>
            public ITextValueSpecification SetNewTextValueSpecification()
            {
                ITextValueSpecification value; 
                BaseElement.EvaluateResultForException( this.TrySetNewTextValueSpecification(out value) );
                return value;
            }
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
            {
                return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>( owner => new TextValueSpecification( (CalibrationParameterValue)owner ), checkSetNewTextValueSpecification, out value );
            }
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return this.CheckSetNewGeneric(checkSetNewTextValueSpecification);
            }
            Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
        }
            /// <summary>
            /// InitializedParameterRef (aggregated by CalibrationParameterValue)
            /// </summary>
            private IORPropertyDescriptor<IFlatInstanceDescriptor> initializedParameterRefDescriptor;
            /// <summary>
            /// InitializedParameterRef (aggregated by CalibrationParameterValue)
            /// </summary>
            private ObjectReference initializedParameterRef;

        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases, set in the static
        /// constructor. It is added to each local slot (0, 1, 2) to get the absolute field number
        /// the state manager works with.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of fields this class adds, 3, equal to the length of the registered fields array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// With a state manager attached and the field not yet loaded, the state manager supplies
        /// the value and receives the current field value. If the field is loaded, or no state
        /// manager exists, the private field is returned directly. Example: with an inherited count
        /// of 5, this reads absolute field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ValueSpecification OpenAccessEnhancedGetapplInitValue(CalibrationParameterValue owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                {
                    return (ValueSpecification)stateManager.GetObjectField(owner, index, owner.applInitValue);
                }
            }
            return owner.applInitValue;
        }
        
        /// <summary>
        /// With a state manager, the change goes to SetObjectField along with the old and new
        /// values, and the method returns without assigning the field itself. Without one, as for
        /// an object not yet attached, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetapplInitValue(CalibrationParameterValue owner, ValueSpecification value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applInitValue, value);
                return;
            }
            owner.applInitValue = value;
        }
        
        /// <summary>
        /// Same lazy read as for applInitValue, at local slot 1. With 5 inherited fields, that is
        /// absolute field 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ValueSpecification OpenAccessEnhancedGetimplInitValue(CalibrationParameterValue owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                {
                    return (ValueSpecification)stateManager.GetObjectField(owner, index, owner.implInitValue);
                }
            }
            return owner.implInitValue;
        }
        
        /// <summary>
        /// Same write routing as for applInitValue, at local slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplInitValue(CalibrationParameterValue owner, ValueSpecification value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.implInitValue, value);
                return;
            }
            owner.implInitValue = value;
        }
        
        /// <summary>
        /// Same lazy read at local slot 2, returning the stored ObjectReference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetinitializedParameterRef(CalibrationParameterValue owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                {
                    return (ObjectReference)stateManager.GetObjectField(owner, index, owner.initializedParameterRef);
                }
            }
            return owner.initializedParameterRef;
        }
        
        /// <summary>
        /// Same write routing at local slot 2, for the reference field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinitializedParameterRef(CalibrationParameterValue owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.initializedParameterRef, value);
                return;
            }
            owner.initializedParameterRef = value;
        }
        
        /// <summary>
        /// Called with an absolute field number, which subtracting the inherited count maps to a
        /// local slot. Example: with 5 inherited fields, 6 becomes slot 1 and implInitValue is
        /// replaced from the state manager, while 3 becomes -2 and goes to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    applInitValue = (ValueSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    implInitValue = (ValueSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    initializedParameterRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Reverse direction: hands the current value of the numbered field to the state manager.
        /// It uses the same slot mapping and base fallback as OpenAccessEnhancedReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, applInitValue);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, implInitValue);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, initializedParameterRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory registered with OpenAccess in the static constructor. It uses the ORM-only
        /// parameterless constructor, so no owner is set here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CalibrationParameterValue();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CalibrationParameterValue()
        {
            // Registers the class with the OpenAccess registry. The fields array order must match
            // the slots used by the accessors and switches: index 0 is applInitValue, 1 is
            // implInitValue, 2 is initializedParameterRef.
            OpenAccessEnhancedSlotCount = 3;
            // This class's slots start right after ARObject's managed fields, so ARObject's count
            // must be final when this runs.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Fields are looked up by name through reflection. Renaming a private field without
            // updating its string makes GetField return null here.
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CalibrationParameterValue).GetField("applInitValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ApplInitValue");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CalibrationParameterValue).GetField("implInitValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplInitValue");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CalibrationParameterValue).GetField("initializedParameterRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "InitializedParameterRef");
            Type thisType = typeof(CalibrationParameterValue);
            Type enhanceableType = null;
            Type baseType = typeof(ARObject);
            // Passes the field table, the ARObject base type and the creation factory. The
            // registry can then build instances of this class without a public constructor.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(thisType, enhanceableType, fields, baseType, OpenAccessEnhancedCreateInstance);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields through this class: 3 plus the inherited count. A subclass
            // would take its own inherited count from this, the way the static constructor here
            // calls ARObject's method.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Creates an empty instance with the parameterless constructor and attaches the given
            // state manager before replacing flags. Later field access on the instance then goes
            // through that state manager.
            CalibrationParameterValue newInstance = new CalibrationParameterValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same construction as the overload that also receives an object id.
            CalibrationParameterValue newInstance = new CalibrationParameterValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Delegates to the base clone and casts the result to this type. No field of this
            // class is adjusted after cloning.
            CalibrationParameterValue clone = (CalibrationParameterValue)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
