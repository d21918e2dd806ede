namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  /// <content>xarArea_FileHeader_Start_3</content>
  /// <summary>
  ///   Provides the grouping of <see cref="IModeTransition"/> objects. See template [TPS_SWCT_01533].
  /// </summary>
  /// <remarks>
  /// <para lang="en"><h3>Generation Info</h3> - [TPS:TPS_SWCT_01533] Category: IsIdentifiable</para>
  /// <para lang="en"><h3>Map Info</h3> - UML - 'ModeTransition' is stereotyped as <see cref="IModeTransition"/>.</para>
  /// </remarks>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 405)]
  public class ModeTransition : Identifiable, IAmANamespace, IModeTransition
  {
    /// <summary>
    ///   The property descriptor for the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see>.
    ///   See also its Xml-specification for further Information.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IModeDeclaration> enteredModeRefDescriptor;

    /// <summary>
    ///   The property descriptor for the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see>. See
    ///   also its Xml-specification for further Information.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IModeDeclaration> exitedModeRefDescriptor;

    /// <summary>
    ///   Initializes a new instance of the ModeTransition class.
    /// </summary>
    /// <param name="owner">The owner of this entity</param>
    /// <remarks>
    ///   This constructor uses the default name given by the meta model to initialize the <see cref="IBaseElement.Name"/> property.
    /// </remarks>
    [GeneratedCode("AR", "")]
    public ModeTransition(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    ///   Gets the default name of the element as defined in the meta model.
    /// </summary>
    [GeneratedCode("AR", "")]
    private static string DefaultName => "ModeTransition";

    /// <summary>
    ///   Initializes a new instance of the ModeTransition class.
    /// </summary>
    /// <param name="name">The name of the new entity</param>
    /// <param name="owner">The owner of this entity</param>
    [GeneratedCode("AR", "")]
    public ModeTransition(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    ///   Initializes a new instance of the ModeTransition class.
    /// </summary>
    /// <param name="source">If not null, the new instance is initialized as a deep-copy of the source</param>
    /// <param name="newOwner">The owner entity of the new instance</param>
    /// <param name="copyProtocol">
    ///   If not null, the new instance is initialized with properties from the source - depending on the conditions given in the copy protocol.
    /// </param>
    [GeneratedCode("AR", "")]
    protected ModeTransition(ModeTransition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <content>xarArea_ModeTransition_Role_1</content>
    /// <summary>
    ///   Gets the <see cref="Core.PropertyDescriptor">property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see>
    ///   .
    /// </summary>
    /// <value>
    /// <para lang="en">Object of type <see cref="PropertyDescriptor">PropertyDescriptor</see>
    ///   to get/set the value of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see>. <br/><br/></para>
    /// <h3>Predefined Constraints</h3>
    /// <para lang="en"> The returned PropertyDescriptor already contains (many) predefined constraints.</para>
    /// <h3>Additional Information</h3>
    /// <para lang="en"> This add-on has been defined in the meta model. It references an instance of type <see cref="IModeDeclaration"/>.</para>
    /// </value>
    /// <remarks>
    ///   To write the value of this Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see> you can
    ///   use the following code:<br/> RoleRef(by name): thisModeTransition.EnteredModeRef.Set(name);<br/> RoleRef(by
    ///   object): IModeTransition.EnteredModeRef.Set(aIModeDeclaration);
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IModeDeclaration> EnteredModeRef
    {
      get
      {
        this.enteredModeRefDescriptor = this.enteredModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
        if (!this.enteredModeRefDescriptor.IsInitialized)
        {
          this.enteredModeRefDescriptor.Initialize(this, EnteredModeRefStatic, true, false, false, false, null, null);
        }

        return this.enteredModeRefDescriptor;
      }
    }

    /// <summary>
    ///   Gets the <see cref="IPropertyDescriptorStatic">static property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see>
    ///   .
    /// </summary>
    /// <value>
    ///   Object of type <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> defining the property for the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.EnteredModeRef">EnteredModeRef</see>. <br/><br/>
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic EnteredModeRefStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptor = ModeTransitionStatic.EnteredModeRef;
        if (propertyDescriptor == null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("EnteredModeRef");
          ModeTransitionStatic.EnteredModeRef = propertyDescriptor;
        }

        return propertyDescriptor;
      }
    }

    /// <content>xarArea_ModeTransition_Role_1</content>
    /// <summary>
    ///   Gets the <see cref="Core.PropertyDescriptor">property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see>
    ///   .
    /// </summary>
    /// <value>
    /// <para lang="en">Object of type <see cref="PropertyDescriptor">PropertyDescriptor</see>
    ///   to get/set the value of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see>. <br/><br/></para>
    /// <h3>Predefined Constraints</h3>
    /// <para lang="en"> The returned PropertyDescriptor already contains (many) predefined constraints.</para>
    /// <h3>Additional Information</h3>
    /// <para lang="en"> This add-on has been defined in the meta model. It references an instance of type <see cref="IModeDeclaration"/>.</para>
    /// </value>
    /// <remarks>
    ///   To write the value of this Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see> you can
    ///   use the following code:<br/> RoleRef(by name): thisModeTransition.ExitedModeRef.Set(name);<br/> RoleRef(by
    ///   object): IModeTransition.ExitedModeRef.Set(aIModeDeclaration);
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IModeDeclaration> ExitedModeRef
    {
      get
      {
        this.exitedModeRefDescriptor = this.exitedModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
        if (!this.exitedModeRefDescriptor.IsInitialized)
        {
          this.exitedModeRefDescriptor.Initialize(this, ExitedModeRefStatic, true, false, false, false, null, null);
        }

        return this.exitedModeRefDescriptor;
      }
    }

    /// <summary>
    ///   Gets the <see cref="IPropertyDescriptorStatic">static property descriptor</see> of the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see>
    ///   .
    /// </summary>
    /// <value>
    ///   Object of type <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> defining the property for the Role
    ///   <see cref="AUTOSAR.CommonStructure.ModeDeclaration.IModeTransition.ExitedModeRef">ExitedModeRef</see>. <br/><br/>
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ExitedModeRefStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptor = ModeTransitionStatic.ExitedModeRef;
        if (propertyDescriptor == null)
        {
          propertyDescriptor = new PropertyDescriptorStatic("ExitedModeRef");
          ModeTransitionStatic.ExitedModeRef = propertyDescriptor;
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
      return new ModeTransition(this, newOwner, copyProtocol);
    }

    /// <content>xarArea_ModeTransition_ReadFromXml_1</content>
    /// <summary>
    ///   Reads the data from the xml node.
    /// </summary>
    /// <param name="node">Stores the AUTOSAR xml data.</param>
    /// <param name="atElement">The child element index.</param>
    /// <param name="protocol">
    ///   Defines the conditions, how the link between ReferenceTargets and elements which are filled by reading xml file is set.
    /// </param>
    /// <param name="clearNonSplits">True if all elements which are not in split area, should be deleted. False if these elements should be kept.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement childNode = node.Element(node.Name.Namespace + "ENTERED-MODE-REF");
      if (childNode != null)
      {
        string aSome_TargetWithUnknownType, aRequestedReferenceType;
        uint? domainModelReferenceID;
        string aGloballyUniqueID;
        this.EnteredModeRef.Set(
          XmlReaderHelper.ReadObjectReferenceContent(
            childNode,
            out aGloballyUniqueID,
            out aSome_TargetWithUnknownType,
            out domainModelReferenceID,
            out aRequestedReferenceType),
          aGloballyUniqueID,
          aSome_TargetWithUnknownType,
          domainModelReferenceID,
          aRequestedReferenceType);
      }
      else
      {
        if (clearNonSplits && this.EnteredModeRef.Value != null)
        {
          this.EnteredModeRef.Clear();
        }
      }

      childNode = node.Element(node.Name.Namespace + "EXITED-MODE-REF");
      if (childNode != null)
      {
        string aSome_TargetWithUnknownType, aRequestedReferenceType;
        uint? domainModelReferenceID;
        string aGloballyUniqueID;
        this.ExitedModeRef.Set(
          XmlReaderHelper.ReadObjectReferenceContent(
            childNode,
            out aGloballyUniqueID,
            out aSome_TargetWithUnknownType,
            out domainModelReferenceID,
            out aRequestedReferenceType),
          aGloballyUniqueID,
          aSome_TargetWithUnknownType,
          domainModelReferenceID,
          aRequestedReferenceType);
      }
      else
      {
        if (clearNonSplits && this.ExitedModeRef.Value != null)
        {
          this.ExitedModeRef.Clear();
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
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(this.EnteredModeRef.AUTOSARReference.ExportInformation.Path))
      {
        // Only write non split elements
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.EnteredModeRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.EnteredModeRef.AUTOSARReference, "ENTERED-MODE-REF");
        }
      }

      if (!string.IsNullOrEmpty(this.ExitedModeRef.AUTOSARReference.ExportInformation.Path))
      {
        // Only write non split elements
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ExitedModeRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.ExitedModeRef.AUTOSARReference, "EXITED-MODE-REF");
        }
      }
    }

    /// <content>xarArea_ModeTransition_InternalDeleteNonSplitProperties_1</content>
    /// <summary>
    ///   Deletes the properties that are not in the SplitKeyList
    /// </summary>
    /// <param name="splitKeyList">A list of SplitKeys as return value</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.EnteredModeRef))
      {
        this.EnteredModeRef.Clear();
      }

      if (!splitKeyList.Contains(this.ExitedModeRef))
      {
        this.ExitedModeRef.Clear();
      }
    }

    /// <content>xarArea_ModeTransition_HasNonSplits_1</content>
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

      return (!splitKeyList.Contains("ENTERED-MODE-REF")
              && (node.Element(node.Name.Namespace + "ENTERED-MODE-REF") != null))
             || (!splitKeyList.Contains("EXITED-MODE-REF")
                 && (node.Element(node.Name.Namespace + "EXITED-MODE-REF") != null));
    }

    /// <content>xarArea_ModeTransition_HasNonSplits_1</content>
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

      return (!splitKeyList.Contains(EnteredModeRef) && (this.EnteredModeRef.Value != null))
             || (!splitKeyList.Contains(ExitedModeRef) && (this.ExitedModeRef.Value != null));
    }
  }
}
