namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystems;

  /// <summary>
  /// Represents an AUTOSAR SubElementMapping.<br/>
  /// This element represents a mapping relation between to sets of data elements located in two ports - deeper into composite datatypes.
  /// For the sake of better model comprehension, it is possible to filter text tables (see <see cref="ITextTableMapping"/>) based on the data element mapping.
  /// These text table mappings are not evaluated by @ZalmeRa.<br/>
  /// Element can be created with <see cref="IDataPrototypeMapping.AddNew(SubElementMappings)"/>.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 700, 201)]
  public partial class SubElementMapping : ARObject, ISubElementMapping, ISplitCarrier, ISplittable, ICanBeCleanedUp
  {
    #region Fields

    #pragma warning disable 1591
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired = false)]
    private FirstElementsDescriptor firstElementsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired = false)]
    private SecondElementsDescriptor secondElementsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired = false)]
    private CreateableListDescriptor<ITextTableMapping, TextTableMapping> textTableMappingsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    #pragma warning restore 1591
    #endregion

    #region Constructors

    #pragma warning disable 1591
    [GeneratedCode("AR", "")]
    public SubElementMapping(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SubElementMapping(SubElementMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #pragma warning restore 1591

    #endregion

    #region Properties

    #pragma warning disable 1591
    [GeneratedCode("AR", "")]
    public SubElementMappingDescriptors.IFirstElementsDescriptor FirstElements
    {
      get
      {
        this.firstElementsDescriptor = this.firstElementsDescriptor ?? new FirstElementsDescriptor();
        if (!this.firstElementsDescriptor.IsInitialized)
        {
          this.firstElementsDescriptor.Initialize(this, FirstElementsStatic, true, 0, 255, false, null, null, null);
        }

        return this.firstElementsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic FirstElementsStatic
    {
      get
      {
        IListDescriptorStatic l_static = SubElementMappingStatic.FirstElements;
        if (l_static == null)
        {
          l_static = new ListDescriptorStatic("FirstElements");
          SubElementMappingStatic.FirstElements = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AR", "")]
    public SubElementMappingDescriptors.ISecondElementsDescriptor SecondElements
    {
      get
      {
        this.secondElementsDescriptor = this.secondElementsDescriptor ?? new SecondElementsDescriptor();
        if (!this.secondElementsDescriptor.IsInitialized)
        {
          this.secondElementsDescriptor.Initialize(this, SecondElementsStatic, true, 0, 255, false, null, null, null);
        }

        return this.secondElementsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SecondElementsStatic
    {
      get
      {
        IListDescriptorStatic l_static = SubElementMappingStatic.SecondElements;
        if (l_static == null)
        {
          l_static = new ListDescriptorStatic("SecondElements");
          SubElementMappingStatic.SecondElements = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<ITextTableMapping> TextTableMappings
    {
      get
      {
        this.textTableMappingsDescriptor = this.textTableMappingsDescriptor ?? new CreateableListDescriptor<ITextTableMapping, TextTableMapping>();
        if (!this.textTableMappingsDescriptor.IsInitialized)
        {
          this.textTableMappingsDescriptor.Initialize(this, TextTableMappingsStatic, () => new TextTableMapping(this), true, 0, 2, false, null, null, null, null);
        }

        return this.textTableMappingsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic TextTableMappingsStatic
    {
      get
      {
        IListDescriptorStatic l_static = SubElementMappingStatic.TextTableMappings;
        if (l_static == null)
        {
          l_static = new ListDescriptorStatic("TextTableMappings");
          SubElementMappingStatic.TextTableMappings = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
        {
          this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
        }

        return this.autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        IListDescriptorStatic l_static = SubElementMappingStatic.AutosarProjectFileRefs;
        if (l_static == null)
        {
          l_static = new ListDescriptorStatic("AutosarProjectFileRefs");
          SubElementMappingStatic.AutosarProjectFileRefs = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
        {
          this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
        }

        return this.activeSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        IPropertyDescriptorStatic l_static = SubElementMappingStatic.ActiveSplitCarrierRef;
        if (l_static == null)
        {
          l_static = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
          SubElementMappingStatic.ActiveSplitCarrierRef = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
          this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
        }

        return this.mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        IPropertyDescriptorStatic l_static = SubElementMappingStatic.MainSplitCarrierRef;
        if (l_static == null)
        {
          l_static = new PropertyDescriptorStatic("MainSplitCarrierRef");
          SubElementMappingStatic.MainSplitCarrierRef = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
      get
      {
        this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
        if (!this.readableSplitKeyDescriptor.IsInitialized)
        {
          this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
        }

        return this.readableSplitKeyDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        IReadOnlyPropertyDescriptorStatic l_static = SubElementMappingStatic.ReadableSplitKey;
        if (l_static == null)
        {
          l_static = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
          SubElementMappingStatic.ReadableSplitKey = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
        }

        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        IReadOnlyPropertyDescriptorStatic l_static = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
        if (l_static == null)
        {
          l_static = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
          CollectableElementStatic.UniqueAutosarProjectFileAssignment = l_static;
        }

        return l_static;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return this.Owner as ISplitCarrier;
      }
    }

    public override bool IsSplitable
    {
      get
      {
        return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
      }
    }

    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (IBaseDescriptor l_descriptor in base.SplittableListDescriptors)
        {
          yield return l_descriptor;
        }

        yield return this.FirstElements;
        yield return this.SecondElements;
      }
    }
    #pragma warning restore 1591

    #endregion

    #region Methods

    /// <summary>
    /// Use only for mapping on composite elements. Mapped lists of <see cref="ISubElementRef"/> store this mapping as attribute. Use this method to set the first <see cref="ICompositeElementRef"/>.
    /// </summary>
    /// <param name="elementRef">A list of tuples that describe the access to a sub-element.<br/>
    /// If only a data prototype is referenced, the list has one element - and the index value is null.<br/>
    /// If data prototype refers to an array, the index value of the tuple represents the index of the array element that shall be referenced.</param>
    public ElementCheckResult SetFirst(ICompositeElementRef elementRef)
    {
      var l_prototypeRef = (this.Owner as IDataPrototypeMapping)?.FirstDataPrototypeRef.Value;
      if (l_prototypeRef == null || elementRef == null || elementRef.Count == 0)
      {
        return ElementCheckResult.Empty;
      }

      var l_check = this.FirstElements.TryClear();
      if (!l_check)
      {
        return l_check;
      }

      if (elementRef[0].Item1 is IApplicationCompositeElementDataPrototype)
      {
        l_check = this.FirstElements.TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef l_ref, true);
        if (l_check)
        {
          l_check = l_check & l_ref.SetCompositeElementRef(l_prototypeRef, elementRef);
        }

        return l_check;
      }
      else
      {
        l_check = this.FirstElements.TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef l_ref, true);
        if (l_check)
        {
          l_check = l_check & l_ref.SetCompositeElementRef(l_prototypeRef, elementRef);
        }

        return l_check;
      }
    }

    /// <summary>
    /// Use only for mapping on composite elements. Mapped lists of <see cref="ISubElementRef"/> store this mapping as attribute. Use this method to set the second <see cref="ICompositeElementRef"/>.
    /// </summary>
    /// <param name="elementRef">A list of tuples that describe the access to a sub-element.<br/>
    /// If only a data prototype is referenced, the list has one element - and the index value is null.<br/>
    /// If data prototype refers to an array, the index value of the tuple represents the index of the array element that shall be referenced.</param>
    public ElementCheckResult SetSecond(ICompositeElementRef elementRef)
    {
      var l_prototypeRef = (this.Owner as IDataPrototypeMapping)?.SecondDataPrototypeRef.Value;
      if (l_prototypeRef == null || elementRef == null || elementRef.Count == 0)
      {
        return ElementCheckResult.Empty;
      }

      var l_check = this.SecondElements.TryClear();
      if (!l_check)
      {
        return l_check;
      }

      if (elementRef[0].Item1 is IApplicationCompositeElementDataPrototype)
      {
        l_check = this.SecondElements.TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef l_ref, true);
        if (l_check)
        {
          l_check = l_check & l_ref.SetCompositeElementRef(l_prototypeRef, elementRef);
        }

        return l_check;
      }
      else
      {
        l_check = this.SecondElements.TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef l_ref, true);
        if (l_check)
        {
          l_check = l_check & l_ref.SetCompositeElementRef(l_prototypeRef, elementRef);
        }

        return l_check;
      }
    }

    #pragma warning disable 1591
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (!this.IsSplitable)
      {
        yield break;
      }

      foreach (ISplittable l_splittable in base.GetSplittables())
      {
        yield return l_splittable;
      }

      foreach (ISubElementRef l_element in this.FirstElements)
      {
        yield return l_element;
      }

      foreach (ISubElementRef l_element in this.SecondElements)
      {
        yield return l_element;
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SubElementMapping(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      this.ReadSubElementRefs(
        node.Element(node.Name.Namespace + "FIRST-ELEMENTS"),
        this.FirstElements,
        () => this.FirstElements.AddNewApplicationCompositeDataTypeSubElementRef(false),
        () => this.FirstElements.AddNewImplementationDataTypeSubElementRef(false),
        ref atElement,
        protocol);

      this.ReadSubElementRefs(
        node.Element(node.Name.Namespace + "SECOND-ELEMENTS"),
        this.SecondElements,
        () => this.SecondElements.AddNewApplicationCompositeDataTypeSubElementRef(false),
        () => this.SecondElements.AddNewImplementationDataTypeSubElementRef(false),
        ref atElement,
        protocol);

      int l_index = 0;
      XElement l_mappingsNode = node.Element(node.Name.Namespace + "TEXT-TABLE-MAPPINGS");
      if (l_mappingsNode != null)
      {
        l_index = clearNonSplits ? 0 : this.TextTableMappings.Count;
        foreach (XElement l_child in l_mappingsNode.Elements(l_mappingsNode.Name.Namespace + "TEXT-TABLE-MAPPING"))
        {
          if (this.TextTableMappings.Count == l_index)
          {
            ((ARObject)this.TextTableMappings.AddNew(false)).ReadFromXml(l_child, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)this.TextTableMappings.ElementAt(l_index)).ReadFromXml(l_child, ref atElement, protocol, true);
          }

          l_index++;
        }
      }

      while (clearNonSplits && this.TextTableMappings.Count > l_index)
      {
        ((IBaseElement)this.TextTableMappings.Last()).Delete();
      }
    }

    private void ReadSubElementRefs(XElement listNode, IListDescriptor<ISubElementRef> list, Func<ISplitCarrier> addNewApplicationRef, Func<ISplitCarrier> addNewImplementationRef, ref uint atElement, XmlReadProtocol protocol)
    {
      if (listNode != null)
      {
        ReferrablesDictionary l_dictionary = ReferrablesDictionary.InitializeSplittable(list);
        int l_foundIndex = 0;
        int l_position = 0;
        foreach (XElement l_child in listNode.Elements())
        {
          ISplitCarrier l_element;
          switch (l_child.Name.LocalName)
          {
            case "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF":
              l_element = (ISplitCarrier)l_dictionary.TryGetByKey(ApplicationCompositeDataTypeSubElementRef.ParseSplitKey(this, l_child), ref l_foundIndex);
              if (l_element != null && !(l_element is ApplicationCompositeDataTypeSubElementRef))
              {
                l_dictionary.RemoveSplittable(l_element);
                ((IBaseElement)l_element).Delete();
                l_element = null;
              }

              if (l_element == null)
              {
                l_element = addNewApplicationRef();
                l_dictionary.AddSplittable(l_element);
              }

              break;
            case "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF":
              l_element = (ISplitCarrier)l_dictionary.TryGetByKey(ImplementationDataTypeSubElementRef.ParseSplitKey(this, l_child), ref l_foundIndex);
              if (l_element != null && !(l_element is ImplementationDataTypeSubElementRef))
              {
                l_dictionary.RemoveSplittable(l_element);
                ((IBaseElement)l_element).Delete();
                l_element = null;
              }

              if (l_element == null)
              {
                l_element = addNewImplementationRef();
                l_dictionary.AddSplittable(l_element);
              }

              break;
            default:
              continue;
          }

          var l_object = (ARObject)l_element;
          l_object.TouchedByXmlRead = true;
          l_object.ReadFromXml(l_child, ref atElement, protocol, true);
          if (!list.IsDefaultSorting && l_position != l_foundIndex && (bool)list.TryMove((ISubElementRef)l_element, l_position))
          {
            l_dictionary.Move(l_foundIndex, l_position);
          }

          l_position++;
        }
      }

      if (protocol.ImportMode() || !this.IsSplitable)
      {
        XmlReaderHelper.DeleteUntouched(list, true);
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      this.WriteSubElementRefs(writer, "FIRST-ELEMENTS", this.FirstElements, autosarProjectFile, writeNonSplits);
      this.WriteSubElementRefs(writer, "SECOND-ELEMENTS", this.SecondElements, autosarProjectFile, writeNonSplits);

      if (this.TextTableMappings.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("TEXT-TABLE-MAPPINGS");
        foreach (ITextTableMapping l_mapping in this.TextTableMappings)
        {
          writer.WriteStartElement("TEXT-TABLE-MAPPING");
          ((IARObject)l_mapping).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }
    }

    private void WriteSubElementRefs(XmlWriter writer, string elementName, IListDescriptor<ISubElementRef> list, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
    {
      if (list.Count == 0)
      {
        return;
      }

      if (this.IsSplitable && autosarProjectFile != null && !list.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
      {
        return;
      }

      writer.WriteStartElement(elementName);
      foreach (ISubElementRef l_ref in list)
      {
        if (l_ref.GetType() == typeof(ApplicationCompositeDataTypeSubElementRef))
        {
          if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)l_ref).BelongsToAutosarProjectFile(autosarProjectFile))
          {
            continue;
          }

          writer.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
        }
        else if (l_ref.GetType() == typeof(ImplementationDataTypeSubElementRef))
        {
          if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)l_ref).BelongsToAutosarProjectFile(autosarProjectFile))
          {
            continue;
          }

          writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
        }

        ((IARObject)l_ref).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        writer.WriteEndElement();
      }

      writer.WriteEndElement();
    }

    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action == NotifyCollectionChangedAction.Reset)
      {
        if (ReferenceEquals(descriptor, this.FirstElements) || ReferenceEquals(descriptor, this.SecondElements))
        {
          this.InternalFireStructureChangedToAutosarProjectFiles();
        }
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }

      return base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (IAutosarProjectFile l_file in this.GetAutosarProjectFileRefs())
      {
        l_file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }

      base.DeleteElement();
    }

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
        Splittables.StoreForMove((ISplitCarrier)this);
      }

      return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.TextTableMappings))
      {
        this.TextTableMappings.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains("TEXT-TABLE-MAPPINGS"))
      {
        XElement l_node = node.Element(node.Name.Namespace + "TEXT-TABLE-MAPPINGS");
        if (l_node != null)
        {
          return !l_node.IsEmpty;
        }
      }

      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return !splitKeyList.Contains(this.TextTableMappings) && this.TextTableMappings.Any();
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return string.Empty;
    }

    public override string SplitKey()
    {
      return string.Empty;
    }
    #pragma warning restore 1591

    #endregion

    #region Nested Types

    #pragma warning disable 1591
    [GeneratedCode("AR", "")]
    [DataContract]
    internal class FirstElementsDescriptor : ListDescriptor<ISubElementRef, SubElementRef>, SubElementMappingDescriptors.IFirstElementsDescriptor
    {
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IApplicationCompositeDataTypeSubElementRef), () => this.AddNewApplicationCompositeDataTypeSubElementRef(false), this.CheckAddNewApplicationCompositeDataTypeSubElementRef);
          yield return new CreationDelegate(typeof(IImplementationDataTypeSubElementRef), () => this.AddNewImplementationDataTypeSubElementRef(false), this.CheckAddNewImplementationDataTypeSubElementRef);
        }
      }

      [GeneratedCode("AR", "")]
      public IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef l_value, configure));
        return l_value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value, bool configure = false)
      {
        return this.TryAddNewGeneric<ApplicationCompositeDataTypeSubElementRef, IApplicationCompositeDataTypeSubElementRef>(() => new ApplicationCompositeDataTypeSubElementRef((SubElementMapping)this.Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewApplicationCompositeDataTypeSubElementRef()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef l_value, configure));
        return l_value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value, bool configure = false)
      {
        return this.TryAddNewGeneric<ImplementationDataTypeSubElementRef, IImplementationDataTypeSubElementRef>(() => new ImplementationDataTypeSubElementRef((SubElementMapping)this.Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewImplementationDataTypeSubElementRef()
      {
        return this.CheckAddNewGeneric(null);
      }
    }

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class SecondElementsDescriptor : ListDescriptor<ISubElementRef, SubElementRef>, SubElementMappingDescriptors.ISecondElementsDescriptor
    {
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IApplicationCompositeDataTypeSubElementRef), () => this.AddNewApplicationCompositeDataTypeSubElementRef(false), this.CheckAddNewApplicationCompositeDataTypeSubElementRef);
          yield return new CreationDelegate(typeof(IImplementationDataTypeSubElementRef), () => this.AddNewImplementationDataTypeSubElementRef(false), this.CheckAddNewImplementationDataTypeSubElementRef);
        }
      }

      [GeneratedCode("AR", "")]
      public IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef l_value, configure));
        return l_value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value, bool configure = false)
      {
        return this.TryAddNewGeneric<ApplicationCompositeDataTypeSubElementRef, IApplicationCompositeDataTypeSubElementRef>(() => new ApplicationCompositeDataTypeSubElementRef((SubElementMapping)this.Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewApplicationCompositeDataTypeSubElementRef()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef l_value, configure));
        return l_value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value, bool configure = false)
      {
        return this.TryAddNewGeneric<ImplementationDataTypeSubElementRef, IImplementationDataTypeSubElementRef>(() => new ImplementationDataTypeSubElementRef((SubElementMapping)this.Owner), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewImplementationDataTypeSubElementRef()
      {
        return this.CheckAddNewGeneric(null);
      }
    }
    #pragma warning restore 1591

    #endregion
  }
}
