using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
  /// <summary>
  /// <p>Class: SwValueCont</p>
  /// <p>Documentation: DataContainer is a value container in the physical interface unit for the description of the SW-INSTANCE. </p>
  /// </summary>
  [DataContract(IsReference = true), ContextID(101, 700, 146)]
  public class SwValueCont : ARObject, ISwValueCont
  {
    /// <summary>
    /// <p>Reference: UnitRef</p> 
    /// <p>Documentation: Reference to the unit in which the physical value is displayed in a HMI. Note that eventually subsequent conversions (e.g. from internal to physical values) have to be performed.  </p>
    /// </summary>
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<IUnit> unitRefDescriptor;
    /// <summary>
    /// <p>Role: UnitDisplayName</p> 
    /// <p>Documentation: Contains the abbreviated name of the unit displayed in an HMI, e.g "%" or "F". Multi language support.</p>
    /// </summary>
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames> unitDisplayNameDescriptor;
    /// <summary>
    /// <p>Role: SwArraysize</p> 
    /// <p>Documentation: This association may be used to represent the array size of the values and specify the dimensionality.  If SW-ARRAYSIZE is not specified, the dimensionality of the data is determined using the attribute DEST-ELEMENT and optionally IS-VIRTUAL (in the SW-INSTANCE-PROPS) and the SW-ARRAYSIZE and SW-NOF-STORAGE-BITS (both from the VALUE-CONT referenced in the attribute MSB-CONTENT) in the SW-DATA-DEF-PROPS or BASETYPE. For a VAL-BLK the product of all array dimensions must be less or equal to the same value for the series block referenced in the attribute MSB-CONTENT. For other elements like VALUE and ARRAY the product of all array dimensions must be less or equal to the same value for the element referenced in the attribute MSB-CONTENT. </p>
    /// </summary>
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IValueList, ValueList> swArraysizeDescriptor;
    /// <summary>
    /// <p>Role: SwValuesPhys</p> 
    /// <p>Documentation: This is the value container for the physical values  - the real value in the object. 
    /// Note: This was the only ValueCont which is mandatory so far. The new content model made it optional because no other ValueCont can make sense for whole array/struct/union contents. On the other hand an empty SwValueCont associated with a SwFcn is meaningless and can be safely deleted.</p>
    /// </summary>
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISwValues, SwValues> swValuesPhysDescriptor;

    /// <summary>
    /// Constructor of Class SwValueCont that passes the owning BaseElement to its base class constructor.
    /// </summary>
    /// <param name="owner">The parent model element this element belongs to.</param>
    [GeneratedCode("AR", "")]
    public SwValueCont(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor that passes the owning BaseElement to its base class constructor.
    /// </summary>
    /// <param name="source">The source model element this element has been cloned from.</param>
    /// <param name="newOwner">The parent model element this element belongs to.</param>
    /// <param name="copyProtocol"> Copy protocol to remember connections during bulk copies</param>
    [GeneratedCode("AR", "")]
    protected SwValueCont(SwValueCont source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// <p>Reference: UnitRef</p> 
    /// <p>Documentation: Reference to the unit in which the physical value is displayed in a HMI. Note that eventually subsequent conversions (e.g. from internal to physical values) have to be performed.  </p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IUnit> UnitRef
    {
      get
      {
        this.unitRefDescriptor = this.unitRefDescriptor ?? (ARPropertyDescriptor<IUnit>) new ARPropertyDescriptor<IUnit>();
        if ( !this.unitRefDescriptor.IsInitialized )
          this.unitRefDescriptor.Initialize((BaseElement) this, SwValueCont.UnitRefStatic, true, false, false, false, (System.Func<ElementCheckResult>) null, (System.Func<IUnit, ElementCheckResult>) null);
        return (IARPropertyDescriptor<IUnit>) this.unitRefDescriptor;
      }
    }

    /// <summary>
    /// Getter method for the descriptor of the property UnitRef. The attribute values of this property can be modified by calling the according set method.
    /// </summary>
    /// <returns> The descriptor of the property UnitRef</returns>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic UnitRefStatic
    {
      get
      {
        return SwValueContStatic.UnitRef ?? (IPropertyDescriptorStatic) (SwValueContStatic.UnitRef = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("UnitRef"));
      }
    }

    /// <summary>
    /// <p>Role: UnitDisplayName</p> 
    /// <p>Documentation: Contains the abbreviated name of the unit displayed in an HMI, e.g "%" or "F". Multi language support.</p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> UnitDisplayName
    {
      get
      {
        this.unitDisplayNameDescriptor = this.unitDisplayNameDescriptor ?? (CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>) new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>();
        if ( !this.unitDisplayNameDescriptor.IsInitialized )
          this.unitDisplayNameDescriptor.Initialize((BaseElement) this, SwValueCont.UnitDisplayNameStatic, (System.Func<SingleLanguageUnitNames>) (() => new SingleLanguageUnitNames((BaseElement) this)), true, false, (System.Func<ElementCheckResult>) null, (System.Func<ElementCheckResult>) null);
        return (ICreateablePropertyDescriptor<ISingleLanguageUnitNames>) this.unitDisplayNameDescriptor;
      }
    }

    /// <summary>
    /// Getter method for the descriptor of the property UnitDisplayName. The attribute values of this property can be modified by calling the according set method.
    /// </summary>
    /// <returns> The descriptor of the property UnitDisplayName</returns>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic UnitDisplayNameStatic
    {
      get
      {
        return SwValueContStatic.UnitDisplayName ?? (IPropertyDescriptorStatic) (SwValueContStatic.UnitDisplayName = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("UnitDisplayName"));
      }
    }

    /// <summary>
    /// <p>Role: SwArraysize</p> 
    /// <p>Documentation: This association may be used to represent the array size of the values and specify the dimensionality.  If SW-ARRAYSIZE is not specified, the dimensionality of the data is determined using the attribute DEST-ELEMENT and optionally IS-VIRTUAL (in the SW-INSTANCE-PROPS) and the SW-ARRAYSIZE and SW-NOF-STORAGE-BITS (both from the VALUE-CONT referenced in the attribute MSB-CONTENT) in the SW-DATA-DEF-PROPS or BASETYPE. For a VAL-BLK the product of all array dimensions must be less or equal to the same value for the series block referenced in the attribute MSB-CONTENT. For other elements like VALUE and ARRAY the product of all array dimensions must be less or equal to the same value for the element referenced in the attribute MSB-CONTENT. </p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IValueList> SwArraysize
    {
      get
      {
        this.swArraysizeDescriptor = this.swArraysizeDescriptor ?? (CreateablePropertyDescriptor<IValueList, ValueList>) new CreateablePropertyDescriptor<IValueList, ValueList>();
        if ( !this.swArraysizeDescriptor.IsInitialized )
          this.swArraysizeDescriptor.Initialize((BaseElement) this, SwValueCont.SwArraysizeStatic, (System.Func<ValueList>) (() => new ValueList((BaseElement) this)), true, false, (System.Func<ElementCheckResult>) null, (System.Func<ElementCheckResult>) null);
        return (ICreateablePropertyDescriptor<IValueList>) this.swArraysizeDescriptor;
      }
    }

    /// <summary>
    /// Getter method for the descriptor of the property SwArraysize. The attribute values of this property can be modified by calling the according set method.
    /// </summary>
    /// <returns> The descriptor of the property SwArraysize</returns>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwArraysizeStatic
    {
      get
      {
        return SwValueContStatic.SwArraysize ?? (IPropertyDescriptorStatic) (SwValueContStatic.SwArraysize = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("SwArraysize"));
      }
    }

    /// <summary>
    /// <p>Role: SwValuesPhys</p> 
    /// <p>Documentation: This is the value container for the physical values  - the real value in the object. 
    /// Note: This was the only ValueCont which is mandatory so far. The new content model made it optional because no other ValueCont can make sense for whole array/struct/union contents. On the other hand an empty SwValueCont associated with a SwFcn is meaningless and can be safely deleted.</p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwValues> SwValuesPhys
    {
      get
      {
        this.swValuesPhysDescriptor = this.swValuesPhysDescriptor ?? (CreateablePropertyDescriptor<ISwValues, SwValues>) new CreateablePropertyDescriptor<ISwValues, SwValues>();
        if ( !this.swValuesPhysDescriptor.IsInitialized )
          this.swValuesPhysDescriptor.Initialize((BaseElement) this, SwValueCont.SwValuesPhysStatic, (System.Func<SwValues>) (() => new SwValues((BaseElement) this)), true, false, (System.Func<ElementCheckResult>) null, (System.Func<ElementCheckResult>) null);
        return (ICreateablePropertyDescriptor<ISwValues>) this.swValuesPhysDescriptor;
      }
    }

    /// <summary>
    /// Getter method for the descriptor of the property SwValuesPhys. The attribute values of this property can be modified by calling the according set method.
    /// </summary>
    /// <returns> The descriptor of the property SwValuesPhys</returns>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwValuesPhysStatic
    {
      get
      {
        return SwValueContStatic.SwValuesPhys ?? (IPropertyDescriptorStatic) (SwValueContStatic.SwValuesPhys = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("SwValuesPhys"));
      }
    }

    /// <summary>
    /// Memberwise clone.
    /// </summary>
    /// <returns>Memberwise cloned instance. Note: Not cloned are:
    /// 1. Owner
    /// 2. Explicit copies within the <see cref="BaseElement.Copy()"/> method
    /// </returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new SwValueCont(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Initializes the memory of this element with the values defined by an XML document.
    /// The root element of the XML is supposed to be the current element or property, the caller has to ensure this.
    /// </summary>
    /// <param name="node">XElement node</param>
    /// <param name="atElement">current position</param>
    /// <param name="protocol">XML read protocol</param>
    /// <param name="clearNonSplits">delete all non split information before the data in node is read in</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, true);
      XElement node1;
      if ( ( node1 = node.Element(node.Name.Namespace + "UNIT-REF") ) != null )
      {
        string @package;
        string shortName;
        uint? lineNumber;
        string docIdOfExternalRef;
        this.UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(node1, out @package, out shortName, out lineNumber, out docIdOfExternalRef), @package, shortName, lineNumber, docIdOfExternalRef);
      }
      else if ( clearNonSplits && this.UnitRef.Value != null )
        this.UnitRef.Clear();
      if ( ( node1 = node.Element(node.Name.Namespace + "UNIT-DISPLAY-NAME") ) != null )
      {
        if ( this.UnitDisplayName.Value == null )
          this.UnitDisplayName.SetNew(false);
        ( (ARObject) (object) this.UnitDisplayName.Value ).ReadFromXml(node1, ref atElement, protocol, true);
      }
      else if ( clearNonSplits && this.UnitDisplayName.Value != null )
        this.UnitDisplayName.Clear();
      if ( ( node1 = node.Element(node.Name.Namespace + "SW-ARRAYSIZE") ) != null )
      {
        if ( this.SwArraysize.Value == null )
          this.SwArraysize.SetNew(false);
        ( (ARObject) (object) this.SwArraysize.Value ).ReadFromXml(node1, ref atElement, protocol, true);
      }
      else if ( clearNonSplits && this.SwArraysize.Value != null )
        this.SwArraysize.Clear();
      if ( ( node1 = node.Element(node.Name.Namespace + "SW-VALUES-PHYS") ) != null )
      {
        if ( this.SwValuesPhys.Value == null )
          this.SwValuesPhys.SetNew(false);
        ( (ARObject) (object) this.SwValuesPhys.Value ).ReadFromXml(node1, ref atElement, protocol, true);
      }
      else
      {
        if ( !clearNonSplits || this.SwValuesPhys.Value == null )
          return;
        this.SwValuesPhys.Clear();
      }
    }

    /// <summary>
    /// Writes from the in memory document to <paramref name="writer"/>
    /// </summary>
    /// <param name="writer">The XML writer to write to</param>
    /// <param name="autosarProjectFile">the project file to process</param>
    /// <param name="writeNonSplits">write all differences from the dummy or only split information</param>
    /// <param name="splitKeyList">a list of all keys for split information (must at least include mandatory, split relevant information)</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if ( !string.IsNullOrEmpty(this.UnitRef.AUTOSARReference.ExportInformation.Path) && ( writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.UnitRef) ) )
        XmlReaderHelper.WriteObjectReference(writer, this.UnitRef.AUTOSARReference, "UNIT-REF");
      if ( this.UnitDisplayName.Value != null && ( writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.UnitDisplayName) ) )
      {
        writer.WriteStartElement("UNIT-DISPLAY-NAME");
        this.UnitDisplayName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if ( this.SwArraysize.Value != null && ( writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.SwArraysize) ) )
      {
        writer.WriteStartElement("SW-ARRAYSIZE");
        this.SwArraysize.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if ( this.SwValuesPhys.Value == null || !writeNonSplits && ( splitKeyList == null || !splitKeyList.Contains((IBaseDescriptor) this.SwValuesPhys) ) )
        return;
      writer.WriteStartElement("SW-VALUES-PHYS");
      this.SwValuesPhys.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
      writer.WriteEndElement();
    }

    /// <summary>
    /// Deletes all non split properties of this object, everything that is not key (path, mandatory) or split relevant information.
    /// After the deletion the object could still be incomplete because of too few mandatory (roots or items) or
    /// key information (short name).
    /// </summary>
    /// <param name="splitKeyList">a list of all keys for split information</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if ( !splitKeyList.Contains((IBaseDescriptor) this.UnitRef) )
        this.UnitRef.Clear();
      if ( !splitKeyList.Contains((IBaseDescriptor) this.UnitDisplayName) )
        this.UnitDisplayName.Clear();
      if ( !splitKeyList.Contains((IBaseDescriptor) this.SwArraysize) )
        this.SwArraysize.Clear();
      if ( splitKeyList.Contains((IBaseDescriptor) this.SwValuesPhys) )
        return;
      this.SwValuesPhys.Clear();
    }

    /// <summary>
    /// Estimates whether the node has some non split parts
    /// </summary>
    /// <param name="node">The node of the current item to check</param>
    /// <param name="splitKeyList">a list of all keys for split information</param>
    /// <returns></returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if ( base.HasNonSplits(node, splitKeyList) || !splitKeyList.Contains("UNIT-REF") && node.Element(node.Name.Namespace + "UNIT-REF") != null || !splitKeyList.Contains("UNIT-DISPLAY-NAME") && node.Element(node.Name.Namespace + "UNIT-DISPLAY-NAME") != null || !splitKeyList.Contains("SW-ARRAYSIZE") && node.Element(node.Name.Namespace + "SW-ARRAYSIZE") != null )
        return true;
      return !splitKeyList.Contains("SW-VALUES-PHYS") && node.Element(node.Name.Namespace + "SW-VALUES-PHYS") != null;
    }

    /// <summary>
    /// Estimates whether the node has some non split parts
    /// </summary>
    /// <param name="splitKeyList">a list of all keys for split information</param>
    /// <returns></returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if ( base.HasNonSplits(splitKeyList) || !splitKeyList.Contains((IBaseDescriptor) this.UnitRef) && this.UnitRef.Value != null || !splitKeyList.Contains((IBaseDescriptor) this.UnitDisplayName) && this.UnitDisplayName.Value != null || !splitKeyList.Contains((IBaseDescriptor) this.SwArraysize) && this.SwArraysize.Value != null )
        return true;
      return !splitKeyList.Contains((IBaseDescriptor) this.SwValuesPhys) && this.SwValuesPhys.Value != null;
    }
  }
}
