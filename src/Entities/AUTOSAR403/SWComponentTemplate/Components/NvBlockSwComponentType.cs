/*
 * Models an atomic software component type that owns an ordered list of NvBlockDescriptor children
 * and reads and writes that list as AUTOSAR XML. The NvBlockDescriptors property builds a list
 * descriptor on first use, and that descriptor reaches the backing list through the OpenAccess
 * accessor so the ORM state manager can load it on demand. The static constructor must set the
 * inherited field offset before the field and replace/provide methods address the list as field
 * number offset + 0. R-port interface checks reject NvDataInterface and leave every other
 * interface to the base class.
 */
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	[global::Telerik.OpenAccess.Persistent]
	[ContextID(101, 700, 231)]
	public class NvBlockSwComponentType : AtomicSwComponentType, INvBlockSwComponentType, IAtomicSwComponentType, ISwComponentType, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable,
		torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.IAtpBlueprintable,
		torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpClassifier,
		torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpType,
		torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
		torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
		torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref,
		torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.IBaseRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.SwcTimingSubtypes.IComponentRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.VfbTimingSubtypes.IComponentRef,
		torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
		IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields

		// Cached list descriptor created by the NvBlockDescriptors getter; it is not in the
		// persistent field registration, so the ORM does not store it.
		private ICreateableListDescriptor<INvBlockDescriptor> nvBlockDescriptorsDescriptor;

		// Persistent backing list, registered by reflection under this exact field name in the
		// static constructor, so renaming it makes that lookup fail.
		private IList<NvBlockDescriptor> nvBlockDescriptors = new List<NvBlockDescriptor>();

		#endregion


		#region Properties

		public ICreateableListDescriptor<INvBlockDescriptor> NvBlockDescriptors
		{
			get
			{
				// Lazy creation, so every later read returns the same descriptor instance.
				if (nvBlockDescriptorsDescriptor == null)
				{
					CreateableListDescriptor<INvBlockDescriptor, NvBlockDescriptor>.Checks checks = new CreateableListDescriptor<INvBlockDescriptor, NvBlockDescriptor>.Checks();

					// The getter lambda goes through OpenAccessEnhancedGetnvBlockDescriptors
					// rather than the field, so an unloaded list is fetched from the state
					// manager; the factory lambda creates each new descriptor with the owner it
					// receives.
					nvBlockDescriptorsDescriptor = new CreateableListDescriptor<INvBlockDescriptor, NvBlockDescriptor>(
						"NvBlockDescriptors",
						this,
						owner => OpenAccessEnhancedGetnvBlockDescriptors((NvBlockSwComponentType)owner),
						owner => new NvBlockDescriptor(owner),
						checks,
						true);
				}

				return nvBlockDescriptorsDescriptor;
			}
		}

		#endregion


		#region Constructors 

		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected NvBlockSwComponentType() : base() {

		}

		/// <summary>
		/// Initializes a new object with a generated name.
		/// </summary>
		public NvBlockSwComponentType(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		// Base text handed to ElementNameHelper.CreateNewDefaultName together with the owner when
		// the one-argument constructor builds a name.
		private static String DefaultName
		{
			get
			{
				string name = "NvBlockSwComponentType";
				return name;
			}
		}

		/// <summary>
		/// Initializes a new object with the given <paramref name="name" />.
		/// </summary>
		public NvBlockSwComponentType(string name, BaseElement owner)
			: base(name, owner)
		{

		}

		/// <summary>
		/// Initializes a new instance which is a copy of <paramref name="source" />.
		/// </summary>
		protected NvBlockSwComponentType(NvBlockSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{

		}
		#endregion

		// Returns a failing result whose exception is built only through the supplied lambda when
		// the interface is an NvDataInterface, and otherwise defers to the base check.
		internal override ElementCheckResult CheckSetInterfaceForRPort(IPortInterface iface)
		{
			if (iface is INvDataInterface)
				return new ElementCheckResult(DomainModelMessage.NvDataInterfaceNotAllowedOnRPortMessage, () => new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnRPortMessage()));
			return base.CheckSetInterfaceForRPort(iface);
		}
    
		#region CreateElementForCopy

		// Builds the copy through the protected copy constructor so the base chain handles the new
		// owner and copy protocol.
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new NvBlockSwComponentType(this, newOwner, copyProtocol);
		}
		#endregion

		#region Serialization/Deserialization Methods

		// The base class reads first, so the reader must sit on the optional NV-BLOCK-DESCRIPTORS
		// element when control gets here.
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			if (reader.IsStartElement("NV-BLOCK-DESCRIPTORS", reader.NamespaceURI))
			{
				// An empty element without attributes holds no descriptors and is skipped whole;
				// the DeleteUntouched call at the end still runs in that case.
				if (reader.IsEmptyElement && !reader.HasAttributes)
					reader.SkipOutToNext();
				else
				{
					reader.Read();
					reader.MoveToContent();

					ARObject obj;
					// Each child begins with an identifiable header; a null header ends the loop.
					var currentHeader = reader.ReadIdentifiableHeader();
					int index = 0;
					while (currentHeader != null)
					{
						int currentIndex;
						// Matching by short name reuses an existing descriptor instead of adding a
						// duplicate. For example, if the list holds A, B and the XML lists B
						// first, B is found at currentIndex 1 while index is 0, so it is moved to
						// 0 unless default sorting applies.
						obj = reader.TryGetByShortName(NvBlockDescriptors, currentHeader.ShortName, out currentIndex);
						if (obj == null)
							obj = (ARObject)NvBlockDescriptors.AddNew();
						else if (!NvBlockDescriptors.IsDefaultSorting && index != currentIndex)
							NvBlockDescriptors.TryMove((NvBlockDescriptor)obj, index);

						// Counts children in XML order, so it is the target position for the next
						// descriptor. The object is then flagged as touched before its content is
						// read.
						index++;
			
						((Referrable)obj).TouchedByXmlRead = true;
						obj.ReadFromXml(reader, currentHeader);
		
						// Moves past the child just read so the next header starts at the
						// following sibling.
						reader.SkipOutToNext();
						currentHeader = reader.ReadIdentifiableHeader();
					}

					// Leaves the container element once no further header is found.
					reader.SkipOutToNext();
				}
			}
		
			// Runs whether or not the container element was present, working with the touched
			// flags set in the loop.
			XmlReaderHelper.DeleteUntouched(NvBlockDescriptors);
		}

		// Writes base content first and omits the container when the list is empty. Otherwise each
		// descriptor is wrapped in its own NV-BLOCK-DESCRIPTOR element in list order.
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			if (NvBlockDescriptors.Count > 0)
			{
				writer.WriteStartElement("NV-BLOCK-DESCRIPTORS");

				foreach (var nvblockdescriptor in NvBlockDescriptors)
				{
					writer.WriteStartElement("NV-BLOCK-DESCRIPTOR");

					((ARObject)nvblockdescriptor).WriteToXml(writer);

					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#endregion 

		#region OpenAccess Persistence

		// With a state manager attached and the field not yet loaded, the list comes from
		// GetObjectField; otherwise the plain field is returned.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<NvBlockDescriptor> OpenAccessEnhancedGetnvBlockDescriptors(NvBlockSwComponentType owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int field = NvBlockSwComponentType.OpenAccessEnhancedInheritedFieldCount + 
		 		    0;
				if (!stateManager.IsLoaded(owner, field))
					return (IList<NvBlockDescriptor>)stateManager.GetObjectField(owner, field, owner.nvBlockDescriptors);
			}

			return owner.nvBlockDescriptors;
		}
		
		// With a state manager attached, the change goes through SetObjectField and the field is
		// not assigned here; without one, the field is set directly.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnvBlockDescriptors(NvBlockSwComponentType owner, IList<NvBlockDescriptor> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner,NvBlockSwComponentType.OpenAccessEnhancedInheritedFieldCount + 
		 		    0, owner.nvBlockDescriptors, value);
	
				return;
			}

			owner.nvBlockDescriptors = value;
        }




		// This class adds one persistent field.
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 1;

		// Offset of this class's field numbers, taken from AtomicSwComponentType in the static
		// constructor. If the base reports 40 fields, nvBlockDescriptors is field 40 and the
		// managed count becomes 41.
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		// Subtracts the offset: relative 0 is the descriptor list, and any other number belongs to
		// a base class.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - NvBlockSwComponentType.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.nvBlockDescriptors = (IList<NvBlockDescriptor>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		// Mirror of OpenAccessEnhancedReplaceField, handing the current list to the state manager
		// for relative field 0.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - NvBlockSwComponentType.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.nvBlockDescriptors);
					break;
				default: base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		// Factory passed to the registry; it uses the ORM-only constructor.
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new NvBlockSwComponentType();
		}

		// The offset is assigned before the type is registered, so later field numbers are
		// computed from a set value.
		[EditorBrowsable(EditorBrowsableState.Never)]
		static NvBlockSwComponentType()
		{
			OpenAccessEnhancedInheritedFieldCount = AtomicSwComponentType.OpenAccessEnhancedGetManagedFieldCount();

			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfoArray = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {  
      new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(NvBlockSwComponentType).GetField("nvBlockDescriptors", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "NvBlockDescriptors")};
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvBlockSwComponentType), null, OpenAccessEnhancedFieldInfoArray, typeof(AtomicSwComponentType), NvBlockSwComponentType.OpenAccessEnhancedCreateInstance);
		}

		// Gives subclasses the offset at which their own fields start.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return NvBlockSwComponentType.OpenAccessEnhancedInheritedFieldCount + 
		 	    1;
		}

		// Creates an empty instance through the ORM constructor, then attaches the state manager
		// and resets the flags; the id argument is not used here.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			NvBlockSwComponentType temp = new NvBlockSwComponentType();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
		
			return temp;
		}
	
		// Same steps as the overload taking an id.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			NvBlockSwComponentType temp = new NvBlockSwComponentType();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
		
			return temp;
		}

		// No per-field adjustment is made after the base clone.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			NvBlockSwComponentType temp = (NvBlockSwComponentType)base.OpenAccessEnhancedMemberwiseClone();
			return temp;
		}
  

        #endregion
	}
	
}
