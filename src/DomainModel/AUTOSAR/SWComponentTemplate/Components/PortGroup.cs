using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Collections;
using CodeDom = System.CodeDom;
//-------------------------------------------------------------------------------
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
//-------------------------------------------------------------------------------
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
  [DataContract(IsReference = true)]
  [ContextIDAttribute (/* ElementNumber */ 101, /* TypeID */ 700, /* ElementNumberReadFromXml */ 315)]
  public class PortGroup : Identifiable, IPortGroup
  {
    #region General class stuff
    #region Fields

    /// <summary>Initializer for the descriptor of <see cref="InnerGroupIrefs"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef> innerGroupIrefsDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="OuterPorts"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional> outerPortsDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="VariationPoint"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    #endregion // Fields

    #region Defaults and ctors

    /// <summary>The constructor of this class.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public PortGroup(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

    /// <summary>Returns the default name of a Port Group: "PortGroup"</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    private static string DefaultName
    {
      get {return "PortGroup";}
    }

    /// <summary>A constructor with a name for this class.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public PortGroup(string name, BaseElement owner) : base(name, owner) { }

    /// <summary>A Copy Constructor (which is expected to create a deep clone).</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    protected PortGroup(PortGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol) { }

    #endregion  // Defaults and ctors

    #region Properties

    /// <summary>A list of all stored children of type InnerPortGroupInCompositionInstanceRef.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public ICreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef> InnerGroupIrefs
    {
      get
      {
        innerGroupIrefsDescriptor = innerGroupIrefsDescriptor ?? new CreateableListDescriptor<IInnerPortGroupInCompositionInstanceRef, InnerPortGroupInCompositionInstanceRef>();

        if (!innerGroupIrefsDescriptor.IsInitialized)
          innerGroupIrefsDescriptor.Initialize(this, InnerGroupIrefsStatic, delegate { return new InnerPortGroupInCompositionInstanceRef(this); },
                                               /* isContainment= */ true, /* targetMinCount= */ 0, /* targetMaxCount= */ 255,
                                               /* isAutosarWriterRelevant= */ false, /* mixedContentDescriptor= */ null,
                                               /* isMemberReadyToBeWritten= */ null,
                                               /* addCheck= */ null, /* clearCheck= */ null);

        return innerGroupIrefsDescriptor;
      }
    }

    /// <summary>The property descriptor for <see cref="InnerGroupIrefs"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public static IListDescriptorStatic InnerGroupIrefsStatic
    {
      get { return PortGroupStatic.InnerGroupIrefs ?? (PortGroupStatic.InnerGroupIrefs = new ListDescriptorStatic("InnerGroupIrefs")); }
    }

    /// <summary>A list of all stored children of type PortPrototypeRefConditional.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public ICreateableListDescriptor<IPortPrototypeRefConditional> OuterPorts
    {
      get
      {
        outerPortsDescriptor = outerPortsDescriptor ?? new CreateableListDescriptor<IPortPrototypeRefConditional, PortPrototypeRefConditional>();

        if (!outerPortsDescriptor.IsInitialized)
          outerPortsDescriptor.Initialize(this, OuterPortsStatic, delegate { return new PortPrototypeRefConditional(this); },
                                          /* isContainment= */ true, /* targetMinCount= */ 0, /* targetMaxCount= */ 255,
                                          /* isAutosarWriterRelevant= */ false, /* mixedContentDescriptor= */ null,
                                          /* isMemberReadyToBeWritten= */ null,
                                          /* addCheck= */ null, /* clearCheck= */ null);

        return outerPortsDescriptor;
      }
    }

    /// <summary>The property descriptor for <see cref="OuterPorts"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public static IListDescriptorStatic OuterPortsStatic
    {
      get { return PortGroupStatic.OuterPorts ?? (PortGroupStatic.OuterPorts = new ListDescriptorStatic("OuterPorts")); }
    }

    /// <summary>The VariationPoint of this instance.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();

        if (!variationPointDescriptor.IsInitialized)
          variationPointDescriptor.Initialize(this, VariationPointStatic, delegate { return new VariationPoint(this); },
            /* isContainment= */ true, /* isAutosarWriterRelevant= */ false, null, null);

        return variationPointDescriptor;
      }
    }

    /// <summary>The property descriptor for <see cref="VariationPoint"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
      get { return PortGroupStatic.VariationPoint ?? (PortGroupStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
    }

    #endregion

    #region Methods
    
    /// <summary>
    /// Provides a dynamic enumeration of all <see cref="ISplittable"/> objects owned by instances of this class.
    /// </summary>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (!IsSplitable)
        yield break;

      foreach (var baseSplittable in base.GetSplittables())
        yield return baseSplittable;

      foreach (var i in OuterPorts)
        yield return i;
    }

    #endregion // Methods

    #region Overrides

    /// <summary>Creates a Copy of this instance. Needed by CreateUnmanagedCopy etc.</summary>
    [System.CodeDom.Compiler.GeneratedCode ("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PortGroup(this, newOwner, copyProtocol);
    }

    /// <summary>Reads XML-based AUTOSAR project file and generates the object tree structure</summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      var initialCountOfInnerGroupIrefs = 0;

      {
        XElement xContainer;
        if( (xContainer = node.Element(node.Name.Namespace + "INNER-GROUP-IREFS")) != null )
        {
          initialCountOfInnerGroupIrefs = clearNonSplits ? 0 : InnerGroupIrefs.Count;
          foreach (var i in xContainer.Elements(xContainer.Name.Namespace + "INNER-GROUP-IREF"))
          {
            if (InnerGroupIrefs.Count == initialCountOfInnerGroupIrefs)
              ((ARObject)InnerGroupIrefs.AddNew(false)).ReadFromXml(i, ref atElement, protocol, true);
            else
              ((ARObject)InnerGroupIrefs.ElementAt(initialCountOfInnerGroupIrefs)).ReadFromXml(i, ref atElement, protocol, true);

            initialCountOfInnerGroupIrefs++;
          }
        }
      }

      while (clearNonSplits && InnerGroupIrefs.Count > initialCountOfInnerGroupIrefs)
        InnerGroupIrefs.Last().Delete();

      {
        XElement xContainer;
        if( (xContainer = node.Element(node.Name.Namespace + "OUTER-PORTS")) != null )
        {
          var newSplittableObjects = ReferrablesDictionary.InitializeSplittable(OuterPorts);
          var index = 0;
          foreach (var i in xContainer.Elements(xContainer.Name.Namespace + "PORT-PROTOTYPE-REF-CONDITIONAL"))
          {
            var currentSortIndex = 0;
            ARObject element = newSplittableObjects.TryGetByKey(PortPrototypeRefConditional.ParseSplitKey(this, i), ref currentSortIndex);
            if (element == null)
            {
              element = (ARObject)OuterPorts.AddNew(false);
              newSplittableObjects.AddSplittable((ISplitCarrier)element);
            }

            element.TouchedByXmlRead = true;
            element.ReadFromXml(i, ref atElement, protocol, true);
            if (OuterPorts.IsDefaultSorting == false && index != currentSortIndex)
              if (OuterPorts.TryMove((IPortPrototypeRefConditional)element, index) == true)
                newSplittableObjects.Move(currentSortIndex, index);

            index++;
          }
        }
      }
      

      if (protocol.ImportMode() || !IsSplitable)
        XmlReaderHelper.DeleteUntouched(OuterPorts, true);

      if ((node.Element( node.Name.Namespace + "VARIATION-POINT") is var xVariationPoint) && xVariationPoint != null )
      {
        if (VariationPoint.Value == null)
          VariationPoint.SetNew(false);

        ((ARObject)VariationPoint.Value).ReadFromXml(xVariationPoint, ref atElement, protocol, true);
      }
      else if (clearNonSplits && VariationPoint.Value != null)
        VariationPoint.Clear();
    }

    /// <summary>generates the according XML-based AUTOSAR project file</summary>
    [System.CodeDom.Compiler.GeneratedCode ("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (InnerGroupIrefs.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("INNER-GROUP-IREFS");
        foreach (var i in InnerGroupIrefs)
        {
          writer.WriteStartElement("INNER-GROUP-IREF");
          i.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      if (OuterPorts.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || OuterPorts.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("OUTER-PORTS");
          foreach (var i in OuterPorts)
          {
            if (!IsSplitable || autosarProjectFile == null || i.BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("PORT-PROTOTYPE-REF-CONDITIONAL");
              i.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }

          writer.WriteEndElement();
        }
      }
      

      if (VariationPoint.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)) == true)
        {
          writer.WriteStartElement("VARIATION-POINT");
          VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Gets called from descriptors after the collection of underlying elements has changed: <see cref="BaseDescriptor.UnderlyingElementCollectionChanged"/>.
    /// </summary>
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

      if (action == NotifyCollectionChangedAction.Reset &&
          descriptor == OuterPorts)
        InternalFireStructureChangedToAutosarProjectFiles();
    }

    #endregion // Overrides

    #endregion // General class stuff

    #region EntityContainerDependantStuff
    #region Fields

    /// <summary>Initializer for the descriptor of <see cref="AutosarProjectFileRefs"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="ActiveSplitCarrierRef"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="MainSplitCarrierRef"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="ReadableSplitKey"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [field: TransientField]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    /// <summary>Initializer for the descriptor of <see cref="UniqueAutosarProjectFileAssignment"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [field: TransientField]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    #endregion // Fields

    #region Properties

    /// <summary>Stores reference targets of derivations of BaseElement/ISplittable.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

        if (!autosarProjectFileRefsDescriptor.IsInitialized)
          autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);

        return autosarProjectFileRefsDescriptor;
      }
    }

    /// <summary>Returns the descriptor statics object for <see cref="AutosarProjectFileRefs"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get { return PortGroupStatic.AutosarProjectFileRefs ?? (PortGroupStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
    }

    /// <summary>Returns the descriptor statics object for <see cref="ActiveSplitCarrierRef"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get { return PortGroupStatic.ActiveSplitCarrierRef ?? (PortGroupStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
    }

    /// <summary>Returns the descriptor statics object for <see cref="MainSplitCarrierRef"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get { return PortGroupStatic.MainSplitCarrierRef ?? (PortGroupStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
    }

    /// <summary>Returns the descriptor statics object for <see cref="ReadableSplitKey"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get { return PortGroupStatic.ReadableSplitKey ?? (PortGroupStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
    }

    /// <summary>Returns the descriptor statics object for <see cref="UniqueAutosarProjectFileAssignment"/>.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
    }

    /// <summary>Describes which AUTOSAR project file contains this instance.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

        if (!mainSplitCarrierRefDescriptor.IsInitialized)
          mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);

        return mainSplitCarrierRefDescriptor;
      }
    }

    /// <summary>Gets whether this instance is assigned to a unique AUTOSAR project file.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();

        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize( this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile, false, null); 

        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Returns a newly created list with objects. Combines expected reference targets and existing reference targets step by step.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (AutosarProjectFileRefs.Any() || !IsSplitable)
        return AutosarProjectFileRefs;

      return base.GetAutosarProjectFileRefs();
    }

    /// <summary>Gets whether this instance has a unique AUTOSAR project file assignment.</summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    /// <summary>
    /// Gets whether this instance belongs to the requested <see cref="IAutosarProjectFile"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return GetAutosarProjectFileRefs().Contains(file);
    }

    /// <summary>
    /// Moves this instance from the requested source file to the requested target file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile( this, source, target);
    }

    /// <summary>
    /// Checks the relocation from the requested source AUTOSAR project file to the requested target AUTOSAR 
    /// project file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile( IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// Moves this instance to the requested target file cutting off all other splits.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly( this, target);
    }

    /// <summary>
    /// Checks whether it is possible to move this instance to only the requested target.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly( IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly( this, target);
    }

    /// <summary>
    /// Adds a new split to the requested AUTOSAR project file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile( this, target, null, new Guid());
    }

    /// <summary>
    /// Checks whether it is to possible to add a new split to the requested AUTOSAR project file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile( IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile( this, target);
    }

    /// <summary>
    /// Determines in which file a new split of this instance should be created.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    /// <summary>
    /// Returns the owner of this instance as <see cref="ISplitCarrier"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get { return Owner as ISplitCarrier; }
    }

    /// <summary>
    /// Attaches the given <see cref="IAutosarProjectFile"/> to <code>this</code> with no additional checks.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Add(target);
    }

    /// <summary>
    /// Detach the given <see cref="IAutosarProjectFile"/> from <code>this</code> with no additional checks.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Remove(target);
    }

    /// <summary>
    /// Returns no dynamic <see cref="IEnumerable"/> for <see cref="IAutosarProjectFile"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return AutosarProjectFileRefs;
    }

    /// <summary>
    /// Initializes the AUTOSAR project file assignment of this instance if it is splitable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (IsSplitable)
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
    }

    /// <summary>
    /// Called when deleting this instance.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var i in this.GetAutosarProjectFileRefs())
      {
        i.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }

      base.DeleteElement();
    }

    /// <summary>
    /// Called when this instance was copied deep and after everything has been initialized.
    /// Clears the AUTOSAR project file assignments of the copy.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRefs.Clear();
    }

    /// <summary>
    /// Changes the owner of this instance correctly.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (Owner != null && IsSplitable)
        Splittables.StoreForMove(this);
      
      return base.TrySetOwner(value);
    }
    
    /// <summary>
    /// Fires <see cref="ISplitCarrier.SplitAssignmentChanged"/> for all <see cref="AutosarProjectFileRefs"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (IsSplitable)
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
    }

    #endregion // Methods
    #endregion // EntityContainerDependantStuff
    #region SplitableStuff

    /// <summary>
    /// Deletes properties of this instance which are no splits.
    /// Has to be implemented for instances of <see cref="ISplittable"/> as well as classes derived from it.
    /// </summary>
    /// <param name="splitKeyList">A hashset of descriptors of instances of derivations of <see cref="ISplittable"/>.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (splitKeyList.Contains(InnerGroupIrefs) == false)
        InnerGroupIrefs.Clear();

      if (splitKeyList.Contains(VariationPoint) == false)
        VariationPoint.Clear();
    } 

    /// <summary>
    /// Returns whether this instance (including its children) has non splittable properties.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      if (splitKeyList.Contains("INNER-GROUP-IREFS") == false &&
          node.Element(node.Name.Namespace + "INNER-GROUP-IREFS") is { IsEmpty: false })
        return true;

      if (splitKeyList.Contains("VARIATION-POINT") == false &&
          node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
        return true;

      return false;
    }

    /// <summary>
    /// Returns whether this instance (including its children) has non splittable properties.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;

      return splitKeyList.Contains(InnerGroupIrefs) == false && InnerGroupIrefs.Any() ||
             splitKeyList.Contains(VariationPoint) == false && VariationPoint.Value != null;
    }

    /// <summary>
    /// Gets whether this instance is splitable or not: it is splitable if its owner is.
    /// </summary>
    public override bool IsSplitable
    {
      get { return Owner != null && Owner.IsSplitable; }
    }

    /// <summary>
    /// Stores all descriptors of properties relevant for recognizing splitted elements.
    /// </summary>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    /// <summary>
    /// Parses split keys from <see cref="XElement"/>.
    /// </summary>
    /// <returns>the split key of the given XElement</returns>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string result = String.Empty;
      string xName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      string xValue = xName;
      if (!string.IsNullOrEmpty(xName))
        result = xValue;

      string xShortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      xValue = xShortLabel;
      if (!string.IsNullOrEmpty(xShortLabel))
        result += "," + xValue;
      
      return result;
    }

    /// <summary>
    /// Gets the split key of this instance.
    /// </summary>
    public override string SplitKey()
    {
      string result = String.Empty;
      string attributeValue;

      if (!string.IsNullOrEmpty(attributeValue = ShortName.Value))
        result = attributeValue;

      attributeValue = VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(attributeValue))
        result += "," + attributeValue;

      return result;
    }

    /// <summary>
    /// Does special actions for DeleteNonSplitProperties for instances of this class.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    /// <summary>
    /// Returns the descriptors whose changes affect the readable split key.
    /// </summary>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var descriptors = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
        descriptors.Add(VariationPoint.Value.ShortLabel);

      return descriptors;
    }

    /// <summary>
    /// Returns all list descriptors holding splittable elements.
    /// </summary>
    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (var baseDescriptor in base.SplittableListDescriptors)
          yield return baseDescriptor;

        yield return OuterPorts;
      }
    }

    #endregion // SplitableStuff
  }
}
