using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
#if REPEATED_IN_OTHER_PIECE // SwDataDefPropsContent.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 104)]
#endif
    public abstract partial class SwDataDefPropsContent : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ISwDataDefPropsContent
    {

        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml (System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList )
        {
            base.WriteToXml (writer, autosarProjectFile, writeNonSplits, splitKeyList );
            if (writeNonSplits) {
                switch (this.DisplayPresentation.Value) {
                    case DataDefProperties.DisplayPresentationEnum.PresentationContinuous:
                        writer.WriteElementString ("DISPLAY-PRESENTATION", @"PRESENTATION-CONTINUOUS");
                        break;
                    case DataDefProperties.DisplayPresentationEnum.PresentationDiscrete:
                        writer.WriteElementString ("DISPLAY-PRESENTATION", @"PRESENTATION-DISCRETE");
                        break;
                }
            }
            if ((this.StepSize.Value.HasValue)&&(writeNonSplits)) {
                writer.WriteElementString("STEP-SIZE", XmlReaderHelper.GetCustomDoubleString(this.StepSize.Value.Value));
            }
            if (this.SwValueBlockSizeMults.Count > 0 && writeNonSplits) {
                writer.WriteStartElement("SW-VALUE-BLOCK-SIZE-MULTS");
                foreach (var item in this.SwValueBlockSizeMults) {
                    writer.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT");
                    item.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.Annotations.Count > 0 && writeNonSplits) {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var item in this.Annotations) {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(this.SwAddrMethodRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwAddrMethodRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.SwAddrMethodRef.AUTOSARReference, "SW-ADDR-METHOD-REF");
                }
            }
            if ((this.SwAlignment.Value.HasValue) && (writeNonSplits)) {
                XmlReaderHelper.WriteAlignmentType (writer, "SW-ALIGNMENT", this.SwAlignment.Value.Value);
            }
            if (!string.IsNullOrEmpty(this.BaseTypeRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.BaseTypeRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.BaseTypeRef.AUTOSARReference, "BASE-TYPE-REF");
                }
            }
            if ((this.SwBitRepresentation.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwBitRepresentation))) {
                    writer.WriteStartElement("SW-BIT-REPRESENTATION");
                    this.SwBitRepresentation.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits) { 
                switch (this.SwCalibrationAccess.Value) {
                    case SwCalibrationAccessEnum.NotAccessible:
                        writer.WriteElementString ("SW-CALIBRATION-ACCESS", @"NOT-ACCESSIBLE");
                        break;
                    case SwCalibrationAccessEnum.ReadOnly:
                        writer.WriteElementString ("SW-CALIBRATION-ACCESS", @"READ-ONLY");
                        break;
                    case SwCalibrationAccessEnum.ReadWrite:
                        writer.WriteElementString ("SW-CALIBRATION-ACCESS", @"READ-WRITE");
                        break;
                }
            }
            if ((this.SwValueBlockSize.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwValueBlockSize))) {
                    writer.WriteStartElement("SW-VALUE-BLOCK-SIZE");
                    this.SwValueBlockSize.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.SwCalprmAxisSet.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwCalprmAxisSet))) {
                    writer.WriteStartElement("SW-CALPRM-AXIS-SET");
                    this.SwCalprmAxisSet.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if ((this.SwTextProps.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwTextProps))) {
                    writer.WriteStartElement("SW-TEXT-PROPS");
                    this.SwTextProps.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.SwComparisonVariables.Count > 0 && writeNonSplits) {
                writer.WriteStartElement("SW-COMPARISON-VARIABLES");
                foreach (var item in this.SwComparisonVariables) {
                    item.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                }
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(this.CompuMethodRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CompuMethodRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.CompuMethodRef.AUTOSARReference, "COMPU-METHOD-REF");
                }
            }
            if (!string.IsNullOrEmpty(this.DataConstrRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DataConstrRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.DataConstrRef.AUTOSARReference, "DATA-CONSTR-REF");
                }
            }
            if ((this.SwDataDependency.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwDataDependency))) {
                    writer.WriteStartElement("SW-DATA-DEPENDENCY");
                    this.SwDataDependency.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.DisplayFormat.Value)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DisplayFormat))) {
                    writer.WriteElementString("DISPLAY-FORMAT", DisplayFormat.Value);
                }
            }
            if (!string.IsNullOrEmpty(this.ImplementationDataTypeRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ImplementationDataTypeRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
                }
            }
            if ((this.SwHostVariable.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwHostVariable))) {
                    writer.WriteStartElement("SW-HOST-VARIABLE");
                    this.SwHostVariable.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits) { 
                switch (this.SwImplPolicy.Value) {
                    case SwImplPolicyEnum.Const:
                        writer.WriteElementString ("SW-IMPL-POLICY", @"CONST");
                        break;
                    case SwImplPolicyEnum.Fixed:
                        writer.WriteElementString ("SW-IMPL-POLICY", @"FIXED");
                        break;
                    case SwImplPolicyEnum.MeasurementPoint:
                        writer.WriteElementString ("SW-IMPL-POLICY", @"MEASUREMENT-POINT");
                        break;
                    case SwImplPolicyEnum.Queued:
                        writer.WriteElementString ("SW-IMPL-POLICY", @"QUEUED");
                        break;
                    case SwImplPolicyEnum.Standard:
                        writer.WriteElementString ("SW-IMPL-POLICY", @"STANDARD");
                        break;
                }
            }
            if (!string.IsNullOrEmpty(this.AdditionalNativeTypeQualifier.Value)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.AdditionalNativeTypeQualifier))) {
                    writer.WriteElementString("ADDITIONAL-NATIVE-TYPE-QUALIFIER", AdditionalNativeTypeQualifier.Value);
                }
            }
            if ((this.SwIntendedResolution.Value.HasValue)&&(writeNonSplits)) {
                writer.WriteElementString("SW-INTENDED-RESOLUTION", XmlReaderHelper.GetCustomDoubleString(this.SwIntendedResolution.Value.Value));
            }
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwInterpolationMethod))) {
                if (!string.IsNullOrEmpty(this.SwInterpolationMethodBlueprintValue.Value) || !string.IsNullOrEmpty(this.SwInterpolationMethodNamePattern.Value)) {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.SwInterpolationMethod, @"[a-zA-Z][a-zA-Z0-9_]*", this.SwInterpolationMethodBlueprintValue, this.SwInterpolationMethodNamePattern)) {
                        writer.WriteStartElement("SW-INTERPOLATION-METHOD");
                        if (!string.IsNullOrEmpty(this.SwInterpolationMethodBlueprintValue.Value)) {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", SwInterpolationMethodBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(this.SwInterpolationMethodNamePattern.Value)) {
                            writer.WriteAttributeString("NAME-PATTERN", SwInterpolationMethodNamePattern.Value);
                        }
                        writer.WriteString(SwInterpolationMethod.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.SwInterpolationMethod.Value)) {
                    writer.WriteElementString("SW-INTERPOLATION-METHOD", this.SwInterpolationMethod.Value);
                }
            }
            if ((this.InvalidValue.Value != null)&&(writeNonSplits)) {
                writer.WriteStartElement("INVALID-VALUE");
                if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification)) { 
                    writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification)) { 
                    writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification)) { 
                    writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification)) { 
                    writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification)) { 
                    writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference)) { 
                    writer.WriteStartElement("CONSTANT-REFERENCE");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification)) { 
                    writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification)) { 
                    writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification)) { 
                    writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification)) { 
                    writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification)) { 
                    writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
                }
                else if (this.InvalidValue.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification)) { 
                    writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
                }
                this.InvalidValue.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            if (this.SwIsVirtual.Value.HasValue && writeNonSplits) { 
                writer.WriteElementString ("SW-IS-VIRTUAL", (this.SwIsVirtual.Value.Value ? "true" : "false"));
            }
            if ((this.SwPointerTargetProps.Value != null) && (!this.IsSplitable || autosarProjectFile == null || this.SwPointerTargetProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))) {
                writer.WriteStartElement("SW-POINTER-TARGET-PROPS");
                this.SwPointerTargetProps.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(this.SwRecordLayoutRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwRecordLayoutRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.SwRecordLayoutRef.AUTOSARReference, "SW-RECORD-LAYOUT-REF");
                }
            }
            if ((this.SwRefreshTiming.Value != null)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwRefreshTiming))) {
                    writer.WriteStartElement("SW-REFRESH-TIMING");
                    this.SwRefreshTiming.Value.WriteToXml (writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.UnitRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.UnitRef.AUTOSARReference, "UNIT-REF");
                }
            }
            if (!string.IsNullOrEmpty(this.ValueAxisDataTypeRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ValueAxisDataTypeRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.ValueAxisDataTypeRef.AUTOSARReference, "VALUE-AXIS-DATA-TYPE-REF");
                }
            }
	    }
    }
}
