namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  /// <summary>
  ///   Implementation of the Generated Code for the metamodel class ImplementationElementInParameterInstanceRef. This class describes a usage of an arbitrary element in a
  ///   calibration parameter instances. 
  /// </summary>
  /// <remarks>
  /// <para lang="en"><h3>Generation Info</h3> - [TPS:TPS_MCS_01015] Category: NotIdentifiable</para>
  /// </remarks>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 357)]
  public class ImplementationElementInParameterInstanceRef : ARObject, IImplementationElementInParameterInstanceRef
  {
    /// <summary>
    ///   The property descriptor for the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   . See also its Xml-specification for further Information.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IParameterDataPrototype> contextRefDescriptor;

    /// <summary>
    ///   The property descriptor for the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   . See also its Xml-specification for further Information.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<ImplementationElementInParameterInstanceRefSubtypes.ITargetRef> targetRefDescriptor;

    /// <summary>
    ///   Initializes a new instance of the ImplementationElementInParameterInstanceRef class.
    /// </summary>
    /// <param name="owner">The owner of this entity</param>
    [GeneratedCode("AR", "")]
    public ImplementationElementInParameterInstanceRef(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    ///   Initializes a new instance of the ImplementationElementInParameterInstanceRef class.
    /// </summary>
    /// <param name="source">If not null, the new instance is initialized as a deep-copy of the source</param>
    /// <param name="newOwner">The owner entity of the new instance</param>
    /// <param name="copyProtocol">
    ///   If not null, the new instance is initialized with properties from the source - depending on the conditions given in the copy protocol.
    /// </param>
    [GeneratedCode("AR", "")]
    protected ImplementationElementInParameterInstanceRef(ImplementationElementInParameterInstanceRef source,
      IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_Role_1</content>
    /// <summary>
    ///   Gets the <see cref="Core.PropertyDescriptor">property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   .
    /// </summary>
    /// <value><para lang="en">Object of type <see cref="PropertyDescriptor">PropertyDescriptor</see>
    ///   to get/set the value of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   . <br/><br/></para>
    /// <h3>Predefined Constraints</h3>
    /// <para lang="en"> The returned PropertyDescriptor already contains (many) predefined constraints.</para>
    /// <h3>Additional Information</h3>
    /// <para lang="en"> This add-on has been defined in the meta model. It references an instance of type <see cref="IParameterDataPrototype"/>.</para>
    /// </value>
    /// <remarks>
    ///   To write the value of this Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   you can use the following code:<br/> RoleRef(by name): thisImplementationElementInParameterInstanceRef.ContextRef.Set(name);<br/> RoleRef(by
    ///   object):
    ///   IImplementationElementInParameterInstanceRef.ContextRef.Set(aIParameterDataPrototype);
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IParameterDataPrototype> ContextRef
    {
      get
      {
        this.contextRefDescriptor = this.contextRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
        if (!this.contextRefDescriptor.IsInitialized)
        {
          this.contextRefDescriptor.Initialize(this, ContextRefStatic, true, false, false, false, null, null);
        }

        return this.contextRefDescriptor;
      }
    }

    /// <summary>
    ///   Gets the <see cref="IPropertyDescriptorStatic">static property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   .
    /// </summary>
    /// <value>
    ///   Object of type <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> defining the property for the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.ContextRef">ContextRef</see>
    ///   . <br/><br/>
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ContextRefStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptor = ImplementationElementInParameterInstanceRefStatic.ContextRef;
        if (propertyDescriptor == null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("ContextRef");
          ImplementationElementInParameterInstanceRefStatic.ContextRef = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_Role_2</content>
    /// <summary>
    ///   Gets the <see cref="Core.PropertyDescriptor">property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   .
    /// </summary>
    /// <value><para lang="en">Object of type <see cref="PropertyDescriptor">PropertyDescriptor</see>
    ///   to get/set the value of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   . <br/><br/></para>
    /// <h3>Predefined Constraints</h3>
    /// <para lang="en"> The returned PropertyDescriptor already contains (many) predefined constraints.</para>
    /// <h3>Additional Information</h3>
    /// <para lang="en"> This add-on has been defined in the meta model. It references an instance of type <see cref="ImplementationElementInParameterInstanceRefSubtypes.ITargetRef"/>.</para>
    /// </value>
    /// <remarks>
    ///   To write the value of this Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   you can use the following code:<br/> RoleRef(by name): thisImplementationElementInParameterInstanceRef.TargetRef.Set(name);<br/> RoleRef(by
    ///   object):
    ///   IImplementationElementInParameterInstanceRef.TargetRef.Set(aITargetRef);
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ImplementationElementInParameterInstanceRefSubtypes.ITargetRef> TargetRef
    {
      get
      {
        this.targetRefDescriptor = this.targetRefDescriptor ??
                                   new ARPropertyDescriptor<ImplementationElementInParameterInstanceRefSubtypes.ITargetRef>
                                     ();
        if (!this.targetRefDescriptor.IsInitialized)
        {
          this.targetRefDescriptor.Initialize(this, TargetRefStatic, true, false, false, false, null, null);
        }

        return this.targetRefDescriptor;
      }
    }

    /// <summary>
    ///   Gets the <see cref="IPropertyDescriptorStatic">static property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   .
    /// </summary>
    /// <value>
    ///   Object of type <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> defining the property for the Role
    ///   <see cref="AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IImplementationElementInParameterInstanceRef.TargetRef">TargetRef</see>
    ///   . <br/><br/>
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic TargetRefStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptor = ImplementationElementInParameterInstanceRefStatic.TargetRef;
        if (propertyDescriptor == null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("TargetRef");
          ImplementationElementInParameterInstanceRefStatic.TargetRef = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <summary>
    ///   Creates the derived object for copying process or chopping.
    /// </summary>
    /// <param name="newOwner">The owner entity of the new instance</param>
    /// <param name="copyProtocol">
    ///   If not null, the new instance is initialized with properties from the source - depending on the conditions given in the copy protocol.
    /// </param>
    /// <returns>Implementation for the abstract method.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ImplementationElementInParameterInstanceRef(this, newOwner, copyProtocol);
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_ReadFromXml_1</content>
    /// <summary>
    ///   Reads the data from the xml node.
    /// </summary>
    /// <param name="node">Stores the AUTOSAR xml data.</param>
    /// <param name="atElement">The child element index.</param>
    /// <param name="protocol">
    ///   Defines the conditions, how the link between ReferenceTargets and elements which are filled by reading xml file is set.
    /// </param>
    /// <param name="clearNonSplits">True if all elements which are not in split area, should be deleted. False if these elements should be kept.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement childNode = node.Element(node.Name.Namespace + "CONTEXT-REF");
      if (childNode != null)
      {
        string aSome_TargetWithUnknownType, aRequestedReferenceType;
        uint? domainModelReferenceID;
        string aGloballyUniqueID;
        this.ContextRef.Set(
          XmlReaderHelper.ReadObjectReferenceContent(childNode, out aGloballyUniqueID,
            out aSome_TargetWithUnknownType, out domainModelReferenceID, out aRequestedReferenceType),
          aGloballyUniqueID, aSome_TargetWithUnknownType, domainModelReferenceID, aRequestedReferenceType);
      }
      else
      {
        if (clearNonSplits && (this.ContextRef.Value != null))
        {
          this.ContextRef.Clear();
        }
      }

      childNode = node.Element(node.Name.Namespace + "TARGET-REF");
      if (childNode != null)
      {
        string aSome_TargetWithUnknownType, aRequestedReferenceType;
        uint? domainModelReferenceID;
        string aGloballyUniqueID;
        this.TargetRef.Set(
          XmlReaderHelper.ReadObjectReferenceContent(childNode, out aGloballyUniqueID,
            out aSome_TargetWithUnknownType, out domainModelReferenceID, out aRequestedReferenceType),
          aGloballyUniqueID, aSome_TargetWithUnknownType, domainModelReferenceID, aRequestedReferenceType);
      }
      else
      {
        if (clearNonSplits && (this.TargetRef.Value != null))
        {
          this.TargetRef.Clear();
        }
      }
    }

    /// <summary>
    ///   Writes the entity to XML.
    /// </summary>
    /// <param name="writer">The XmlWriter.</param>
    /// <param name="autosarProjectFile">The ARXML file in which the current element is stored.</param>
    /// <param name="writeNonSplits">Defines if non split elements are written to xml.</param>
    /// <param name="splitKeyList">
    ///   List with split keys as elements, which are to be written to xml. A split element is already written to
    ///   xml, if it is part of the given list.
    /// </param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(this.ContextRef.AUTOSARReference.ExportInformation.Path))
      {
        // Only write non split elements
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ContextRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.ContextRef.AUTOSARReference, "CONTEXT-REF");
        }
      }

      if (!string.IsNullOrEmpty(this.TargetRef.AUTOSARReference.ExportInformation.Path))
      {
        // Only write non split elements
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TargetRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.TargetRef.AUTOSARReference, "TARGET-REF");
        }
      }
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_InternalDeleteNonSplitProperties_1</content>
    /// <summary>
    ///   Deletes the properties that are not in the SplitKeyList
    /// </summary>
    /// <param name="splitKeyList">A list of SplitKeys as return value</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.ContextRef))
      {
        this.ContextRef.Clear();
      }

      if (!splitKeyList.Contains(this.TargetRef))
      {
        this.TargetRef.Clear();
      }
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_HasNonSplits_1</content>
    /// <summary>
    ///   Determines whether this instance has non splits.<br/>
    ///   Is used in the WriteToXml process and it has to reflect the content of this element.
    /// </summary>
    /// <returns>
    ///   true if [has non splits] for the specified splitKeyList; otherwise, false.
    /// </returns>
    /// <param name="node"></param>
    /// <param name="splitKeyList">List of split keys.</param>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      return (!splitKeyList.Contains("CONTEXT-REF") &&
              (node.Element(node.Name.Namespace + "CONTEXT-REF") != null)) ||
             (!splitKeyList.Contains("TARGET-REF") &&
              (node.Element(node.Name.Namespace + "TARGET-REF") != null));
    }

    /// <content>xarArea_ImplementationElementInParameterInstanceRef_HasNonSplits_1</content>
    /// <summary>
    ///   Determines whether this instance has non splits.<br/>
    ///   Is used in the WriteToXml process and it has to reflect the content of this element.
    /// </summary>
    /// <returns>
    ///   true if [has non splits] for the specified splitKeyList; otherwise, false.
    /// </returns>
    /// <param name="splitKeyList">List of split keys.</param>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return (!splitKeyList.Contains(ContextRef) && (this.ContextRef.Value != null)) ||
             (!splitKeyList.Contains(TargetRef) && (this.TargetRef.Value != null));
    }
  }
}
