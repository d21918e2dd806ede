/*
 * Fills an existing SwDataDefPropsContent from one XML element by looking up each known child
 * element in a fixed order and mapping it onto the matching property. The reads take a few shapes.
 * Plain text, doubles and booleans are set directly. Enum texts are matched against fixed strings.
 * References are read with their instance, mode, OID and short-name details. Contained objects are
 * created only when missing and then read themselves, and lists are filled by position. The
 * clearNonSplits flag picks replace mode, where a missing element resets its property, or merge
 * mode, where it leaves the current value alone. The atElement counter goes by reference through
 * the base read and every nested read, so numbering continues across the whole tree.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.DataDefProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  public abstract partial class SwDataDefPropsContent
  {
    /// <summary>
    /// Initialise the object instance from its XML representation.
    /// </summary>
    /// <param name="node">
    /// The XML representation of the object.
    /// </param>
    /// <param name="atElement">
    /// Indicate the current element index for continuous element numbering.
    /// </param>
    /// <param name="protocol">
    /// The XML read protocol instance.
    /// </param>
    /// <param name="clearNonSplits">
    /// Indicate, whether to clear non-split properties (mainly of contained objectes,
    /// lists and splits).
    /// </param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // Lets the base class read its part of the same element first, with the same counter and
      // mode, so the numbering of this object's nested elements continues after the inherited
      // ones.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      // index holds the list position for both list reads below. Starting at 0 matters when
      // SW-VALUE-BLOCK-SIZE-MULTS is absent: in replace mode the trimming loop then deletes every
      // entry of that list.
      int index = 0;
      XAttribute att;
      // The two interpolation-method attributes are read here from the node itself. If a
      // SW-INTERPOLATION-METHOD child exists further down, its own attributes are read into the
      // same two properties afterwards and take their place.
      if ((att = node.Attribute("BLUEPRINT-VALUE")) is object)
      {
        SwInterpolationMethodBlueprintValue.Set((string)att);
      }
      else if (clearNonSplits)
      {
        SwInterpolationMethodBlueprintValue.Set(null);
      }

      if ((att = node.Attribute("NAME-PATTERN")) is object)
      {
        SwInterpolationMethodNamePattern.Set((string)att);
      }
      else if (clearNonSplits)
      {
        SwInterpolationMethodNamePattern.Set(null);
      }

      XElement child;
      if ((child = node.Element(node.Name.Namespace + "DISPLAY-PRESENTATION")) is object)
      {
        // Only the two listed texts change the property. Any other text falls through the switch
        // and leaves the current value, even in replace mode.
        switch (child.Value)
        {
          case "PRESENTATION-CONTINUOUS":
            {
              DisplayPresentation.Set(DisplayPresentationEnum.PRESENTATION_CONTINUOUS);
              break;
            }
          case "PRESENTATION-DISCRETE":
            {
              DisplayPresentation.Set(DisplayPresentationEnum.PRESENTATION_DISCRETE);
              break;
            }
        }
      }
      else if (clearNonSplits)
      {
        // The enum member None, not null, marks an unset presentation.
        DisplayPresentation.Set(DisplayPresentationEnum.None);
      }

      if ((child = node.Element(node.Name.Namespace + "STEP-SIZE")) is object)
      {
        // The element text is parsed by XmlReaderHelper.ReadCustomDouble, which also receives this
        // object.
        StepSize.Set(XmlReaderHelper.ReadCustomDouble(child, this));
      }
      else if (clearNonSplits)
      {
        StepSize.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "SW-VALUE-BLOCK-SIZE-MULTS")) is object)
      {
        // Replace mode rewrites from position 0, and merge mode appends after the existing
        // entries. Example: the list holds 3 entries and the XML has 2 items. In merge mode index
        // starts at 3, both items are appended, and Count becomes 5. In replace mode entries 0 and
        // 1 are overwritten and the trim below deletes the third.
        index = clearNonSplits ? 0 : SwValueBlockSizeMults.Count;
        // Only NUMERICAL-VALUE-VARIATION-POINT children are taken. Other child names are skipped
        // and do not advance the position.
        foreach (XElement item in child.Elements(child.Name.Namespace + "NUMERICAL-VALUE-VARIATION-POINT"))
        {
          // A position equal to Count has no entry yet, so one is appended. Otherwise the entry
          // already at that position is kept as the same object and re-read from the item.
          if (SwValueBlockSizeMults.Count == index)
          {
            // The new entry is read with clearNonSplits true, so it holds only what the item gives
            // it.
            var element = (INumericalValueVariationPoint)SwValueBlockSizeMults.AddNew(false);
            ((ARObject)element).ReadFromXml(item, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)SwValueBlockSizeMults.ElementAt((index))).ReadFromXml(item, ref atElement, protocol, true);
          }

          index++;
        }
      }

      // Deletes from the end until only the entries read remain. Count is re-read on each pass, so
      // the loop ends only if Delete removes the entry from the list.
      while (clearNonSplits && SwValueBlockSizeMults.Count > index)
      {
        ((IBaseElement)SwValueBlockSizeMults.Last()).Delete();
      }

      // Resets the position so the annotation list starts from its own beginning, not from where
      // the previous list ended.
      index = 0;
      if ((child = node.Element(node.Name.Namespace + "ANNOTATIONS")) is object)
      {
        index = clearNonSplits ? 0 : Annotations.Count;
        // As with the list above, only ANNOTATION children are read, matched to entries by
        // position.
        foreach (XElement item in child.Elements(child.Name.Namespace + "ANNOTATION"))
        {
          if (Annotations.Count == index)
          {
            var element = (IAnnotation)Annotations.AddNew(false);
            ((ARObject)element).ReadFromXml(item, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)Annotations.ElementAt((index))).ReadFromXml(item, ref atElement, protocol, true);
          }

          index++;
        }
      }

      // Trims surplus annotations in replace mode. An absent element empties the list, because
      // index is set to 0 before the element is looked up.
      while (clearNonSplits && Annotations.Count > index)
      {
        ((IBaseElement)Annotations.Last()).Delete();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-ADDR-METHOD-REF")) is object)
      {
        // ReadObjectReferenceContent returns the reference content and hands back four more
        // details through out parameters. All five go into Set together.
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        SwAddrMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && SwAddrMethodRef.Value is object)
      {
        // Clear runs only when a reference is set, so an empty reference is left untouched.
        SwAddrMethodRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-ALIGNMENT")) is object)
      {
        // The alignment text is turned into its value by XmlReaderHelper.ReadAlignmentType.
        SwAlignment.Set(XmlReaderHelper.ReadAlignmentType(child));
      }
      else if (clearNonSplits)
      {
        SwAlignment.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "BASE-TYPE-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        BaseTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && BaseTypeRef.Value is object)
      {
        BaseTypeRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-BIT-REPRESENTATION")) is object)
      {
        // The contained object is created only when missing. An existing one is kept and re-read
        // with clearNonSplits true, so properties its element lacks are reset inside it.
        if (SwBitRepresentation.Value is null)
        {
          SwBitRepresentation.SetNew(false);
        }

        ((ARObject)SwBitRepresentation.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwBitRepresentation.Value is object)
      {
        SwBitRepresentation.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS")) is object)
      {
        // Three texts are recognised. Any other text leaves the access value as it was.
        switch (child.Value)
        {
          case "NOT-ACCESSIBLE":
            {
              SwCalibrationAccess.Set(SwCalibrationAccessEnum.NOT_ACCESSIBLE);
              break;
            }
          case "READ-ONLY":
            {
              SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_ONLY);
              break;
            }
          case "READ-WRITE":
            {
              SwCalibrationAccess.Set(SwCalibrationAccessEnum.READ_WRITE);
              break;
            }
        }
      }
      else if (clearNonSplits)
      {
        SwCalibrationAccess.Set(SwCalibrationAccessEnum.None);
      }

      if ((child = node.Element(node.Name.Namespace + "SW-VALUE-BLOCK-SIZE")) is object)
      {
        if (SwValueBlockSize.Value is null)
        {
          // Same create-if-missing-then-read pattern as the bit representation above.
          SwValueBlockSize.SetNew(false);
        }

        ((ARObject)SwValueBlockSize.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwValueBlockSize.Value is object)
      {
        SwValueBlockSize.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-CALPRM-AXIS-SET")) is object)
      {
        if (SwCalprmAxisSet.Value is null)
        {
          SwCalprmAxisSet.SetNew(false);
        }

        ((ARObject)SwCalprmAxisSet.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwCalprmAxisSet.Value is object)
      {
        SwCalprmAxisSet.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-TEXT-PROPS")) is object)
      {
        if (SwTextProps.Value is null)
        {
          SwTextProps.SetNew(false);
        }

        ((ARObject)SwTextProps.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwTextProps.Value is object)
      {
        SwTextProps.Clear();
      }

      // Comparison variables are not matched by position. Replace mode empties the list first, and
      // every recognised child below appends a new entry, so merge mode adds to the entries
      // already present.
      if (clearNonSplits)
      {
        SwComparisonVariables.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-COMPARISON-VARIABLES")) is object)
      {
        // All child elements are visited in document order. Names other than the two cases are
        // skipped without adding an entry.
        foreach (XElement item in child.Elements())
        {
          switch (item.Name.LocalName)
          {
            // Each AUTOSAR-VARIABLE item makes a new list entry, creates that entry's
            // AutosarVariable object and lets it read the item.
            case "AUTOSAR-VARIABLE":
              {
                ((ARObject)SwComparisonVariables.AddNew(false).AutosarVariable.SetNew(false)).ReadFromXml(item, ref atElement, protocol, true);
                break;
              }
            case "MC-DATA-INSTANCE-VAR-REF":
              {
                string tempInstanceRef;
                string tempMode;
                uint? tempOID;
                string tempShortName;
                // A reference item also makes its own new entry, so an entry never holds both
                // kinds.
                SwComparisonVariables.AddNew(false).McDataInstanceVarRef.Set(XmlReaderHelper.ReadObjectReferenceContent(item, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
                break;
              }
          }
        }
      }

      if ((child = node.Element(node.Name.Namespace + "COMPU-METHOD-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        CompuMethodRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && CompuMethodRef.Value is object)
      {
        CompuMethodRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "DATA-CONSTR-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        DataConstrRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && DataConstrRef.Value is object)
      {
        DataConstrRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-DATA-DEPENDENCY")) is object)
      {
        if (SwDataDependency.Value is null)
        {
          SwDataDependency.SetNew(false);
        }

        ((ARObject)SwDataDependency.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwDataDependency.Value is object)
      {
        SwDataDependency.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "DISPLAY-FORMAT")) is object)
      {
        // An empty element is stored as null, not as an empty string, so in replace mode an empty
        // DISPLAY-FORMAT ends the same as a missing one.
        DisplayFormat.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        DisplayFormat.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        ImplementationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && ImplementationDataTypeRef.Value is object)
      {
        ImplementationDataTypeRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-HOST-VARIABLE")) is object)
      {
        if (SwHostVariable.Value is null)
        {
          SwHostVariable.SetNew(false);
        }

        ((ARObject)SwHostVariable.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwHostVariable.Value is object)
      {
        SwHostVariable.Clear();
      }

      // Five texts are recognised. Any other text keeps the current policy.
      if ((child = node.Element(node.Name.Namespace + "SW-IMPL-POLICY")) is object)
      {
        switch (child.Value)
        {
          case "CONST":
            {
              SwImplPolicy.Set(SwImplPolicyEnum.CONST);
              break;
            }
          case "FIXED":
            {
              SwImplPolicy.Set(SwImplPolicyEnum.FIXED);
              break;
            }
          case "MEASUREMENT-POINT":
            {
              SwImplPolicy.Set(SwImplPolicyEnum.MEASUREMENT_POINT);
              break;
            }
          case "QUEUED":
            {
              SwImplPolicy.Set(SwImplPolicyEnum.QUEUED);
              break;
            }
          case "STANDARD":
            {
              SwImplPolicy.Set(SwImplPolicyEnum.STANDARD);
              break;
            }
        }
      }
      else if (clearNonSplits)
      {
        SwImplPolicy.Set(SwImplPolicyEnum.None);
      }

      if ((child = node.Element(node.Name.Namespace + "ADDITIONAL-NATIVE-TYPE-QUALIFIER")) is object)
      {
        // Empty text becomes null here too, as for DISPLAY-FORMAT.
        AdditionalNativeTypeQualifier.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        AdditionalNativeTypeQualifier.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "SW-INTENDED-RESOLUTION")) is object)
      {
        SwIntendedResolution.Set(XmlReaderHelper.ReadCustomDouble(child, this));
      }
      else if (clearNonSplits)
      {
        SwIntendedResolution.Set(null);
      }

      // When this element exists, its attributes replace the values taken from the node at the
      // top. In replace mode, a child without BLUEPRINT-VALUE sets that value to null even if the
      // node carried it. In merge mode the node's value stays.
      if ((child = node.Element(node.Name.Namespace + "SW-INTERPOLATION-METHOD")) is object)
      {
        if ((att = child.Attribute("BLUEPRINT-VALUE")) is object)
        {
          SwInterpolationMethodBlueprintValue.Set((string)att);
        }
        else if (clearNonSplits)
        {
          SwInterpolationMethodBlueprintValue.Set(null);
        }

        if ((att = child.Attribute("NAME-PATTERN")) is object)
        {
          SwInterpolationMethodNamePattern.Set((string)att);
        }
        else if (clearNonSplits)
        {
          SwInterpolationMethodNamePattern.Set(null);
        }

        // The element text is the method itself, with empty text stored as null.
        SwInterpolationMethod.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        SwInterpolationMethod.Set(null);
      }

      // Only the first child element of INVALID-VALUE is read, and any further children are
      // ignored.
      if ((child = node.Element(node.Name.Namespace + "INVALID-VALUE")) is object)
      {
        // child is reused here for the inner element, so from this point it no longer refers to
        // INVALID-VALUE.
        if ((child = child.Elements().FirstOrDefault()) is object)
        {
          // Each case keys on the element name to pick the value type. A name not listed keeps the
          // current value.
          switch (child.Name.LocalName)
          {
            case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
              {
                // A current value of the same type is kept and re-read. One of another type is
                // replaced by a new value. For example, a stored NumericalValueSpecification
                // meeting an ARRAY-VALUE-SPECIFICATION child is replaced by a new
                // ArrayValueSpecification.
                if (!(InvalidValue.Value is ApplicationAssocMapValueSpecification))
                {
                  InvalidValue.SetNewApplicationAssocMapValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is ApplicationRuleBasedValueSpecification))
                {
                  InvalidValue.SetNewApplicationRuleBasedValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "APPLICATION-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is ApplicationValueSpecification))
                {
                  InvalidValue.SetNewApplicationValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "ARRAY-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is ArrayValueSpecification))
                {
                  InvalidValue.SetNewArrayValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is CompositeRuleBasedValueSpecification))
                {
                  InvalidValue.SetNewCompositeRuleBasedValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "CONSTANT-REFERENCE":
              {
                if (!(InvalidValue.Value is ConstantReference))
                {
                  InvalidValue.SetNewConstantReference(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "NOT-AVAILABLE-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is NotAvailableValueSpecification))
                {
                  InvalidValue.SetNewNotAvailableValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is NumericalRuleBasedValueSpecification))
                {
                  InvalidValue.SetNewNumericalRuleBasedValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "NUMERICAL-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is NumericalValueSpecification))
                {
                  InvalidValue.SetNewNumericalValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "RECORD-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is RecordValueSpecification))
                {
                  InvalidValue.SetNewRecordValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "REFERENCE-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is ReferenceValueSpecification))
                {
                  InvalidValue.SetNewReferenceValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
            case "TEXT-VALUE-SPECIFICATION":
              {
                if (!(InvalidValue.Value is TextValueSpecification))
                {
                  InvalidValue.SetNewTextValueSpecification(false);
                }

                ((ARObject)InvalidValue.Value).ReadFromXml(child, ref atElement, protocol, true);
                break;
              }
          }
        }
        else if (clearNonSplits && InvalidValue.Value is object)
        {
          // An INVALID-VALUE with no child element counts as absent in replace mode.
          InvalidValue.Clear();
        }
      }
      else if (clearNonSplits && InvalidValue.Value is object)
      {
        InvalidValue.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-IS-VIRTUAL")) is object)
      {
        // The explicit XElement-to-bool? conversion parses XML boolean text such as true, false, 1
        // or 0, and throws FormatException on other text.
        SwIsVirtual.Set((bool?)child);
      }
      else if (clearNonSplits)
      {
        SwIsVirtual.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + "SW-POINTER-TARGET-PROPS")) is object)
      {
        // The split key is taken before the read, and is null when no value exists yet. It is then
        // passed with the read value and the property name to ReportSinglePropertyMultiplicity.
        string tempKey = ((IARObject)SwPointerTargetProps.Value)?.SplitKey();
        if (SwPointerTargetProps.Value is null)
        {
          SwPointerTargetProps.SetNew(false);
        }

        ((ARObject)SwPointerTargetProps.Value).ReadFromXml(child, ref atElement, protocol, true);
        protocol.ReportSinglePropertyMultiplicity(tempKey, (ISplitCarrier)SwPointerTargetProps.Value, SwPointerTargetProps.PropertyName);
      }
      else if ((protocol.ImportMode() || !IsSplitable) && SwPointerTargetProps.Value is object)
      {
        SwPointerTargetProps.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        SwRecordLayoutRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && SwRecordLayoutRef.Value is object)
      {
        SwRecordLayoutRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "SW-REFRESH-TIMING")) is object)
      {
        // Same create-if-missing-then-read pattern as the other contained objects.
        if (SwRefreshTiming.Value is null)
        {
          SwRefreshTiming.SetNew(false);
        }

        ((ARObject)SwRefreshTiming.Value).ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && SwRefreshTiming.Value is object)
      {
        SwRefreshTiming.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "UNIT-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && UnitRef.Value is object)
      {
        UnitRef.Clear();
      }

      if ((child = node.Element(node.Name.Namespace + "VALUE-AXIS-DATA-TYPE-REF")) is object)
      {
        string tempInstanceRef;
        string tempMode;
        uint? tempOID;
        string tempShortName;
        // Like every reference above, an absent element clears a set value only in replace mode,
        // and merge mode keeps it.
        ValueAxisDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out tempInstanceRef, out tempMode, out tempOID, out tempShortName), tempInstanceRef, tempMode, tempOID, tempShortName);
      }
      else if (clearNonSplits && ValueAxisDataTypeRef.Value is object)
      {
        ValueAxisDataTypeRef.Clear();
      }
    }
  }

}
