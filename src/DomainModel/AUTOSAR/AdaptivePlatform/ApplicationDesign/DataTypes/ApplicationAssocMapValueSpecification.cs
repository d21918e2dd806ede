using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{

	/// <summary>
	/// Handling of the variability of an element in case of a map.
	///
	///<p>
	/// Tags: atp.Status=draft
	///</p>
	/// </summary>
	[DataContract(IsReference = true)]
	[foundation.ContextID(101, 700, 1008)]
	public class ApplicationAssocMapValueSpecification : CompositeValueSpecification, IApplicationAssocMapValueSpecification
	{
		#region private attributes for automatically generated code properties

		/// <summary>
		/// the descriptor for the tuples within the map
		///
		///<p>
		///Type of value: ApplicationAssocMapElementValueSpecification.
		///</p>
		///<p>
		///Tags: xml.sequenceOffset=100
		///</p>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IApplicationAssocMapElementValueSpecification, ApplicationAssocMapElementValueSpecification> mapElementTuplesDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 3)] private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0"), DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [foundation.TransientField] private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [foundation.TransientField] private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		#endregion

		#region non automatically generated code properties

		public override string ReadableString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("{");
			bool first = true;
			foreach (IApplicationAssocMapElementValueSpecification mapElementTuple in MapElementTuples)
			{
				if (!first)
				{
					stringBuilder.Append(";");
				}
				first = false;
				stringBuilder.Append("{");

				if (mapElementTuple.Key.Value != null)
				{
					stringBuilder.Append(mapElementTuple.Key.Value.ReadableString());
				}
				stringBuilder.Append(",");

				if (mapElementTuple.Value.Value != null)
				{
					stringBuilder.Append(mapElementTuple.Value.Value.ReadableString());
				}
				stringBuilder.Append("}");
			}
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}

		public override bool ValueEqualsImpl(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification toCompare)
		{
			ApplicationAssocMapValueSpecification other = toCompare as ApplicationAssocMapValueSpecification;
			if (other != null && MapElementTuples.Count == other.MapElementTuples.Count)
			{
				return MapElementTuples.Zip(other.MapElementTuples, (own, tuple) => PartEquals(own.Key.Value, tuple.Key.Value) && PartEquals(own.Value.Value, tuple.Value.Value)).All(equal => equal);
			}
			return false;
		}

		private static bool PartEquals(IValueSpecification own, IValueSpecification other)
		{
			return own == null ? other == null : own.ValueEquals(other);
		}

		#region element behavior

		public override bool IsPhysical()
		{
			return true;
		}

		#endregion

		#endregion

		#region constructors

		[GeneratedCode("AR", "")]
		public ApplicationAssocMapValueSpecification(
			BaseElement owner
		)
			: base(owner)
		{
		}

		/// <summary>
		/// ctor required for implementing the copy constructor.
		/// Call via base(owner, source) from inheriting classes
		/// </summary>
		[GeneratedCode("AR", "")]
		protected ApplicationAssocMapValueSpecification(ApplicationAssocMapValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((CompositeValueSpecification)source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region automatically generated code properties

		/// <summary>
		/// descriptor for list property 'MapElementTuples': the descriptor for the tuples within the map
		///
		///<p>
		///Type of value: ApplicationAssocMapElementValueSpecification.
		///</p>
		///<p>
		///Tags: xml.sequenceOffset=100
		///</p>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IApplicationAssocMapElementValueSpecification> MapElementTuples
		{
			get
			{
				mapElementTuplesDescriptor = mapElementTuplesDescriptor ?? new CreateableListDescriptor<IApplicationAssocMapElementValueSpecification, ApplicationAssocMapElementValueSpecification>();
				if (!mapElementTuplesDescriptor.IsInitialized)
				{
					mapElementTuplesDescriptor.Initialize(this,
						MapElementTuplesStatic,
						() => { return new ApplicationAssocMapElementValueSpecification(this); },
						true,
						0, byte.MaxValue, true, null, null, null, null);
				}
				return mapElementTuplesDescriptor;
			}
		}

		/// <summary>
		/// descriptor for static access to list property 'MapElementTuples': the descriptor for the tuples within the map
		///
		///<p>
		///Type of value: ApplicationAssocMapElementValueSpecification.
		///</p>
		///<p>
		///Tags: xml.sequenceOffset=100
		///</p>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic MapElementTuplesStatic
		{
			get
			{
				IListDescriptorStatic _staticDescriptor = ApplicationAssocMapValueSpecificationStatic.MapElementTuples;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new ListDescriptorStatic("MapElementTuples");
					ApplicationAssocMapValueSpecificationStatic.MapElementTuples = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		/// <summary>
		///Clone the object without copy all its references to other objects.
		///
		///This method is only for internal usage. Clients should use <see cref="torneTec::ZalmeRa::DomainModel::EntityFoundation::Core::BaseElement::Copy(torneTec::ZalmeRa::DomainModel::EntityFoundation::Core::IBaseElement owner, torneTec::ZalmeRa::DomainModel::EntityFoundation::Core::ICopyProtocol copyProtocol)"/> if they want to perform a copy operation.
		/// </summary>
		/// <param name="newOwner">Owner of the clone.</param>
		/// <param name="copyProtocol">Configuration for the copy process regarding external elements.</param>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ApplicationAssocMapValueSpecification(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node,ref atElement,protocol,clearNonSplits);
			int mapElementTuplesCount_0 = 0;
			XElement mapElementTuples_0;
			if ((mapElementTuples_0 = node.Element(node.Name.Namespace + "MAP-ELEMENT-TUPLES")) != null)
			{
				mapElementTuplesCount_0 = clearNonSplits ? 0 : MapElementTuples.Count;
				foreach (XElement mapElementTuples_1 in mapElementTuples_0.Elements(mapElementTuples_0.Name.Namespace + "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION"))
				{
					// optimized for read only the needed count of the items
					// add item or read item
					if (MapElementTuples.Count == mapElementTuplesCount_0)
					{
						MapElementTuples.AddNew().ReadFromXml(mapElementTuples_1,ref atElement,protocol,true);
					}
					else
					{
						MapElementTuples.ElementAt(mapElementTuplesCount_0).ReadFromXml(mapElementTuples_1,ref atElement,protocol,true);
					}
					mapElementTuplesCount_0++;
				}
				// remove not longer needed items
				while (clearNonSplits && MapElementTuples.Count > mapElementTuplesCount_0)
				{
					MapElementTuples.Last().Delete();
				}
			}
		}

		/// <summary>
		///Splits out all tags, that must not be written to the file given as an argument.
		///Sets this objects split reference to the file given as argument if this object
		///offers any tags to write.
		///
		///Implementation for <see cref="torneTec::ZalmeRa::DomainModel::AUTOSAR::AdaptivePlatform::ApplicationDesign::DataTypes::ApplicationAssocMapValueSpecification"/>.
		/// </summary>
		/// <param name="autosarProjectFile">File to split to.</param>
		/// <param name="writeNonSplits">Determines if non splits must be written.</param>
		/// <param name="splitKeyList">Collector for split keys. If not null, this object will only split the given tags,
		///otherwise it must determine, which tags to cut by its own.</param>	
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (MapElementTuples.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("MAP-ELEMENT-TUPLES");
				foreach (IApplicationAssocMapElementValueSpecification writableApplicationAssocMapElementValueSpecification in MapElementTuples)
				{
					writer.WriteStartElement("APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION");
					((IARObject)writableApplicationAssocMapElementValueSpecification).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#endregion
		#region AutosarProjectFileRefs properties

		/// <summary>
		///Descriptor for list property 'AutosarProjectFileRefs'. Allows access to this property and its meta data.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
			get {
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, /*isOrdered*/ true, null, null, null);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		///Static descriptor for list property 'AutosarProjectFileRefs'. Allows access to this property and its meta data without having an instance at hand.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get {
				IListDescriptorStatic _staticDescriptor = ApplicationAssocMapValueSpecificationStatic.AutosarProjectFileRefs;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
					ApplicationAssocMapValueSpecificationStatic.AutosarProjectFileRefs = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		#endregion

		#region SplitCarrierRef properties

		/// <summary>
		///Descriptor for property 'ActiveSplitCarrierRef'. Allows access to this property and its meta data.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get {
				IPropertyDescriptorStatic _staticDescriptor = ApplicationAssocMapValueSpecificationStatic.ActiveSplitCarrierRef;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					ApplicationAssocMapValueSpecificationStatic.ActiveSplitCarrierRef = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		/// <summary>
		///Descriptor for property 'MainSplitCarrierRef'. Allows access to this property and its meta data.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
			get {
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, /*isXmlAttribute*/ false, /*hasValidate*/ false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		///Static descriptor for property 'MainSplitCarrierRef'. Allows access to this property and its meta data without having an instance at hand.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get {
				IPropertyDescriptorStatic _staticDescriptor = ApplicationAssocMapValueSpecificationStatic.MainSplitCarrierRef;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
					ApplicationAssocMapValueSpecificationStatic.MainSplitCarrierRef = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		#endregion

		#region ReadableSplitKey properties

		/// <summary>
		///Static descriptor for transient property 'ReadableSplitKey'. Allows access to this property and its meta data without having an instance at hand.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get {
				IReadOnlyPropertyDescriptorStatic _staticDescriptor = ApplicationAssocMapValueSpecificationStatic.ReadableSplitKey;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					ApplicationAssocMapValueSpecificationStatic.ReadableSplitKey = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		/// <summary>
		///Returns true if this element instance has a unique assignment to an AUTOSAR project file.<br/>
		///This means it will be written to one or none file (depending on having other assignments).<br/>
		///This means it will not be written to more than one file, hence it does not have a valid split key.<br/>
		///You should not write to the values returned by this property.<br/>
		///In order to have valid writable element and file references, you should use the like named wrapper property.<br/>
		///This property will be read only, hence you can understand the notification mechanism.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
			get {
				uniqueAutosarProjectFileAssignmentDescriptor = (uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>());
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile, false /*isOrdered; only relevant for lists*/, null);
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		///Static descriptor for read only property 'UniqueAutosarProjectFileAssignment'. Allows access to this property and its meta data without having an instance at hand.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get {
				IReadOnlyPropertyDescriptorStatic _staticDescriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (_staticDescriptor == null)
				{
					_staticDescriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = _staticDescriptor;
				}
				return _staticDescriptor;
			}
		}

		#endregion

		#region AutosarProjectFileRefs behavior

		/// <summary>
		/// Gets the AUTOSAR project files this element is written to.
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
		/// Returns true, if this element is only written to one AUTOSAR project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
		  return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		/// <summary>
		/// Checks if this this element is written to the given AUTOSAR project file.
		/// </summary>
		/// <param name="file">Check for AUTOSAR project file.</param>
		/// <returns>True, if this element is writable to the given file.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
		  return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves the element completely from a source split carrier into a target split carrier.
		/// If no source is given, the element is moved to the target split carrier only, leaving out the other assignments.
		/// Note that this function may change other split carriers (children / siblings and parent).
		/// </summary>
		/// <param name="source">Source split carrier to move from or null.</param>
		/// <param name="target">Target split carrier to move to.
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
		  Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Checks if an element can be moved to a specific target split carrier.
		/// </summary>
		/// <param name="source">Source split carrier to move from or null.</param>
		/// <param name="target">Target split carrier to move to.</param>
		/// <returns>Success or an error message.</returns>		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
		  return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves all writing references to a specific AUTOSAR project file.
		/// </summary>
		/// <param name="target">Target split carrier to move to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
		  Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Checks if an element can be moved to a specific target split carrier. It may not have any references.
		/// </summary>
		/// <param name="target">Target split carrier to move to.</param>
		/// <returns>Success or an error message.</returns>		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
		  return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Adds a split to an additional AUTOSAR project file.
		/// </summary>
		/// <param name="target">AUTOSAR project file to add the split to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
		  Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		/// <summary>
		/// Checks if an additional AUTOSAR project file can be added to an element.
		/// </summary>
		/// <param name="target">AUTOSAR project file to be added.</param>
		/// <returns>Success or an error message.</returns>		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
		  return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Determines the AUTOSAR project file (to move to) for a new element.
		/// </summary>
		/// <returns>A suitable AUTOSAR project file or null.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
		  return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Returns the owner object in ISplitCarrier flavor or null, if the owner does not implement the ISplitCarrier interface.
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
		/// Internal method for the split calculation (moving). It only can modify the local structure values.
		/// Normally it is not necessary to call this method.
		/// </summary>
		/// <param name="target">New AUTOSAR project file for this element.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
		  AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Internal method for the split calculation (moving). It only can modify the local structure values.
		/// Normally it is not necessary to call this method.
		/// </summary>
		/// <param name="target">Old AUTOSAR project file for this element.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
		  AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Internal method for the split calculation (moving). It only can query the local structures.
		/// Normally it is not necessary to call this method.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
		  return AutosarProjectFileRefs;
		}

		/// <summary>
		/// Called in constructor and after elements were created by loading from xml.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
		  if (IsSplitable)
		  {
		    Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
		  }
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
		  foreach (IAutosarProjectFile writingFile in this.GetAutosarProjectFileRefs())
		  {
		    writingFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
		  }
		  base.DeleteElement();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
		  base.InitializeAfterDeepCopy(copyProtocol);
		  AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Special case to avoid Owner splits if this object is moved in cut/paste.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
		  ElementCheckResult result;
		  if (Owner != null && IsSplitable)
		  {
		    Splittables.StoreForMove(this);
		  }
		  result = base.TrySetOwner(value);
		  return result;
		}

		#endregion
		#region SplitOrder behavior

		/// <summary>
		/// Internal method that fires property change events that have to be handled on assignment changes.
		/// Normally user code will never need to call this method.
		/// Called by things like SplitAutosarProjectFile.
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
		///Removes all properties within this object that must not be written to the file given as an argument.
		///Called by AutosarProjectFile for all elements without a main split carrier.
		///Can be called on split carriers if you need to determine the external references needed to write
		///this element to another AUTOSAR project file.
		/// </summary>
		/// <param name="splitKeyList">Collector for split keys. If not null, this object will only cut the given tags,
		///otherwise it must determine, which tags to cut by its own.</param>	
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.MapElementTuples))
			{
				this.MapElementTuples.Clear();
			}
		}

		/// <summary>
		///Checks if the given XML node has not split tags that must be written to another AUTOSAR project file.
		///
		///Implementation for <see cref="torneTec::ZalmeRa::DomainModel::AUTOSAR::AdaptivePlatform::ApplicationDesign::DataTypes::ApplicationAssocMapValueSpecification"/>.
		/// </summary>
		/// <param name="node">XML node to check.</param>
		/// <param name="splitKeyList">Collector for split keys. If not null, this object will only check the given tags,
		///otherwise it must determine, which tags to check by its own.</param>
		/// <returns>True if the node has not split tags.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("MAP-ELEMENT-TUPLES"))
			{
				XElement mapElementTuples; 
				if ((mapElementTuples = node.Element(node.Name.Namespace + "MAP-ELEMENT-TUPLES")) != null)
				{
					return !mapElementTuples.IsEmpty;
				}
			}
			return false;
		}

		/// <summary>
		///Checks if this object has not split tags that must be written to another AUTOSAR project file.
		///
		///Implementation for <see cref="torneTec::ZalmeRa::DomainModel::AUTOSAR::AdaptivePlatform::ApplicationDesign::DataTypes::ApplicationAssocMapValueSpecification"/>.
		/// </summary>
		/// <param name="splitKeyList">Collector for split keys. If not null, this object will only check the given tags,
		///otherwise it must determine, which tags to check by its own.</param>
		/// <returns>True if the node has non split tags.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains(this.MapElementTuples) && this.MapElementTuples.Any();
		}

		/// <summary>
		/// Returns true if this element should be split and false if not.
		/// Valid for local values, constants and constant array/record.
		/// Constants must be inside local values or constant array/record to be valid.
		/// </summary>
		public override bool IsSplitable
		{
		  get
		  {
		    if (Owner != null)
		    {
		      if (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification)
		      {
		        return ((BaseElement)Owner).IsSplitable;
		      }
		    }
		    return false;
		  }
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
		  splitKeyList.Add(this.VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
		  XElement variationPoint;

		  if ((variationPoint = node.Element(node.Name.Namespace + "VARIATION-POINT")) == null)
		  {
		    return null;
		  }
		  if (variationPoint.Element(node.Name.Namespace + "SHORT-LABEL") == null)
		  {
		    return null;
		  }
		  return variationPoint.Element(node.Name.Namespace + "SHORT-LABEL").Value;
		}

		/// <summary>
		///Returns the split key for the object. Used for file independent splittables like group 
		///differences, e.g. This property will be null for normally splittable elements.
		/// </summary>
		public override string SplitKey()
		{
		  if (this.VariationPoint.Value == null)
		  {
		    return null;
		  }
		  return this.VariationPoint.Value.ShortLabel.Value;
		}

		/// <summary>
		/// Used for special cases in FindingOrFill based split only.
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
		  base.DeleteNonSplitPropertiesSpecialHandling();
		  if (this.VariationPoint.Value != null)
		  {
		    this.VariationPoint.Value.DeleteNonSplitProperties();
		  }
		}

		/// <summary>
		///Called after the object were newly added to a tree with split carriers. Normally called by split
		///mechanism, only. Usually you need not to care about.
		/// </summary>
		/// <returns>Notification descriptors of the method.</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
		  HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

		  if (this.VariationPoint.Value != null)
		  {
		    result.Add(this.VariationPoint.Value.ShortLabel);
		  }
		  return result;
		}
		#endregion

	}
}
