namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Runtime.Serialization;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

	/// <summary>
	/// Base for data element assembly filter through properties.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 203)]
	public abstract partial class SubElementRef : ARObject, ISubElementRef, ISplitCarrier, ISplittable
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		#region Constructors, serialization and copy
		[GeneratedCode("AR", "")]
		public SubElementRef(BaseElement owner) : base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected SubElementRef(SubElementRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region VariationPoint
		/// <summary>
		/// Returns an <see cref="ICreateablePropertyDescriptor<IVariationPoint>">ICreateablePropertyDescriptor<IVariationPoint></see> containing information about the property
		/// that is described by this class.
		/// </summary>
		/// <returns>An <see cref="ICreateablePropertyDescriptor<IVariationPoint>">ICreateablePropertyDescriptor<IVariationPoint></see> instance that contains information about the property.</returns>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (variationPointDescriptor.IsInitialized == false)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, delegate()
					{
						return new VariationPoint(this);
					}, true, false, null, null);
				}
				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> instance providing static information about the VariationPoint property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic result = SubElementRefStatic.VariationPoint;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("VariationPoint");
					SubElementRefStatic.VariationPoint = result;
				}
				return result;
			}
		}
		#endregion

		#region ReadFromXml
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			System.Xml.Linq.XElement subnode_VariationPoint;

			if ((subnode_VariationPoint = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
					VariationPoint.SetNew(false);
				VariationPoint.Value.ReadFromXml(subnode_VariationPoint, ref atElement, protocol, true);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
				VariationPoint.Clear();
		}
		#endregion

		#region WriteToXml
		/// <summary>
		/// Generic write function.
		/// </summary>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || ((splitKeyList != null) && (splitKeyList.Contains(VariationPoint))))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
		#endregion

		#region Abstracts
		public abstract ObjectReferenceState? GetRootReference();

		public abstract IEnumerable<ObjectReferenceState> GetContextReferences();

		public abstract ObjectReferenceState? GetTargetReference();

		public abstract IAutosarDataTypeCommonBase GetTargetDataType();

		public abstract ElementCheckResult SetCompositeElementRef(IAutosarDataPrototype root, ICompositeElementRef elementRef);

		/// <inheritdoc />
		public abstract RawMessage CheckConsistency(IAutosarDataPrototype prototype);

		#endregion

		/// <summary>
		/// Gets the path of the sub element reference.
		/// </summary>
		/// <returns>The path.</returns>
		public string GetCompositePath()
		{
			var target = GetTargetReference();

			if (target == null)
				return null;

			var builder = new System.Text.StringBuilder();

			foreach (var context in GetContextReferences())
				builder.Append(CompositeElementRef.GetPathElement(context));
			builder.Append(CompositeElementRef.GetPathElement(target));

			return builder.ToString();
		}

		/// <summary>
		/// Gets the <see cref="CompositeElementRef"/> of this <see cref="SubElementRef"/>.
		/// </summary>
		/// <returns>The <see cref="CompositeElementRef"/>.</returns>
		public ICompositeElementRef GetCompositeElementRef()
		{
			var target = GetTargetReference();

			if (target == null)
				return null;

			var compositeElementRef = new CompositeElementRef();

			foreach (var context in GetContextReferences())
				compositeElementRef.Add(new Tuple<IReferrable, uint?>(context.Target as IReferrable, context.Index));

			compositeElementRef.Add(new Tuple<IReferrable, uint?>(target.Target as IReferrable, target.Index));

			return compositeElementRef;
		}
		#region ARPackage Methods

		#region AutosarProjectFileRefs
		/// <summary>
		/// Returns an <see cref="IListDescriptor<IAutosarProjectFile>">IListDescriptor<IAutosarProjectFile></see> containing information about
		/// the property in this class described by AutosarProjectFileRefsStatic.
		/// </summary>
		/// <returns>An <see cref="IListDescriptor<IAutosarProjectFile>">IListDescriptor<IAutosarProjectFile></see> instance that contains information about the property.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (autosarProjectFileRefsDescriptor.IsInitialized == false)
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IListDescriptorStatic">IListDescriptorStatic</see> instance providing static information about the AutosarProjectFileRefs property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get { return SubElementRefStatic.AutosarProjectFileRefs ?? (SubElementRefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
		}
		#endregion

		#region ActiveSplitCarrierRef
		/// <summary>
		/// Returns an <see cref="IPropertyDescriptor<IAutosarProjectFile>">IPropertyDescriptor<IAutosarProjectFile></see> containing information about the property
		/// that is described by this class.
		/// </summary>
		/// <returns>An <see cref="IPropertyDescriptor<IAutosarProjectFile>">IPropertyDescriptor<IAutosarProjectFile></see> instance that contains information about the property.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (activeSplitCarrierRefDescriptor.IsInitialized == false)
					activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
				return activeSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> instance providing static information about the ActiveSplitCarrierRef property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get { return SubElementRefStatic.ActiveSplitCarrierRef ?? (SubElementRefStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
		}
		#endregion

		#region MainSplitCarrierRef
		/// <summary>
		/// Returns an <see cref="IPropertyDescriptor<IAutosarProjectFile>">IPropertyDescriptor<IAutosarProjectFile></see> containing information about the property
		/// that is described by this class.
		/// </summary>
		/// <returns>An <see cref="IPropertyDescriptor<IAutosarProjectFile>">IPropertyDescriptor<IAutosarProjectFile></see> instance that contains information about the property.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (mainSplitCarrierRefDescriptor.IsInitialized == false)
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				return mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IPropertyDescriptorStatic">IPropertyDescriptorStatic</see> instance providing static information about the MainSplitCarrierRef property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get { return SubElementRefStatic.MainSplitCarrierRef ?? (SubElementRefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
		}
		#endregion

		#region ReadableSplitKey
		/// <summary>
		/// Returns an <see cref="IReadOnlyPropertyDescriptor<string>">IReadOnlyPropertyDescriptor<string></see> containing information about the property
		/// that is described by this class.
		/// </summary>
		/// <returns>An <see cref="IReadOnlyPropertyDescriptor<string>">IReadOnlyPropertyDescriptor<string></see> instance that contains information about the property.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{
				readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
				if (readableSplitKeyDescriptor.IsInitialized == false)
					readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
				return readableSplitKeyDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IReadOnlyPropertyDescriptorStatic">IReadOnlyPropertyDescriptorStatic</see> instance providing static information about the ReadableSplitKey property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get { return SubElementRefStatic.ReadableSplitKey ?? (SubElementRefStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
		}
		#endregion

		#region UniqueAutosarProjectFileAssignment
		/// <summary>
		/// Returns an <see cref="IReadOnlyPropertyDescriptor<bool>">IReadOnlyPropertyDescriptor<bool></see> containing information about the property
		/// that is described by this class.
		/// </summary>
		/// <returns>An <see cref="IReadOnlyPropertyDescriptor<bool>">IReadOnlyPropertyDescriptor<bool></see> instance that contains information about the property.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized == false)
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="IReadOnlyPropertyDescriptorStatic">IReadOnlyPropertyDescriptorStatic</see> instance providing static information about the UniqueAutosarProjectFileAssignment property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
		}
		#endregion

		#region Splittables

		#region IAutosarProjectFileRefBare

		/// <summary>
		/// Gets the list of <see cref="IAutosarProjectFile"/> which this <see cref="ISplittable"/> belongs to.
		/// </summary>
		/// <returns>The list of <see cref="IAutosarProjectFile"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any() || !IsSplitable)
				return AutosarProjectFileRefs;
			else
				return base.GetAutosarProjectFileRefs();
		}

		/// <summary>
		/// Determines whether this is assigned to exactly one single project file without regard to its children
		/// </summary>
		/// <returns><see langword="true"/> if this is assigned to exactly one single project file; otherwise, <see langword="false"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		/// <summary>
		/// Determines whether this <see cref="ISplittable"/> contains a split in the specified <see cref="IAutosarProjectFile"/>
		/// </summary>
		/// <param name="file">The <see cref="IAutosarProjectFile"/>.</param>
		/// <returns><see langword="true"/> if this <see cref="ISplittable"/> contains a split in the specified <see cref="IAutosarProjectFile"/>; otherwise, <see langword="false"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return this.GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves the split stored in <paramref name="source"/> to <paramref name="target"/>.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="target">The target.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Checks the validity of the move from <paramref name="source"/> to <paramref name="target"/>.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="target">The target.</param>
		/// <returns>Possibly an <see cref="ErrorMessage"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves this <see cref="ISplittable"/> to the specified <see cref="IAutosarProjectFile"/>.
		/// </summary>
		/// <param name="target">The target.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Checks the validity of the move to <paramref name="target"/>.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <returns>Possibly an <see cref="ErrorMessage"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Adds the split to <see cref="IAutosarProjectFile"/> <paramref name="target"/>.
		/// </summary>
		/// <param name="target">The target.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
		}

		/// <summary>
		/// Checks the validity.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <returns>Possibly an <see cref="ErrorMessage"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Gets the <see cref="IAutosarProjectFile"/> to which a new <see cref="ISplittable">split</see> should be added by default.
		/// </summary>
		/// <returns>Reference to the <see cref="IAutosarProjectFile"/>.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Gets the owner cast as ISplitCarrier
		/// </summary>
		/// <returns>The owner cast as ISplitCarrier</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get { return Owner as ISplitCarrier; }
		}

		/// <summary>
		/// Set the specified target in the list, could lead to an inconsistent data structure.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/>.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Remove the specified target from the list, could lead to an inconsistent data structure.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/>.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Get the AutosarProjectFileRefs for this instance, looking only at the ListDescriptor.
		/// </summary>
		/// <returns>
		/// The AutosarProjectFileRefs.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return this.AutosarProjectFileRefs;
		}

		#endregion

		///<inheritdoc />
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (this.IsSplitable)
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
		}

		///<inheritdoc />
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var projectFile in this.GetAutosarProjectFileRefs())
				projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);

			base.DeleteElement();
		}

		///<inheritdoc />
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);

			// Reset the split collector
			this.AutosarProjectFileRefs.Clear();
		}

		///<inheritdoc />
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (this.Owner != null && IsSplitable)
				Splittables.StoreForMove(this);

			return base.TrySetOwner(value);
		}

		///<inheritdoc />
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (this.IsSplitable)
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
		}

		#endregion

		#endregion

		#region Internal overrides

		/// <inheritdoc />
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(VariationPoint))
				VariationPoint.Clear();
		}

		protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
				return true;
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
				return true;
			return false;
		}

		#endregion

		#region Splittable
		public override bool IsSplitable 
		{ 
			get
			{
				return Owner != null && ((Owner as BaseElement).IsSplitable);
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(VariationPoint);
		}
		#endregion
	}
}
