namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System.Diagnostics;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

#if REPEATED_IN_OTHER_PIECE // SwDataDefPropsContent.DescriptorsSwAddrMethodToSwDataDependency.cs holds the attributes
    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 104)]
#endif
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        /// <summary>Reads AUTOSAR content from an XmlReader.</summary>
        /// <param name="reader">XmlReader.</param>
        /// <param name="header">Read header.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the shared header and leaves the reader on the first content
            // element. Each step below tests only the current element, so the steps must run in
            // the order the elements appear in the file; an element that shows up out of that
            // order is not picked up by its step.
            base.ReadFromXml(reader, header);

            // 0
            Annotations.Clear();

            // Annotations are cleared first, so a file with no ANNOTATIONS element leaves the list
            // empty rather than keeping entries from an earlier load.
            if (reader.IsStartElement("ANNOTATIONS", reader.NamespaceURI))
            {
                // An empty element with no attributes carries no children, so the step only moves
                // past it and the list stays empty.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Step from the wrapper start tag into its first child; MoveToContent skips
                    // whitespace and comments so that NodeType reflects a real node.
                    reader.Read();
                    reader.MoveToContent();
                    // Every child up to the wrapper's end tag becomes a new annotation, in file
                    // order.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        IAnnotation newElement = Annotations.AddNew();
                        ((ARObject)newElement).ReadFromXml(reader);
                        // Moves past the child just read, so the loop test sees the next sibling
                        // or the wrapper's end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Moves past the ANNOTATIONS end tag onto the next property element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // 1
            SwAddrMethodRef.Clear();

            // The out values receive the reference target and its destination type as written in
            // the file; they stay null if the element is absent.
            string swAddrMethodRefRef = null, swAddrMethodRefDest = null;
            // The reference was cleared just above, so an absent element leaves no reference from
            // an earlier load.
            if (reader.IsStartElement("SW-ADDR-METHOD-REF", reader.NamespaceURI))
            {
                // ReadObjectReferenceContent consumes the whole reference element, so no extra
                // skip follows.
                SwAddrMethodRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out swAddrMethodRefRef, out swAddrMethodRefDest),
                    swAddrMethodRefRef,
                    swAddrMethodRefDest);
            }

            // 2
            SwAlignment.Set(null);

            // Alignment was reset to null above; an empty element leaves it null.
            if (reader.IsStartElement("SW-ALIGNMENT", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The helper reads the element text and moves past the element.
                    SwAlignment.Set(XmlReaderHelper.ReadAlignmentType(reader));
                }
            }

            // 3
            BaseTypeRef.Clear();

            string baseTypeRefRef = null, baseTypeRefDest = null;
            // BaseTypeRef follows the same clear-then-set pattern as the other references.
            if (reader.IsStartElement("BASE-TYPE-REF", reader.NamespaceURI))
            {
                BaseTypeRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out baseTypeRefRef, out baseTypeRefDest),
                    baseTypeRefRef,
                    baseTypeRefDest);
            }

            // 4
            if (reader.IsStartElement("SW-BIT-REPRESENTATION", reader.NamespaceURI))
            {
                // An existing child object is reused and read into again, so the persistent
                // instance keeps its identity across reloads; a new one is created only when none
                // exists.
                ARObject newElement = (ARObject)SwBitRepresentation.Value ??
                                      (ARObject)SwBitRepresentation.SetNew();
                // The child reads its own content; the following skip moves past its end tag.
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwBitRepresentation.Value != null)
            {
                // The file omits the element, so a child object left from an earlier load is
                // removed.
                SwBitRepresentation.Clear();
            }

            // 5
            SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);

            // Calibration access starts as Undefined, which stays in place when the element is
            // absent or empty.
            if (reader.IsStartElement("SW-CALIBRATION-ACCESS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsString returns the text and moves the reader past the
                    // end tag. Only the three listed spellings are mapped, and the match is
                    // case-sensitive.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "NOT-ACCESSIBLE":
                            swCalibrationAccess = SwCalibrationAccessEnum.NotAccessible;
                            break;
                        case "READ-ONLY":
                            swCalibrationAccess = SwCalibrationAccessEnum.ReadOnly;
                            break;
                        case "READ-WRITE":
                            swCalibrationAccess = SwCalibrationAccessEnum.ReadWrite;
                            break;
                        default:
                            // Any other text stops a debug build; in a release build the value
                            // falls back to Undefined.
                            Debug.Assert(false, "Unknown enum value");
                            SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);
                            break;
                    }
                }
            }

            // 6
            if (reader.IsStartElement("SW-VALUE-BLOCK-SIZE", reader.NamespaceURI))
            {
                // SwValueBlockSize reuses its existing child object or creates one, the same way
                // as SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwValueBlockSize.Value ??
                                      (ARObject)SwValueBlockSize.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwValueBlockSize.Value != null)
            {
                SwValueBlockSize.Clear();
            }

            // 7
            if (reader.IsStartElement("SW-CALPRM-AXIS-SET", reader.NamespaceURI))
            {
                // SwCalprmAxisSet reuses its existing child object or creates one, the same way as
                // SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwCalprmAxisSet.Value ??
                                      (ARObject)SwCalprmAxisSet.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwCalprmAxisSet.Value != null)
            {
                SwCalprmAxisSet.Clear();
            }

            // 8
            if (reader.IsStartElement("SW-TEXT-PROPS", reader.NamespaceURI))
            {
                // SwTextProps reuses its existing child object or creates one, the same way as
                // SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwTextProps.Value ??
                                      (ARObject)SwTextProps.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwTextProps.Value != null)
            {
                SwTextProps.Clear();
            }

            // 9
            SwComparisonVariables.Clear();

            // Comparison variables are rebuilt from scratch on every load, since the list was
            // cleared above.
            if (reader.IsStartElement("SW-COMPARISON-VARIABLES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        // Each AUTOSAR-VARIABLE child gets its own new list entry that holds only
                        // the variable object.
                        if (reader.IsStartElement("AUTOSAR-VARIABLE", reader.NamespaceURI))
                        {
                            ARObject newElement = (ARObject)SwComparisonVariables.AddNew().AutosarVariable.SetNew();
                            newElement.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                        }

                        // This test is a separate if, not an else, so a reference that directly
                        // follows a variable is read in the same pass.
                        if (reader.IsStartElement("MC-DATA-INSTANCE-VAR-REF", reader.NamespaceURI))
                        {
                            string mcDataInstanceVarRefRef = null, mcDataInstanceVarRefDest = null;
                            // Each MC-DATA-INSTANCE-VAR-REF child also gets its own new entry,
                            // which holds only the reference. For example, two variables followed
                            // by one reference give three entries, in file order.
                            SwComparisonVariables.AddNew().McDataInstanceVarRef.Set(
                                XmlReaderHelper.ReadObjectReferenceContent(
                                    reader, out mcDataInstanceVarRefRef, out mcDataInstanceVarRefDest),
                                mcDataInstanceVarRefRef,
                                mcDataInstanceVarRefDest);
                        }
                        else if (reader.NodeType != System.Xml.XmlNodeType.EndElement &&
                                 !reader.IsStartElement("AUTOSAR-VARIABLE", reader.NamespaceURI))
                        {
                            // Any other child is passed over so the loop keeps moving.
                            reader.Skip();
                            reader.MoveToContent();
                        }
                    }

                    // Moves past the SW-COMPARISON-VARIABLES end tag.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // 10
            CompuMethodRef.Clear();

            string compuMethodRefRef = null, compuMethodRefDest = null;
            // CompuMethodRef follows the same clear-then-set pattern as the other references.
            if (reader.IsStartElement("COMPU-METHOD-REF", reader.NamespaceURI))
            {
                CompuMethodRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out compuMethodRefRef, out compuMethodRefDest),
                    compuMethodRefRef,
                    compuMethodRefDest);
            }

            // 11
            DataConstrRef.Clear();

            string dataConstrRefRef = null, dataConstrRefDest = null;
            // DataConstrRef follows the same clear-then-set pattern as the other references.
            if (reader.IsStartElement("DATA-CONSTR-REF", reader.NamespaceURI))
            {
                DataConstrRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out dataConstrRefRef, out dataConstrRefDest),
                    dataConstrRefRef,
                    dataConstrRefDest);
            }

            // 12
            if (reader.IsStartElement("SW-DATA-DEPENDENCY", reader.NamespaceURI))
            {
                // SwDataDependency reuses its existing child object or creates one, the same way
                // as SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwDataDependency.Value ??
                                      (ARObject)SwDataDependency.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwDataDependency.Value != null)
            {
                SwDataDependency.Clear();
            }

            // 13
            DisplayFormat.Set(null);

            // The display format is kept as raw text; it is not parsed here.
            if (reader.IsStartElement("DISPLAY-FORMAT", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    DisplayFormat.Set(reader.ReadElementContentAsString());
                }
            }

            // 14
            ImplementationDataTypeRef.Clear();

            string implementationDataTypeRefRef = null, implementationDataTypeRefDest = null;
            // ImplementationDataTypeRef follows the same clear-then-set pattern as the other
            // references.
            if (reader.IsStartElement("IMPLEMENTATION-DATA-TYPE-REF", reader.NamespaceURI))
            {
                ImplementationDataTypeRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(
                        reader, out implementationDataTypeRefRef, out implementationDataTypeRefDest),
                    implementationDataTypeRefRef,
                    implementationDataTypeRefDest);
            }

            // 15
            if (reader.IsStartElement("SW-HOST-VARIABLE", reader.NamespaceURI))
            {
                // SwHostVariable reuses its existing child object or creates one, the same way as
                // SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwHostVariable.Value ??
                                      (ARObject)SwHostVariable.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwHostVariable.Value != null)
            {
                SwHostVariable.Clear();
            }

            // 16
            SwImplPolicy.Set(SwImplPolicyEnum.Undefined);

            // The implementation policy starts as Undefined and maps only the five listed
            // spellings, matched case-sensitively.
            if (reader.IsStartElement("SW-IMPL-POLICY", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    switch (reader.ReadElementContentAsString())
                    {
                        case "CONST":
                            swImplPolicy = SwImplPolicyEnum.Const;
                            break;
                        case "FIXED":
                            swImplPolicy = SwImplPolicyEnum.Fixed;
                            break;
                        case "MEASUREMENT-POINT":
                            swImplPolicy = SwImplPolicyEnum.MeasurementPoint;
                            break;
                        case "QUEUED":
                            swImplPolicy = SwImplPolicyEnum.Queued;
                            break;
                        case "STANDARD":
                            swImplPolicy = SwImplPolicyEnum.Standard;
                            break;
                        default:
                            // Any other text stops a debug build; in a release build the value
                            // falls back to Undefined.
                            Debug.Assert(false, "Unknown enum value");
                            SwImplPolicy.Set(SwImplPolicyEnum.Undefined);
                            break;
                    }
                }
            }

            // 17
            AdditionalNativeTypeQualifier.Set(null);

            if (reader.IsStartElement("ADDITIONAL-NATIVE-TYPE-QUALIFIER", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The qualifier is stored as raw text.
                    AdditionalNativeTypeQualifier.Set(reader.ReadElementContentAsString());
                }
            }

            // 18
            SwIntendedResolution.Set(null);

            if (reader.IsStartElement("SW-INTENDED-RESOLUTION", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The resolution is parsed by the project helper rather than by XmlConvert.
                    SwIntendedResolution.Set(XmlReaderHelper.ReadCustomDouble(reader));
                }
            }

            // 19
            SwInterpolationMethod.Set(null);

            if (reader.IsStartElement("SW-INTERPOLATION-METHOD", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The interpolation method is stored as raw text.
                    SwInterpolationMethod.Set(reader.ReadElementContentAsString());
                }
            }

            // 20
            if (reader.IsStartElement("INVALID-VALUE", reader.NamespaceURI))
            {
                // INVALID-VALUE is not cleared up front; this way a surviving value object of the
                // right kind can be reused.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    // An empty INVALID-VALUE wrapper counts as "no invalid value", so any old
                    // value is removed.
                    if (InvalidValue.Value != null)
                    {
                        InvalidValue.Clear();
                    }
                }
                else
                {
                    // Step inside the wrapper; the single child's element name decides which kind
                    // of value specification is built.
                    reader.Read();
                    reader.MoveToContent();
                    switch (reader.LocalName)
                    {
                        case "APPLICATION-VALUE-SPECIFICATION":
                            // InvalidValue holds one polymorphic value. An existing object of a
                            // different specification type is deleted from the model before a new
                            // one of the right type is created; one of the same type is reused.
                            // Every case below follows this pattern.
                            ARObject applicationValueSpecification = (ARObject)InvalidValue.Value;
                            if (applicationValueSpecification != null &&
                                !(applicationValueSpecification is ApplicationValueSpecification))
                            {
                                applicationValueSpecification.Delete();
                                applicationValueSpecification = null;
                            }

                            if (applicationValueSpecification == null)
                            {
                                applicationValueSpecification =
                                    (ARObject)InvalidValue.SetNewApplicationValueSpecification();
                            }

                            // The child reads its own content; the skip moves past the child's end
                            // tag.
                            applicationValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "ARRAY-VALUE-SPECIFICATION":
                            ARObject arrayValueSpecification = (ARObject)InvalidValue.Value;
                            if (arrayValueSpecification != null &&
                                !(arrayValueSpecification is ArrayValueSpecification))
                            {
                                arrayValueSpecification.Delete();
                                arrayValueSpecification = null;
                            }

                            if (arrayValueSpecification == null)
                            {
                                arrayValueSpecification = (ARObject)InvalidValue.SetNewArrayValueSpecification();
                            }

                            arrayValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "CONSTANT-REFERENCE":
                            ARObject constantReference = (ARObject)InvalidValue.Value;
                            if (constantReference != null && !(constantReference is ConstantReference))
                            {
                                constantReference.Delete();
                                constantReference = null;
                            }

                            if (constantReference == null)
                            {
                                constantReference = (ARObject)InvalidValue.SetNewConstantReference();
                            }

                            constantReference.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "NUMERICAL-VALUE-SPECIFICATION":
                            ARObject numericalValueSpecification = (ARObject)InvalidValue.Value;
                            if (numericalValueSpecification != null &&
                                !(numericalValueSpecification is NumericalValueSpecification))
                            {
                                numericalValueSpecification.Delete();
                                numericalValueSpecification = null;
                            }

                            if (numericalValueSpecification == null)
                            {
                                numericalValueSpecification =
                                    (ARObject)InvalidValue.SetNewNumericalValueSpecification();
                            }

                            numericalValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "RECORD-VALUE-SPECIFICATION":
                            ARObject recordValueSpecification = (ARObject)InvalidValue.Value;
                            if (recordValueSpecification != null &&
                                !(recordValueSpecification is RecordValueSpecification))
                            {
                                recordValueSpecification.Delete();
                                recordValueSpecification = null;
                            }

                            if (recordValueSpecification == null)
                            {
                                recordValueSpecification = (ARObject)InvalidValue.SetNewRecordValueSpecification();
                            }

                            recordValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "REFERENCE-VALUE-SPECIFICATION":
                            ARObject referenceValueSpecification = (ARObject)InvalidValue.Value;
                            if (referenceValueSpecification != null &&
                                !(referenceValueSpecification is ReferenceValueSpecification))
                            {
                                referenceValueSpecification.Delete();
                                referenceValueSpecification = null;
                            }

                            if (referenceValueSpecification == null)
                            {
                                referenceValueSpecification =
                                    (ARObject)InvalidValue.SetNewReferenceValueSpecification();
                            }

                            referenceValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        case "TEXT-VALUE-SPECIFICATION":
                            ARObject textValueSpecification = (ARObject)InvalidValue.Value;
                            if (textValueSpecification != null &&
                                !(textValueSpecification is TextValueSpecification))
                            {
                                textValueSpecification.Delete();
                                textValueSpecification = null;
                            }

                            if (textValueSpecification == null)
                            {
                                textValueSpecification = (ARObject)InvalidValue.SetNewTextValueSpecification();
                            }

                            textValueSpecification.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }

                    // Moves past the INVALID-VALUE end tag after its single child.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else if (InvalidValue.Value != null)
            {
                // The file has no INVALID-VALUE element, so a value from an earlier load is
                // removed.
                InvalidValue.Clear();
            }

            // 21
            McFunction.Set(null);

            // MC-FUNCTION is stored as raw text.
            if (reader.IsStartElement("MC-FUNCTION", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    McFunction.Set(reader.ReadElementContentAsString());
                }
            }

            // 22
            SwIsVirtual.Set(null);

            if (reader.IsStartElement("SW-IS-VIRTUAL", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsBoolean follows xsd:boolean, so it accepts "true",
                    // "false", "1" and "0"; any other text throws.
                    SwIsVirtual.Set(reader.ReadElementContentAsBoolean());
                }
            }

            // 23
            if (reader.IsStartElement("SW-POINTER-TARGET-PROPS", reader.NamespaceURI))
            {
                // SwPointerTargetProps reuses its existing child object or creates one, the same
                // way as SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwPointerTargetProps.Value ??
                                      (ARObject)SwPointerTargetProps.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwPointerTargetProps.Value != null)
            {
                SwPointerTargetProps.Clear();
            }

            // 24
            SwRecordLayoutRef.Clear();

            string swRecordLayoutRefRef = null, swRecordLayoutRefDest = null;
            // SwRecordLayoutRef follows the same clear-then-set pattern as the other references.
            if (reader.IsStartElement("SW-RECORD-LAYOUT-REF", reader.NamespaceURI))
            {
                SwRecordLayoutRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out swRecordLayoutRefRef, out swRecordLayoutRefDest),
                    swRecordLayoutRefRef,
                    swRecordLayoutRefDest);
            }

            // 25
            if (reader.IsStartElement("SW-REFRESH-TIMING", reader.NamespaceURI))
            {
                // SwRefreshTiming reuses its existing child object or creates one, the same way as
                // SW-BIT-REPRESENTATION.
                ARObject newElement = (ARObject)SwRefreshTiming.Value ??
                                      (ARObject)SwRefreshTiming.SetNew();
                newElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwRefreshTiming.Value != null)
            {
                SwRefreshTiming.Clear();
            }

            // 26
            UnitRef.Clear();

            string unitRefRef = null, unitRefDest = null;
            // UnitRef follows the same clear-then-set pattern as the other references.
            if (reader.IsStartElement("UNIT-REF", reader.NamespaceURI))
            {
                UnitRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(reader, out unitRefRef, out unitRefDest),
                    unitRefRef,
                    unitRefDest);
            }

            // 27
            ValueAxisDataTypeRef.Clear();

            string valueAxisDataTypeRefRef = null, valueAxisDataTypeRefDest = null;
            // This is the last property; the reader is left on whatever follows it, for the caller
            // to handle.
            if (reader.IsStartElement("VALUE-AXIS-DATA-TYPE-REF", reader.NamespaceURI))
            {
                ValueAxisDataTypeRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(
                        reader, out valueAxisDataTypeRefRef, out valueAxisDataTypeRefDest),
                    valueAxisDataTypeRefRef,
                    valueAxisDataTypeRefDest);
            }
        }
    }
}
