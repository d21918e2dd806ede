namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.CodeDom.Compiler;
   using System.Runtime.Serialization;
   using System.Collections.Specialized;
   using System.Xml;
   using System.Xml.Linq;
   using torneTec.ZalmeRa.DomainModel;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

   /// <summary>
   ///   <para>The implementation of the <see cref ="ICompu"/>: one direction of a compu method (COMPU-INTERNAL-TO-PHYS or COMPU-PHYS-TO-INTERNAL), its scales and its default value.</para>
   /// </summary>
   [ContextID(101, 700, 360)]
   [DataContract(IsReference = true)]
   public class Compu : ARObject, ICompu
   {
      #region Membervariables

      #region AR
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private CreateableListDescriptor<ICompuScale, CompuScale> compuScalesDescriptor;
      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private CreateablePropertyDescriptor<ICompuConst, CompuConst> compuDefaultValueDescriptor;
      #endregion

      #endregion Membervariables

      #region Constructors

      #region AR
      /// <summary>
      ///   <para>Creates a new instance of the entity</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public Compu(BaseElement owner) : base(owner)
      {
      }
      /// <summary>
      ///   <para>Constructor used for deep copy.</para>
      /// </summary>
      /// <param name="source">The source instance.</param>
      /// <param name="newOwner">The owner of the new instance.</param>
      /// <param name="copyProtocol">The current copy protocol.</param>
      [GeneratedCode("AR", "")]
      protected Compu(Compu source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      #endregion
      #endregion Constructors

      #region Properties

      #region AR
      /// <summary>
      ///   <para>The readonly property with the state information of the property CompuScales.</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<ICompuScale> CompuScales
      {
         get
         {
            compuScalesDescriptor = compuScalesDescriptor ?? new CreateableListDescriptor<ICompuScale, CompuScale>();
            if (!compuScalesDescriptor.IsInitialized)
            {
               compuScalesDescriptor.Initialize(this, CompuScalesStatic, () => new CompuScale(this));
            }
            return compuScalesDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic CompuScalesStatic
      {
         get
         {
            var descriptor = CompuStatic.CompuScales;
            if (null == descriptor)
            {
               descriptor = new ListDescriptorStatic("CompuScales");
               CompuStatic.CompuScales = descriptor;
            }
            return descriptor;
         }
      }
      /// <summary>
      ///   <para>The readonly property with the state information of the property CompuDefaultValue.</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<ICompuConst> CompuDefaultValue
      {
         get
         {
            compuDefaultValueDescriptor = compuDefaultValueDescriptor ?? new CreateablePropertyDescriptor<ICompuConst, CompuConst>();
            if (!compuDefaultValueDescriptor.IsInitialized)
            {
               compuDefaultValueDescriptor.Initialize(this, CompuDefaultValueStatic, () => new CompuConst(this), true, false, null, null);
            }
            return compuDefaultValueDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic CompuDefaultValueStatic
      {
         get
         {
            var descriptor = CompuStatic.CompuDefaultValue;
            if (null == descriptor)
            {
               descriptor = new PropertyDescriptorStatic("CompuDefaultValue");
               CompuStatic.CompuDefaultValue = descriptor;
            }
            return descriptor;
         }
      }
      #endregion
      #endregion Properties

      #region SplitHandling  	

      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!IsSplitable)
            yield break;

         foreach (var splits in base.GetSplittables())
         {
            yield return splits;
         }
         foreach (var child in CompuScales)
         {
            yield return child;
         }
      }

      #endregion

      #region GeneratedCode

      #region AR
      /// <summary>
      ///   <para>Creates a copy of the current instance for deep copy. </para>
      /// </summary>
      /// <param name="newOwner">The owner of the new instance.</param>
      /// <param name="copyProtocol">The current copy protocol.</param>
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new Compu(this, newOwner, copyProtocol);
      }
      #endregion
      /// <summary>
         ///   <para>Fills this instance with the xml data of the given node.</para>
         /// </summary>
         /// <param name ="node">An xml element containing the description of this instance.</param>
         /// <param name="atElement"> The parameter is for internal use only.</param>
         /// <param name="protocol"> Internal use only.</param>
         /// <param name="clearNonSplits"> Internal use only.</param>
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement child;
         if (null != (child = node.Element(node.Name.Namespace + "COMPU-SCALES")))
         {
            var referrables = ReferrablesDictionary.InitializeSplittable(CompuScales);
            var counter = 0;
            foreach (var element in child.Elements(child.Name.Namespace + "COMPU-SCALE"))
            {
               int containedAt;
               ARObject instance = referrables.TryGetByKey(CompuScale.ParseSplitKey(this, element), out containedAt);
               if (null == instance)
               {
                  instance = (ARObject) CompuScales.AddNew(false);
                  referrables.AddSplittable(instance);
               }
               instance.TouchedByXmlRead = true;
               instance.ReadFromXml(element, ref atElement, protocol);

               if (!CompuScales.IsDefaultSorting
                  && counter != containedAt && CompuScales.TryMove((CompuScale) instance, counter))
               {
                  referrables.Move(containedAt, counter);
               }
                  
               ++counter;
            }
         }
         if (protocol.ImportMode() || !IsSplitable)
         {
            XmlReaderHelper.DeleteUntouched(CompuScales);
         }
         if (null != (child = node.Element(node.Name.Namespace + "COMPU-DEFAULT-VALUE")))
         {
            if (CompuDefaultValue.Value == null)
            {
               CompuDefaultValue.SetNew(false);
            }
            ((ARObject)CompuDefaultValue.Value).ReadFromXml(child, ref atElement, protocol, true);
         }
         else if (clearNonSplits && CompuDefaultValue.Value != null)
         {
            CompuDefaultValue.Clear();
         }
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (CompuScales.Count > 0)
         {
            if (!IsSplitable || autosarProjectFile == null || CompuScales.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
               writer.WriteStartElement("COMPU-SCALES");
               foreach (var child in CompuScales)
               {
                  if (!IsSplitable || autosarProjectFile == null || child.BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     writer.WriteStartElement("COMPU-SCALE");
                     child.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                     writer.WriteEndElement();
                  }
               }
               writer.WriteEndElement();
            }
         }
         if (writeNonSplits && CompuDefaultValue.Value != null)
         {
            writer.WriteStartElement("COMPU-DEFAULT-VALUE");
            CompuDefaultValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
         }
      }

      /// <summary>
      ///   <para>The default value is the content of the main file; the scales are splittables of their own.</para>
      /// </summary>
      [GeneratedCode("ARXML", "")]
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("COMPU-DEFAULT-VALUE") && node.Element(node.Name.Namespace + "COMPU-DEFAULT-VALUE") != null);
      }

      /// <summary>
      ///   <para>The default value is the content of the main file; the scales are splittables of their own.</para>
      /// </summary>
      [GeneratedCode("ARXML", "")]
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(CompuDefaultValue) && CompuDefaultValue.Value != null);
      }

      /// <summary>
      ///   <para>The method is called just after an element was added to one of the collections defined by elementAttribute descriptors or to the different ordered collection properties.</para>
      /// </summary>
      /// <param name="descriptor">The descriptor of the collection where the element was added.</param>
      /// <param name="action">The action.</param>
      /// <param name="item">The item.</param>
      protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
      {
         base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

         if (action == NotifyCollectionChangedAction.Reset && descriptor == CompuScales)
         {
            InternalFireStructureChangedToAutosarProjectFiles();
         }
      }

      #region AutosarEntityGenerator
      /// <summary>
      ///   <para>The readonly property with the state information of the property AutosarProjectFileRefs.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
         get
         {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
               autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
            }
            return autosarProjectFileRefsDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
         get
         {
            var descriptor = CompuStatic.AutosarProjectFileRefs;
            if (null == descriptor)
            {
               descriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
               CompuStatic.AutosarProjectFileRefs = descriptor;
            }
            return descriptor;
         }
      }

      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

      /// <summary>
      ///   <para>The readonly property with the state information of the property ActiveSplitCarrierRef.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
      {
         get
         {
            activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!activeSplitCarrierRefDescriptor.IsInitialized)
            {
               activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
            }
            return activeSplitCarrierRefDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
         get
         {
            var descriptor = CompuStatic.ActiveSplitCarrierRef;
            if (null == descriptor)
            {
               descriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
               CompuStatic.ActiveSplitCarrierRef = descriptor;
            }
            return descriptor;
         }
      }

      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

      /// <summary>
      ///   <para>The readonly property with the state information of the property MainSplitCarrierRef.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
         get
         {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
               mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
            }
            return mainSplitCarrierRefDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
         get
         {
            var descriptor = CompuStatic.MainSplitCarrierRef;
            if (null == descriptor)
            {
               descriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
               CompuStatic.MainSplitCarrierRef = descriptor;
            }
            return descriptor;
         }
      }

      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 4)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

      /// <summary>
      ///   <para>The readonly property with the state information of the property ReadableSplitKey.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
      {
         get
         {
            readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
            if (!readableSplitKeyDescriptor.IsInitialized)
            {
               readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
            }
            return readableSplitKeyDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
         get
         {
            var descriptor = CompuStatic.ReadableSplitKey;
            if (null == descriptor)
            {
               descriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
               CompuStatic.ReadableSplitKey = descriptor;
            }
            return descriptor;
         }
      }

      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

      /// <summary>
      ///   <para>The readonly property with the state information of the property UniqueAutosarProjectFileAssignment.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
         get
         {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
               uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }
      /// <summary>
      ///     <para>Gets the static part of the property descriptor.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
         get
         {
            var descriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
            if (null == descriptor)
            {
               descriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
               CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
            }
            return descriptor;
         }
      }

      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

      /// <summary>
      ///   <para>Returns all splitted instances.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if (AutosarProjectFileRefs.Any() || !IsSplitable)
         {
            return AutosarProjectFileRefs;
         }
         return base.GetAutosarProjectFileRefs();
      }
      /// <summary>
      ///   <para>Checks if this entity is part of single autosar project data folder.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
         return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }
      /// <summary>
      ///   <para>Matches a given autosar project file to the splits to check if they belong together.</para>
      /// </summary>
      /// <param name="file">The autosar project file to match with the splits.</param>
      /// <returns>Returns true if there is a match otherwise false.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
         return GetAutosarProjectFileRefs().Contains(file);
      }
      /// <summary>
      ///   <para>Moves the content of the object only associated to one autosar project file to another autosar project file.</para>
      /// </summary>
      /// <param name="source">The source file.</param>
      /// <param name="target">The target file.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         Splittables.MoveToAutosarProjectFile(this, source, target);
      }
      /// <summary>
      ///   <para>Checks a call of MoveToAutosarProjectFile.</para>
      /// </summary>
      /// <param name="source">The source file.</param>
      /// <param name="target">The target file.</param>
      /// <returns>Returns information about the check result.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         return Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }
      /// <summary>
      ///   <para>Moves the content of the object only to one autosar project file.</para>
      /// </summary>
      /// <param name="target">The file which takes only the content of the object.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }
      /// <summary>
      ///   <para>Checks a call of MoveToThisAutosarProjectFileOnly.</para>
      /// </summary>
      /// <param name="target">The file which takes only the content of the object.</param>
      /// <returns>Returns information about the check result.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }
      /// <summary>
      ///   <para>Adds a content part of the object for another split carrier.</para>
      /// </summary>
      /// <param name="target">The target autosar data file.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
      }
      /// <summary>
      ///   <para>Checks a call of AddSplitToAutosarProjectFile.</para>
      /// </summary>
      /// <param name="target">The target autosar data file.</param>
      /// <returns>Returns information about the check result.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         return Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }
      /// <summary>
      ///   <para>Retrieves the autosar project file (for a CollectableElement derived entity) or its nearest owning split carrier (other instances) where a newly added object should be placed.</para>
      /// </summary>
      /// <returns>Returns the autosar project file where a newly added object should be placed.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
         return Splittables.GetAutosarProjectFileForNewSplittable(this);
      }
      /// <summary>
      ///   <para>Retrieves the next parent object which takes splittables.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier
      {
         get
         {
            return Owner as ISplitCarrier;
         }
      }
      /// <summary>
      ///   <para>Internal bare method that adds an AutosarProjectFile to the AutosarProjectFileRefs.</para>
      /// </summary>
      /// <param name="target">The target file where to add the object part.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Add(target);
      }
      /// <summary>
      ///   <para>Internal bare method that removes an AutosarProjectFile from the AutosarProjectFileRefs.</para>
      /// </summary>
      /// <param name="target">The file object part to remove.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Remove(target);
      }
      /// <summary>
      ///   <para>Internal bare method that returns the AutosarProjectFile list from the AutosarProjectFileRefs.</para>
      /// </summary>
      /// <returns>Returns an enumeration of the AutosarProjectFileRefs list.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
         return AutosarProjectFileRefs;
      }
      /// <summary>
      ///   <para>Initializes the assignment of the instance to the autosar project files.</para>
      /// </summary>
      /// <param name="suppressEvent">True if the event CollectionChanged of ElementAttribute shouldn't be invoked.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
         if (!IsSplitable)
            return;

         Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
      /// <summary>
      ///   <para>Deletes the current element and invalidates it.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
         foreach (var projectFile in GetAutosarProjectFileRefs())
         {
            projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }
      /// <summary>
      ///   <para>Called after the deep copy of this instance.</para>
      /// </summary>
      /// <param name="copyProtocol">The copy protocol which contains the copy relevant tream.</param>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         AutosarProjectFileRefs.Clear();
      }
      /// <summary>
      ///   <para>The setter for the property Owner.</para>
      /// </summary>
      /// <param name="value">The object to check.</param>
      /// <returns>Returns check result information about check policy "owner" of this instance. Returns true if everything is OK otherwise false.</returns>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
         if (Owner != null && IsSplitable)
         {
            Splittables.StoreForMove(this);
         }

         return base.TrySetOwner(value);
      }
      /// <summary>
      ///   <para>Checks up the chain if there is a split carrier and informs it about structural changes.</para>
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
         if (IsSplitable)
         {
            Splittables.FireStructureChangedToAutosarProjectFiles(this);
         }
      }
      /// <summary>
      ///   <para>Determines whether an element is a splitable or not.</para>
      /// </summary>
      public override bool IsSplitable
      {
         get
         {
            return Owner is ICompuMethod && Owner.IsSplitable;
         }
      }
      /// <summary>
      ///   <para>Parses the splitKey from xml data.</para>
      /// </summary>
      /// <param name="owner">The owner of the splitting key part where the node is given.</param>
      /// <param name="node">An xml element containing the description of the splitting key part node.</param>
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         return "Compu";
      }
      /// <summary>
      ///   <para>Gets an instance splitkey.</para>
      /// </summary>
      /// <returns>Returns the splitkey.</returns>
      public override string SplitKey()
      {
         return "Compu";
      }

      /// <summary>
      ///   <para>Internal use only.</para>
      /// </summary>
      public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
      {
         get
         {
            foreach (var item in base.SplittableListDescriptors)
            {
               yield return item;
            }
            yield return CompuScales;
         }
      }

      #endregion
      #endregion
   }
}
