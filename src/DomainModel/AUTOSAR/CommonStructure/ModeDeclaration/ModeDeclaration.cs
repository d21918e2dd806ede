#region Usings

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Referrable;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using System.Globalization;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;

#endregion

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 170)]
	public class ModeDeclaration : Identifiable , ISupportsDependencyDeletion, IModeDeclaration
	{
		#region Class Members

		#region Properties

		#region Serializable Properties

		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<uint?> valueDescriptor;

		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IVariationPoint,VariationPoint> variationPointDescriptor;

#pragma warning disable 108,114

		[DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[DataMember(EmitDefaultValue=false, IsRequired=false, Order = Int32.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

#pragma warning restore 108,114

		#endregion

		#region Transient Properties

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;


		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		#endregion
		#endregion

		#region Operations

		/// <summary>
		/// This method is used to get the elements that implements <see cref="ISupportsDependencyDeletion" />
		/// </summary>
		/// <returns>The elements that would be deleted if this element is deleted.</returns>
		public IEnumerable<IBaseElement> GetDeletionDependencies()
		{
			foreach (IBaseElement reference in ReferringEntities)
			{
				if (reference is IRModeInAtomicSwcInstanceRef)
				{
					if (reference.Owner is IRTEEvent)
					{
					yield return reference;
					}
				}
				else if (reference is IModeInProcessInstanceRef)
				{
					if (reference.Owner is IExecutionDependency)
					{
					yield return reference.Owner;
					}
				}
				else if (reference is IFunctionGroupStateInFunctionGroupSetInstanceRef)
				{
					yield return reference;
				}
			}
		}
		#endregion

		#region C'tors

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclaration" /> class.
		/// It is initializing default values of the class and is setting owner of this instance with a new initialized instance of this class.
		/// </summary>
		/// <param name="owner">Owner of <see cref="ModeDeclaration" />.</param>
		[GeneratedCode("AR", "")]
		public ModeDeclaration(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Gets the default name of new instances of the <see cref="ModeDeclaration" /> class.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "ModeDeclaration";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclaration" /> class.
		/// It is initializing default values of the class and is setting owner of this instance.
		/// </summary>
		/// <param name="name">The name of the instance.</param>
		/// <param name="owner">Owner of <see cref="ModeDeclaration" />.</param>
		[GeneratedCode("AR", "")]
		public ModeDeclaration(string name, BaseElement owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeDeclaration" /> class.
		/// It is initializing default values of the class and is setting owner of this instance.
		/// Only used as a base class for copy constructors.
		/// </summary>
		/// <param name="source">The copy source.</param>
		/// <param name="newOwner">The owner of this instance.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AR", "")]
		protected ModeDeclaration(ModeDeclaration source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Overrides of BaseElement
		#region Properties


		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<uint?> Value
		{
			get
			{
				this.valueDescriptor = this.valueDescriptor ?? new PrimitiveDescriptor<uint?>();
				if (!this.valueDescriptor.IsInitialized)
				{
					this.valueDescriptor.Initialize(this, ValueStatic, true, false);
				}
				return this.valueDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="Value" />
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ValueStatic
		{
			get
			{
				IPrimitiveDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.Value;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new PrimitiveDescriptorStatic("Value");
					ModeDeclarationStatic.Value = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
			}
		}



		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>();
				if (!this.variationPointDescriptor.IsInitialized)
				{
					this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
				}
				return this.variationPointDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="VariationPoint" />
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.VariationPoint;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new PropertyDescriptorStatic("VariationPoint");
					ModeDeclarationStatic.VariationPoint = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
			}
		}

		#endregion

		#region Copy

		/// <summary>
		/// This method is used to create a copy of this instance. 
		/// It must be implemented in all generated subclasses.		
		/// </summary>
		/// <param name="newOwner">The owner of the new instance.</param>
		/// <param name="copyProtocol">The copy protocol.<br/><br/>Possible parameter values: <see cref="DeepCopyProtocol" />, <see cref="DefaultCopyProtocol" />, <see cref="ShallowCopyProtocol" /></param>
		/// <returns>The copy of this instance.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ModeDeclaration(this, newOwner, copyProtocol);
		}
		#endregion

		/// <summary>
		/// This method reads session specific data, such as <see cref="TransientType.NonTransient" /> values being serialized together with the owner element.
		/// It does not read <see cref="BaseElement" /> references, because the whole file has to be read first, before references can be fixed up.
		///
		///
		/// </summary>
		/// <param name="node">The XML Xelement.</param>
		/// <param name="protocol">Prepared context data.</param>
		/// <param name="atElement">Incremented after each element.</param>
		/// <param name="clearNonSplits">Clear non split properties.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement element;
			if ((element = node.Element(node.Name.Namespace + "VALUE")) != null)
			{
				Value.Set(XmlReaderHelper.ReadCustomUInt(element, this));
			}
			else if (clearNonSplits)
			{
				Value.Set();
			}

			if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol);
			}
			else if (clearNonSplits && (VariationPoint.Value != null))
			{
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// This method serializes the element into the given XmlTextWriter and fires the OnExportObject event.
		/// Using this method outside of session file handling would cause an undefined state within this instance and its children.
		///
		///
		/// </summary>
		/// <param name="writer">The target Xml writer.</param>
		/// <param name="autosarProjectFile">The target Autosar project file.</param>
		/// <param name="writeNonSplits">Write non splits.</param>
		/// <param name="splitKeyList">Split key list.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
	  		writeNonSplits = autosarProjectFile == null
				|| (MainSplitCarrierRef.Value == autosarProjectFile)
				|| !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (Value.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("VALUE", Value.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
			}
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
		#endregion
		#endregion

		#region IAutosarSplittable Implementation

		#region AutosarProjectFileRefs Implementation

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
				{
					this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				}
				return this.autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="AutosarProjectFileRefs" />
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.AutosarProjectFileRefs;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
					ModeDeclarationStatic.AutosarProjectFileRefs = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
			}
		}		

		/// <summary>
		/// Static access to descriptor for <see cref="ActiveSplitCarrierRef" />
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.ActiveSplitCarrierRef;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					ModeDeclarationStatic.ActiveSplitCarrierRef = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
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
					this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
				}
				return this.mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="MainSplitCarrierRef" />
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.MainSplitCarrierRef;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
					ModeDeclarationStatic.MainSplitCarrierRef = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="ReadableSplitKey" />
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic staticPropertyDescriptor = ModeDeclarationStatic.ReadableSplitKey;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					ModeDeclarationStatic.ReadableSplitKey = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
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
					this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile, false);
				}
				return this.uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Static access to descriptor for <see cref="UniqueAutosarProjectFileAssignment" />
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic staticPropertyDescriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if(staticPropertyDescriptor == null)
				{
					staticPropertyDescriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = staticPropertyDescriptor;
				}
				return staticPropertyDescriptor;
			}
		}		

		#endregion

		#region Implementation of ObjectWithPropertiesReflection

		/// <summary>
		/// This method is used to get all references to AutosarProjectFiles that are stored in this element.
		/// It is automatically called by UpdateAutosarProjectFile, which must not be overridden.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (!AutosarProjectFileRefs.Any() && IsSplitable)
			{
				return base.GetAutosarProjectFileRefs();
			}
			return AutosarProjectFileRefs;
	    }

		/// <summary>
		/// Check if element has direct reference, in containenr or AutosarProjectFileRefs to <see cref="IAutosarProjectFile" />.
		/// </summary>
		/// <returns>True is element contains exactly one reference to <see cref="IAutosarProjectFile" />, otherwise false.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Checks if this element belongs to the given Autosar project file container
		/// </summary>
		/// <param name="file">The Autosar project file container</param>
		/// <returns>true if the given element is contained</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

	    /// <summary>
		/// Moves this split from source to target Autosar project file container
		/// </summary>
		/// <param name="source">The Autosar project file container where this split should be removed</param>
		/// <param name="target">The target Autosar project file container which will receive the split</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
		/// <summary>
		/// Checks if the element can be moved from the source to the target Autosar project file container
		/// </summary>
		/// <param name="source">The Autosar project file container from where the split should be removed</param>
		/// <param name="target">The target Autosar project file container which will receive the split</param>
		/// <returns>true if the check succeeds, otherwise the returned instance contains the reason</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
		/// <summary>
		/// Moves all splits to the target Autosar project file container
		/// (warning: splits in other Autosar project file containers are deleted)
		/// </summary>
		/// <param name="target">The target Autosar project file container which will receive all splits</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
		/// <summary>
		/// Checks if the element can be moved to the target Autosar project file container
		/// </summary>
		/// <param name="target">The target Autosar project file container which will receive all splits</param>
		/// <returns>true if the check succeeds, otherwise the returned instance contains the reason</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

		/// <summary>
		/// Creates a copy of this element in an additional target Autosar project file,
		/// in general it is the best to execute this command on the element which is owned by the AUTOSAR element;
		/// when called on inner elements, a copy belonging to a target AUTOSAR element is searched,
		/// if not found false is returned
		/// </summary>
		/// <param name="target">The target Autosar project file container</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
        }
        
		/// <summary>
		/// Checks if the element can be added to the target Autosar project file container
		/// </summary>
		/// <param name="target">The target Autosar project file container</param>
		/// <returns>true if the check succeeds, otherwise the returned instance contains the reason</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
		/// <summary>
		/// Gets the Autosar project file where a new element should be created into
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

		/// <summary>
		/// Retrieves the owner of the current element when the owner is a split carrier and null when the owner is not a split carrier.
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }
        
		/// <summary>
		/// This method is the handler for the following invocation: AutosarProjectFileRefs.Add(...)
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Add(target);		
		}

		/// <summary>
		/// This method is the handler for the following invocation: AutosarProjectFileRefs.Remove(...)
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);		
		}

		/// <summary>
		/// This method is the handler for the following invocation: AutosarProjectFileRefs
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return this.AutosarProjectFileRefs;
		}

		#endregion

		#region Implementation of TrackChangesManager

		/// <summary>
		/// Creates a split to the send target.
		/// To be overwritten when <see cref="CollectableElement.AutosarProjectFileRefs" /> is configured to <see cref="IOList" />.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// This method removes the instance from the containment.
		/// It is closing all open sessions and resetting the containment architecture so that the 'ReferrringEntities'
		/// property can be evaluated.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		/// <summary>
		/// Sets the parent container with TrackChanges capability (AutosarProjectFile) without adapting the reference collection.
		/// </summary>
		/// <param name="value">The new parent container instance.</param>
		/// <returns>Check result that represents the outcome of the test whether the element can be set to the newContainer as its owner.</returns>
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
		/// This method is automatically called internally after creating a copy with IAutosarObject.DeepCopy().
		/// </summary>
		/// <param name="copyProtocol">The copy protocol</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Fires changed event (derived from <code>IChangeNotifiable</code>) to all Autosar project files which are assigned (derived from <code>CollectableElement</code>)
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		#endregion
		#endregion

		#region ISplittable implementation
		/// <summary>
		/// Deletes non-split properties - properties outside the split carrier.
		/// </summary>
		/// <param name="splitKeyList">The split keys whose properties are kept.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Value))
			{
				Value.Set();
			}

			if (!splitKeyList.Contains(VariationPoint))
			{
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// This method searches for properties in the XML element trees apart from the properties belonging to the split carrier.
		/// </summary>
		/// <param name="node">XML element belonging to the element to be deserialized.</param>
		/// <param name="splitKeyList">List of keys besides the standard keys which decided what is part of the split carrier and what is non-split.</param>
		/// <returns><code>True</code> when non-split is found in the XML element; otherwise <code>False</code></returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains("VALUE") && (node.Element(node.Name.Namespace + "VALUE") != null))
				|| (!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null));
		}

		/// <summary>
		/// This method searches for non-split properties in this element.
		/// </summary>
		/// <param name="splitKeyList">List of split keys in IBaseDecsriptor representation type which have to be split to the this instance.</param>
		/// <returns><code>True</code> when non-split properties are found in this instance; otherwise <code>False</code></returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(Value) && Value.Value.HasValue)
			{
				return true;
			}
		
			if (!splitKeyList.Contains(VariationPoint) && (VariationPoint.Value != null))
			{
				return true;
			}

			return false;
		}
		#endregion

		#region Multiple Files Splittable implementation
		public override bool IsSplitable
		{
			get
			{
	  			return this.Owner != null && this.Owner.IsSplitable;
			}
		}
		#endregion

		#region Split Key Handling
		/// <summary>
		/// Fills key container which is needed to initially find the split she needs to write to
		/// </summary>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(base.ShortName);
			splitKeyList.Add(VariationPoint);
		}

		public static new string ParseSplitKey(ARObject owner, XElement node)
		{
			// Split key mixed of ShortName and ShortLabel of the VariationPoint
			string splitKey = string.Empty;

			string propValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(propValue))
			{
				splitKey = propValue;
			}

			propValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(propValue))
			{
				splitKey += "," + propValue;
			}

			return splitKey;
		}


		public override string SplitKey()
		{
			// Split key mixed of ShortName of this Instance ShortLabel of the VariationPoint
			string splitKey = string.Empty;

			string propValue = this.ShortName.Value;
			if (!string.IsNullOrEmpty(propValue))
			{
				splitKey = propValue;
			}

			propValue = this.VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(propValue))
			{
				splitKey += "," + propValue;
			}

			return splitKey;
		}

		#endregion

		#region Element struct change handling
		/// <summary>
		/// Handles deleting of all not splittable child elements of this instance.
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		/// <summary>
		/// Provides child notification descriptors of the readable split key 
		/// </summary>
		/// <returns>The collection with <see cref="IBaseDescriptor"/> objects</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> baseDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (this.VariationPoint.Value != null)
			{
				baseDescriptors.Add(this.VariationPoint.Value.ShortLabel);
			}
			return baseDescriptors;
		}
		#endregion
	}
}
