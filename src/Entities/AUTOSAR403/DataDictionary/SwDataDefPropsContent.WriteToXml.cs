/*
 * Writes the AUTOSAR data-definition properties of an instance as ARXML child elements, after
 * whatever the base class writes, in one fixed order. Collections and nested objects are each
 * wrapped in a named element, and the nested object fills that element with its own content.
 * Object references, strings and nullable values are written only when they hold something. The
 * static get/set pairs read and write four string fields through an owner typed as BaseElement,
 * and WriteToXml later serializes those same fields.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

// automatically generated - do not modify

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
	{
    
    /// <summary>
    /// Writes properties of the instance to its ARXML representation
    /// </summary>       
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "It is assured that writer argument contains a valid value.")]
    public override void WriteToXml(XmlWriter writer)
    {
      // Base-class content goes first, so the elements below follow it inside the element the
      // caller already opened.
      base.WriteToXml(writer);
      
      // An empty collection produces no ANNOTATIONS wrapper at all. Each item gets its own
      // ANNOTATION element, and the item writes only what goes inside it.
      if (Annotations.Count > 0)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (Annotation item in Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }

      // A reference is written only if it exists and its export path is neither null nor empty.
      // Otherwise it is dropped from the output without any error. The same two-step test guards
      // every other reference below.
      if (this.swAddrMethodRef != null)
      {
        ObjectReferenceState referenceState = this.swAddrMethodRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.swAddrMethodRef, "SW-ADDR-METHOD-REF");
        }
      }
      
      // The alignment is written only when the nullable field has a value. It reaches the helper
      // as a uint.
      if (this.swAlignment.HasValue)
      {
        XmlReaderHelper.WriteAlignmentType(writer, "SW-ALIGNMENT", (uint)this.swAlignment);
      }

      if (this.baseTypeRef != null)
      {
        ObjectReferenceState referenceState = this.baseTypeRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.baseTypeRef, "BASE-TYPE-REF");
        }
      }
      
      if (this.swBitRepresentation != null)
      {
        writer.WriteStartElement("SW-BIT-REPRESENTATION");
        this.swBitRepresentation.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      // Only the three listed enum members produce an element. Any other value of
      // swCalibrationAccess writes nothing, which leaves out SW-CALIBRATION-ACCESS.
      switch (this.swCalibrationAccess)
      {
      case SwCalibrationAccessEnum.NotAccessible:
        writer.WriteElementString("SW-CALIBRATION-ACCESS", "NOT-ACCESSIBLE");
        break;
      case SwCalibrationAccessEnum.ReadOnly:
        writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-ONLY");
        break;
      case SwCalibrationAccessEnum.ReadWrite:
        writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-WRITE");
        break;
      }
      
      if (this.swValueBlockSize != null)
      {
        writer.WriteStartElement("SW-VALUE-BLOCK-SIZE");
        this.swValueBlockSize.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      if (this.swCalprmAxisSet != null)
      {
        writer.WriteStartElement("SW-CALPRM-AXIS-SET");
        this.swCalprmAxisSet.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      if (this.swTextProps != null)
      {
        writer.WriteStartElement("SW-TEXT-PROPS");
        this.swTextProps.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      // The comparison variables share one wrapper, but there is no per-item element here. Each
      // proxy writes its own markup directly inside SW-COMPARISON-VARIABLES.
      if (SwComparisonVariables.Count > 0)
      {
        writer.WriteStartElement("SW-COMPARISON-VARIABLES");
        foreach (SwVariableRefProxy item in SwComparisonVariables)
        {
          item.WriteToXml(writer);
        }
        writer.WriteEndElement();
      }
      
      if (this.compuMethodRef != null)
      {
        ObjectReferenceState referenceState = this.compuMethodRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.compuMethodRef, "COMPU-METHOD-REF");
        }
      }
      
      if (this.dataConstrRef != null)
      {
        ObjectReferenceState referenceState = this.dataConstrRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.dataConstrRef, "DATA-CONSTR-REF");
        }
      }
      
      if (this.swDataDependency != null)
      {
        writer.WriteStartElement("SW-DATA-DEPENDENCY");
        this.swDataDependency.WriteToXml(writer);
        writer.WriteEndElement();
      }

      // Empty and null strings are treated alike, so a displayFormat of "" produces no
      // DISPLAY-FORMAT element.
      if (!string.IsNullOrEmpty(this.displayFormat))
      {
        writer.WriteElementString("DISPLAY-FORMAT", this.displayFormat);
      }
      
      if (this.implementationDataTypeRef != null)
      {
        ObjectReferenceState referenceState = this.implementationDataTypeRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.implementationDataTypeRef, "IMPLEMENTATION-DATA-TYPE-REF");
        }
      }
      
      if (this.swHostVariable != null)
      {
        writer.WriteStartElement("SW-HOST-VARIABLE");
        this.swHostVariable.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      // As with calibration access, only these five members map to text. Any other swImplPolicy
      // value omits SW-IMPL-POLICY.
      switch (this.swImplPolicy)
      {
      case SwImplPolicyEnum.Const:
        writer.WriteElementString("SW-IMPL-POLICY", "CONST");
        break;
      case SwImplPolicyEnum.Fixed:
        writer.WriteElementString("SW-IMPL-POLICY", "FIXED");
        break;
      case SwImplPolicyEnum.MeasurementPoint:
        writer.WriteElementString("SW-IMPL-POLICY", "MEASUREMENT-POINT");
        break;
      case SwImplPolicyEnum.Queued:
        writer.WriteElementString("SW-IMPL-POLICY", "QUEUED");
        break;
      case SwImplPolicyEnum.Standard:
        writer.WriteElementString("SW-IMPL-POLICY", "STANDARD");
        break;
      }
      
      if (!string.IsNullOrEmpty(this.additionalNativeTypeQualifier))
      {
        writer.WriteElementString("ADDITIONAL-NATIVE-TYPE-QUALIFIER", this.additionalNativeTypeQualifier);
      }
      
      // The field is compared against a null double? converted to ORDouble, so the element appears
      // only when a resolution is present. The text comes from the SwIntendedResolution property
      // and is formatted with the invariant culture. For example, 0.25 is written as "0.25" even
      // under a culture that uses a decimal comma.
      if (this.swIntendedResolution != (ORDouble)default(double?))
      {
        writer.WriteElementString("SW-INTENDED-RESOLUTION", ((double)this.SwIntendedResolution.Value).ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      
      if (!string.IsNullOrEmpty(this.swInterpolationMethod))
      {
        writer.WriteElementString("SW-INTERPOLATION-METHOD", this.swInterpolationMethod);
      }
      
      if (this.invalidValue != null)
      {
        // Two elements are opened here. The outer one is always INVALID-VALUE, and the inner one
        // is named after the runtime type of invalidValue.
        writer.WriteStartElement("INVALID-VALUE");
        
        // The type tests run in this order. The first matching test decides the inner element
        // name.
        if (this.invalidValue is ApplicationValueSpecification)
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else
        if (this.invalidValue is ArrayValueSpecification)
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else
        if (this.invalidValue is ConstantReference)
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else
        if (this.invalidValue is NumericalValueSpecification)
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else
        if (this.invalidValue is RecordValueSpecification)
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else
        if (this.invalidValue is ReferenceValueSpecification)
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else
        if (this.invalidValue is TextValueSpecification)
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        
        // The value writes its own content inside the inner type-named element.
        this.invalidValue.WriteToXml(writer);
        // The first call closes the inner type-named element and the second closes INVALID-VALUE,
        // matching the two opens above.
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      
      if (!string.IsNullOrEmpty(this.mcFunction))
      {
        writer.WriteElementString("MC-FUNCTION", this.mcFunction);
      }

      if (this.swIsVirtual.HasValue)
      {
        // The boolean is written as the lowercase literals "true" and "false". bool.ToString would
        // give "True" or "False" instead.
        writer.WriteElementString("SW-IS-VIRTUAL", (bool)this.swIsVirtual ? "true" : "false");
      }
      
      // Pointer target properties are serialized by their own object inside the wrapper element,
      // like the other nested objects.
      if (this.swPointerTargetProps != null)
      {
        writer.WriteStartElement("SW-POINTER-TARGET-PROPS");
        this.swPointerTargetProps.WriteToXml(writer);
        writer.WriteEndElement();
      }
      
      if (this.swRecordLayoutRef != null)
      {
        ObjectReferenceState referenceState = this.swRecordLayoutRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.swRecordLayoutRef, "SW-RECORD-LAYOUT-REF");
        }
      }
      
      if (this.swRefreshTiming != null)
      {
        writer.WriteStartElement("SW-REFRESH-TIMING");
        this.swRefreshTiming.WriteToXml(writer);
        writer.WriteEndElement();
      }

      // The unit and value-axis references follow the same pattern: skipped when null or when
      // their export path is empty.
      if (this.unitRef != null)
      {
        ObjectReferenceState referenceState = this.unitRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.unitRef, "UNIT-REF");
        }
      }
      
      if (this.valueAxisDataTypeRef != null)
      {
        ObjectReferenceState referenceState = this.valueAxisDataTypeRef.ReferenceState;
        ARPathExportInformation info = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(info.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.valueAxisDataTypeRef, "VALUE-AXIS-DATA-TYPE-REF");
        }
      }
      
    }

    /// <summary>
    /// The owner parameter is typed as BaseElement and cast back to SwDataDefPropsContent. Passing
    /// an object of another type throws InvalidCastException, and passing null makes the field
    /// access throw NullReferenceException.
    /// </summary>
    private static string GetDisplayFormat(BaseElement owner)
    {
      return ((SwDataDefPropsContent)owner).displayFormat;
    }

    /// <summary>
    /// The value is stored without checks. Null or empty leaves DISPLAY-FORMAT out of the next
    /// WriteToXml call.
    /// </summary>
    private static void SetDisplayFormat(BaseElement owner, string value)
    {
      ((SwDataDefPropsContent)owner).displayFormat = value;
    }

    /// <summary>
    /// Reads the additional native type qualifier through the same cast as the other accessors.
    /// </summary>
    private static string GetAdditionalNativeTypeQualifier(BaseElement owner)
    {
      return ((SwDataDefPropsContent)owner).additionalNativeTypeQualifier;
    }

    /// <summary>
    /// Stores the qualifier as given. Null or empty leaves ADDITIONAL-NATIVE-TYPE-QUALIFIER out of
    /// the written output.
    /// </summary>
    private static void SetAdditionalNativeTypeQualifier(BaseElement owner, string value)
    {
      ((SwDataDefPropsContent)owner).additionalNativeTypeQualifier = value;
    }

    /// <summary>
    /// Reads the interpolation method string from the cast owner.
    /// </summary>
    private static string GetSwInterpolationMethod(BaseElement owner)
    {
      return ((SwDataDefPropsContent)owner).swInterpolationMethod;
    }

    /// <summary>
    /// Stores the interpolation method unvalidated. WriteToXml writes SW-INTERPOLATION-METHOD only
    /// when it is non-empty.
    /// </summary>
    private static void SetSwInterpolationMethod(BaseElement owner, string value)
    {
      ((SwDataDefPropsContent)owner).swInterpolationMethod = value;
    }

    /// <summary>
    /// Reads the MC function string from the cast owner.
    /// </summary>
    private static string GetMcFunction(BaseElement owner)
    {
      return ((SwDataDefPropsContent)owner).mcFunction;
    }

    /// <summary>
    /// Stores the MC function as given. An empty or null value leaves MC-FUNCTION out of the
    /// serialized properties.
    /// </summary>
    private static void SetMcFunction(BaseElement owner, string value)
    {
      ((SwDataDefPropsContent)owner).mcFunction = value;
    }
	}
}
