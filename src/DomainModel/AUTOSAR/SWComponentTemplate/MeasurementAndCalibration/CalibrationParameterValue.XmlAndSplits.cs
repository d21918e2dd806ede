using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
  public partial class CalibrationParameterValue 
  {
    #region Implementation of ARObject
        #region Overwritten from ARObject
    /// <summary>
    /// Must be overwritten by each generated class to create a copy of its concrete type.
    /// This can't be done via reflection since the constructors all have different signatures.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new CalibrationParameterValue(this, newOwner, copyProtocol);
    }

        #endregion

        #region Overwritten from BaseElement
    /// <summary>
    /// Reading from a portion of a given XElement
    /// </summary>
    /// <param name="node">The given XElement</param>
    /// <param name="atElement">First Element to be read in node</param>
    /// <param name="protocol">will be used to resolve ECU references</param>
    /// <param name="clearNonSplits">Replaced by the result of the main split carrier handling. If false, 
    /// properties missing in node are not cleared.</param>
    public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (node.Element(node.Name.Namespace + "APPL-INIT-VALUE") is XElement __aEApplInitValue1)
      {
          if (__aEApplInitValue1.Elements().FirstOrDefault() is XElement __aESub)
          {
            switch (__aESub.Name.LocalName)
            {
              case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is ApplicationAssocMapValueSpecification))
                  {
                    this.ApplInitValue.SetNewApplicationAssocMapValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is ApplicationRuleBasedValueSpecification))
                  {
                    this.ApplInitValue.SetNewApplicationRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "APPLICATION-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is ApplicationValueSpecification))
                  {
                    this.ApplInitValue.SetNewApplicationValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "ARRAY-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is ArrayValueSpecification))
                  {
                    this.ApplInitValue.SetNewArrayValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is CompositeRuleBasedValueSpecification))
                  {
                    this.ApplInitValue.SetNewCompositeRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "CONSTANT-REFERENCE":
                  if (!(this.ApplInitValue.Value is ConstantReference))
                  {
                    this.ApplInitValue.SetNewConstantReference(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is NotAvailableValueSpecification))
                  {
                    this.ApplInitValue.SetNewNotAvailableValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is NumericalRuleBasedValueSpecification))
                  {
                    this.ApplInitValue.SetNewNumericalRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NUMERICAL-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is NumericalValueSpecification))
                  {
                    this.ApplInitValue.SetNewNumericalValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "RECORD-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is RecordValueSpecification))
                  {
                    this.ApplInitValue.SetNewRecordValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "REFERENCE-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is ReferenceValueSpecification))
                  {
                    this.ApplInitValue.SetNewReferenceValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "TEXT-VALUE-SPECIFICATION":
                  if (!(this.ApplInitValue.Value is TextValueSpecification))
                  {
                    this.ApplInitValue.SetNewTextValueSpecification(false);
                  }
                  ((ARObject)this.ApplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
            }
          }
          else if (clearNonSplits && this.ApplInitValue.Value != null)
          {
            this.ApplInitValue.Clear();
          }

      }
      else if (clearNonSplits && this.ApplInitValue.Value != null)
      {
        this.ApplInitValue.Clear();
      }
      if (node.Element(node.Name.Namespace + "IMPL-INIT-VALUE") is XElement __aEImplInitValue2)
      {
          if (__aEImplInitValue2.Elements().FirstOrDefault() is XElement __aESub)
          {
            switch (__aESub.Name.LocalName)
            {
              case "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is ApplicationAssocMapValueSpecification))
                  {
                    this.ImplInitValue.SetNewApplicationAssocMapValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "APPLICATION-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is ApplicationRuleBasedValueSpecification))
                  {
                    this.ImplInitValue.SetNewApplicationRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "APPLICATION-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is ApplicationValueSpecification))
                  {
                    this.ImplInitValue.SetNewApplicationValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "ARRAY-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is ArrayValueSpecification))
                  {
                    this.ImplInitValue.SetNewArrayValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is CompositeRuleBasedValueSpecification))
                  {
                    this.ImplInitValue.SetNewCompositeRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "CONSTANT-REFERENCE":
                  if (!(this.ImplInitValue.Value is ConstantReference))
                  {
                    this.ImplInitValue.SetNewConstantReference(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NOT-AVAILABLE-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is NotAvailableValueSpecification))
                  {
                    this.ImplInitValue.SetNewNotAvailableValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is NumericalRuleBasedValueSpecification))
                  {
                    this.ImplInitValue.SetNewNumericalRuleBasedValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "NUMERICAL-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is NumericalValueSpecification))
                  {
                    this.ImplInitValue.SetNewNumericalValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "RECORD-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is RecordValueSpecification))
                  {
                    this.ImplInitValue.SetNewRecordValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "REFERENCE-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is ReferenceValueSpecification))
                  {
                    this.ImplInitValue.SetNewReferenceValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
              case "TEXT-VALUE-SPECIFICATION":
                  if (!(this.ImplInitValue.Value is TextValueSpecification))
                  {
                    this.ImplInitValue.SetNewTextValueSpecification(false);
                  }
                  ((ARObject)this.ImplInitValue.Value).ReadFromXml(__aESub, ref atElement, protocol);
                break;
              
            }
          }
          else if (clearNonSplits && this.ImplInitValue.Value != null)
          {
            this.ImplInitValue.Clear();
          }

      }
      else if (clearNonSplits && this.ImplInitValue.Value != null)
      {
        this.ImplInitValue.Clear();
      }
      if (node.Element(node.Name.Namespace + "INITIALIZED-PARAMETER-REF") is XElement __aEInitializedParameterRef3)
      {
          string documentName;
          string path;
          uint? atElementRef;
          string guid;
          this.InitializedParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(__aEInitializedParameterRef3, out documentName, out path, out atElementRef, out guid), documentName, path, atElementRef, guid);

      }
      else if (clearNonSplits && this.InitializedParameterRef.Value != null)
      {
        this.InitializedParameterRef.Clear();
      }
      if (node.Element(node.Name.Namespace + "VARIATION-POINT") is XElement __aEVariationPoint4)
      {
        if (this.VariationPoint.Value == null) 
        { 
          this.VariationPoint.SetNew(false); 
        }
        ((ARObject)this.VariationPoint.Value).ReadFromXml(__aEVariationPoint4, ref atElement, protocol);
        return; // as there were no non splits any more
      }
      else if (clearNonSplits && this.VariationPoint.Value != null)
      {
        this.VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writing a portion of the AR-XML - file by writing an ElementWrapper into an XmlWriter.
    /// The expression writer is used instead of the typical constructions like writer.WriteStartElement(...)
    /// </summary>
    /// <param name="writer">This instance of XmlWriter encapsles open files and writing statuses.
    /// All writing actions have to be applied on writer.</param>
    /// <param name="autosarProjectFile">This parameter has a similar role like protocol and node in ReadFromXml. 
    /// It determines which elements are splittable and which are not.
    /// The assignment carries the information to which projects the element has to be added.</param>
    /// <param name="writeNonSplits">Recomputed from autosarProjectFile: non-splittable parts are written
    /// when no project file is given, the project file is the main split carrier or the element is not splitable.</param>
    /// <param name="splitKeyList">Replaced by a new list filled with the split keys of this element.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);

      splitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(splitKeyList);

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if ((this.ApplInitValue.Value != null) & writeNonSplits)
      {
        writer.WriteStartElement("APPL-INIT-VALUE");
        if ((this.ApplInitValue.Value).GetType() == typeof(ApplicationAssocMapValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(ApplicationRuleBasedValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(ApplicationValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(ArrayValueSpecification))
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(CompositeRuleBasedValueSpecification))
        {
          writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(ConstantReference))
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(NotAvailableValueSpecification))
        {
          writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(NumericalRuleBasedValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(NumericalValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(RecordValueSpecification))
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(ReferenceValueSpecification))
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else if ((this.ApplInitValue.Value).GetType() == typeof(TextValueSpecification))
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        this.ApplInitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      if ((this.ImplInitValue.Value != null) & writeNonSplits)
      {
        writer.WriteStartElement("IMPL-INIT-VALUE");
        if ((this.ImplInitValue.Value).GetType() == typeof(ApplicationAssocMapValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(ApplicationRuleBasedValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(ApplicationValueSpecification))
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(ArrayValueSpecification))
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(CompositeRuleBasedValueSpecification))
        {
          writer.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(ConstantReference))
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(NotAvailableValueSpecification))
        {
          writer.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(NumericalRuleBasedValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(NumericalValueSpecification))
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(RecordValueSpecification))
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(ReferenceValueSpecification))
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else if ((this.ImplInitValue.Value).GetType() == typeof(TextValueSpecification))
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        this.ImplInitValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      if (!string.IsNullOrEmpty(this.InitializedParameterRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.InitializedParameterRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.InitializedParameterRef.AUTOSARReference, "INITIALIZED-PARAMETER-REF");
        }
      }
      if (this.VariationPoint.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
        {
          writer.WriteStartElement("VARIATION-POINT");
          this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

          writer.WriteEndElement();
        }
      }
    }
    
    /// <summary>
    /// Delete the old split content and prepare internal split information
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
      }
    }
    /// <summary>
    /// Raises a SplitAssignmentChanged event on delete. This leads to an update on the split element.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var autosarProjectFile in this.GetAutosarProjectFileRefs())
      {
        autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      }

      base.DeleteElement();
    }

    /// <summary>
    /// Clears additional assignments 
    /// </summary>
    /// <param name="copyProtocol"></param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
      {
        Splittables.StoreForMove(this);
      }

      return base.TrySetOwner(value);
    }
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }
    #endregion
    #endregion

    #region CopyChecks
    #region Overwritten from ARObject
    /// <summary>
    /// Deletes all properties not defined as splittables.
    /// </summary>
    /// <param name="splitKeyList">List of split keys. Splittables are represented by their XPath tags.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.ApplInitValue))
      {
        this.ApplInitValue.Clear();
      }
      if (!splitKeyList.Contains(this.ImplInitValue))
      {
        this.ImplInitValue.Clear();
      }
      if (!splitKeyList.Contains(this.InitializedParameterRef))
      {
        this.InitializedParameterRef.Clear();
      }
      if (!splitKeyList.Contains(this.VariationPoint))
      {
        this.VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Also deletes the non-split properties of the variation point.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }
    #endregion

    #region IXmlSerializable
    /// <summary>
    /// Returns whether the given node has non-split element names
    /// </summary>
    /// <param name="node">Node to search for NoSplit element</param>
    /// <param name="splitKeyList">List of split keys, those elements should be removed from node</param>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if ((splitKeyList.Contains("APPL-INIT-VALUE") || node.Element(node.Name.Namespace + "APPL-INIT-VALUE") == null) && (splitKeyList.Contains("IMPL-INIT-VALUE") || node.Element(node.Name.Namespace + "IMPL-INIT-VALUE") == null) && (splitKeyList.Contains("INITIALIZED-PARAMETER-REF") || node.Element(node.Name.Namespace + "INITIALIZED-PARAMETER-REF") == null) && (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Returns whether this element has set properties whose descriptors are not in the provided split key list.
    /// </summary>
    /// <param name="splitKeyList">Descriptors of all split children to search for in that element</param>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if ((splitKeyList.Contains(this.ApplInitValue) || (this.ApplInitValue.Value == null)) && (splitKeyList.Contains(this.ImplInitValue) || (this.ImplInitValue.Value == null)) && (splitKeyList.Contains(this.InitializedParameterRef) || (this.InitializedParameterRef.Value == null)) && (splitKeyList.Contains(this.VariationPoint) || (this.VariationPoint.Value == null)))
      {
        return false;
      }

      return true;
    }
    #endregion
    #endregion

    #region Splittable
    /// <summary>
    /// Returns true, if this element is splitable. 
    /// </summary>
    /// <value>Returns true, if this element is splitable. </value>
    public override bool IsSplitable 
    {
      get 
      {
        return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
      }
    }
    /// <summary>
    /// Add unique keys, which identifies an element in its parent element
    /// </summary>
    /// <param name="splitKeyList">Split key list to fill</param>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.VariationPoint);
    }
    /// <summary>
    /// Method to parse split key from AUTOSAR.xml
    /// </summary>
    /// <param name="owner">Owner element of split key</param>
    /// <param name="node">XML element to parse</param>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {

      string variationPoint = null;
      if (node.Element(node.Name.Namespace + "VARIATION-POINT") is XElement __aEVariationPoint0)
      {
        variationPoint = __aEVariationPoint0.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      }

      return variationPoint;

    }
    /// <summary>
    /// Get split key
    /// </summary>
    public override string SplitKey()
    {
      return this.VariationPoint.Value?.ShortLabel.Value;
    }
    /// <summary>
    /// Returns the descriptors whose changes update the readable split key.
    /// </summary>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        descriptors.Add(this.VariationPoint.Value.ShortLabel);
      }
      return descriptors;
    }
    #endregion
  }
}
