/*
 * Models one persistent NvBlockDescriptor element with nine members of its own: three lists of
 * owned children, two lists of object references, and four single owned children, each kept in a
 * private field that Telerik OpenAccess manages. Model code reaches each member through a
 * descriptor that is built on first use and cached. The descriptor's delegates call the static
 * OpenAccessEnhancedGet and Set accessors, which go through the object's state manager when one is
 * attached and use the raw field when none is. ReadFromXml rebuilds every member from an XmlReader
 * in a fixed element order, and WriteToXml emits the same elements in that same order. The static
 * constructor registers the nine fields with the OpenAccess registry; the local indexes 0 to 8
 * used there must match those in the accessors and in the replace and provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent
{
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using System.ComponentModel;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using System.Xml;
	using System.Collections.Generic;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using Telerik.OpenAccess;

	/// <summary>
	/// The Persistent attribute marks the class for Telerik OpenAccess, which pairs it with the
	/// registry call in the static constructor and the OpenAccessEnhanced members further down. The
	/// three ContextID numbers are passed as written; nothing in this class reads them.
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101u /*ZalmeRa.DomainModel.AUTOSAR403.SWComponentTemplate*/, 700u /*NvBlockComponent*/, 232u /*NvBlockDescriptor*/)]
	public class NvBlockDescriptor :  torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDescriptor
	{
		/// <summary>
		/// Parameterless constructor reached by OpenAccessEnhancedCreateInstance and by both
		/// OpenAccessEnhancedNewInstance overloads. It sets no name or owner, but the field
		/// initializers still run, so the three child lists and two reference lists start empty and
		/// the four single children start null. The Obsolete attribute makes any other caller
		/// compile with a warning.
		/// </summary>
		[System.Obsolete(@"Only ORM purposes")]
		protected NvBlockDescriptor()
		{
		}

		/// <summary>
		/// Creates a descriptor under an owner without a caller-supplied name. The name comes from
		/// ElementNameHelper.CreateNewDefaultName, called with the owner, the DefaultName text and
		/// null, and is then passed to the (name, owner) constructor. The create delegates of the
		/// descriptors below build child elements in the same way, by passing this object as the
		/// owner of the new child.
		/// </summary>
		public NvBlockDescriptor(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Supplies the text "NvBlockDescriptor" that the owner-only constructor passes to
		/// CreateNewDefaultName as its second argument. It is static because a constructor
		/// initializer cannot touch instance members.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string localised = "NvBlockDescriptor";
				return localised;
			}
		}

		/// <summary>
		/// Main constructor; both the owner-only constructor and the descriptors' child builders
		/// end up here or in the matching constructors of the child types. Only the base
		/// Identifiable receives the name and owner. Every member of this class starts empty or
		/// null, so a fresh descriptor writes no child elements of its own until something is added
		/// or set.
		/// </summary>
		public NvBlockDescriptor(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor used only by CreateElementForCopy. It hands the source, the new owner
		/// and the copy protocol to the base constructor, and its own body assigns none of the nine
		/// fields declared in this class.
		/// </summary>
		protected NvBlockDescriptor(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Cache for the ClientServerPorts descriptor. It stays null until the first read of the
		/// property and then holds the same descriptor object for the lifetime of this instance.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment> clientServerPortsDescriptor;

		/// <summary>
		/// A list of all ports which are client-server ports of the owing container and are
		/// connected to the owning NvBlockDescriptor.
		/// 
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment> ClientServerPorts
		{
			// Each read of this property after the first returns the cached descriptor. Every list
			// and property descriptor in the class follows this same build-once pattern, so a
			// change to one usually has to be repeated in the others.
			get
			{
				if (clientServerPortsDescriptor == null)
				{
					// The Checks object is created with its default constructor and nothing is
					// added to it here, so the descriptor receives an empty rule set from this
					// class.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>.Checks();
					// The name "ClientServerPorts" matches the property name registered in the
					// static constructor. The first delegate reads the list through
					// OpenAccessEnhancedGetclientServerPorts, so the state manager can load it
					// first. The second delegate makes a new RoleBasedPortAssignment owned by this
					// descriptor; ReadFromXml relies on it through AddNew. The bytes 0 and 255 are
					// the same in every list descriptor here except NvBlockDataMappings.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRoleBasedPortAssignment, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>("ClientServerPorts", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetclientServerPorts((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, null, ((byte)(0)), ((byte)(255)));
					clientServerPortsDescriptor = descriptor;
				}

				return clientServerPortsDescriptor;
			}
		}

		/// <summary>
		/// Backing list for ClientServerPorts, registered as local field 0. Its initializer keeps
		/// it non-null for objects built by any constructor. WriteToXml iterates it through the
		/// descriptor, so items are read through the state-manager-aware getter.
		/// </summary>
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment> clientServerPorts = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>();

		/// <summary>
		/// Cache for the ConstantValueMappingRefs descriptor, built on first read like the others.
		/// The field name is spelled "Desriptor" and is used that way below.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> constantValueMappingRefsDesriptor;

		/// <summary>
		/// An optional reference to a ConstantSpecificationMapping to be used for the internal
		/// behavior of the containing NvBlockComponent.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> ConstantValueMappingRefs
		{
			get
			{
				// Unlike the child lists, this descriptor is an ORListDescriptor with a getter
				// delegate but no create delegate. Its items are added from reference text in
				// ReadFromXml rather than built as owned children.
				if (constantValueMappingRefsDesriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>.Checks();
					// The getter delegate reads through
					// OpenAccessEnhancedGetconstantValueMappingRefs, so list reads go through the
					// state manager when one is attached. Each item is stored as an
					// ObjectReference rather than as an IConstantSpecificationMappingSet itself.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IConstantSpecificationMappingSet>("ConstantValueMappingRefs", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetconstantValueMappingRefs((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, checks, true, null, ((byte)(0)), ((byte)(255)));
					constantValueMappingRefsDesriptor = descriptor;
				}

				return constantValueMappingRefsDesriptor;
			}
		}

		/// <summary>
		/// Backing ObjectReference list for ConstantValueMappingRefs, registered as local field 1.
		/// WriteToXml reads this list directly through the static getter rather than through the
		/// descriptor, and filters it by each reference's export path.
		/// </summary>
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> constantValueMappingRefs = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

		/// <summary>
		/// Cache for the DataTypeMappingRefs descriptor, with the same spelling and the same
		/// build-once behaviour as the constant mapping one above.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> dataTypeMappingRefsDesriptor;

		/// <summary>
		/// An optional reference to a DataTypeMapping to be used for the internal behavior of
		/// the containing NvBlockComponent.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> DataTypeMappingRefs
		{
			get
			{
				if (dataTypeMappingRefsDesriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>.Checks();
					// Built like ConstantValueMappingRefs: an ORListDescriptor with only a getter
					// delegate, here bound to OpenAccessEnhancedGetdataTypeMappingRefs. Its items
					// are references to IDataTypeMappingSet elements, added from XML text.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataTypeMappingSet>("DataTypeMappingRefs", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetdataTypeMappingRefs((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, checks, true, null, ((byte)(0)), ((byte)(255)));
					dataTypeMappingRefsDesriptor = descriptor;
				}

				return dataTypeMappingRefsDesriptor;
			}
		}

		/// <summary>
		/// Backing ObjectReference list for DataTypeMappingRefs, registered as local field 2 and
		/// written by WriteToXml straight from the static getter.
		/// </summary>
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> dataTypeMappingRefs = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

		/// <summary>
		/// Cache for the InstantiationDataDefPropss descriptor. The doubled "s" in the member names
		/// matches the XML wrapper element INSTANTIATION-DATA-DEF-PROPSS and the registered name
		/// "InstantiationDataDefPropss".
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps> instantiationDataDefPropssDescriptor;

		/// <summary>
		/// Definition of modes in which the PIM is work out.
		/// 
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps> InstantiationDataDefPropss
		{
			get
			{
				if (instantiationDataDefPropssDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>.Checks();
					// Its create delegate builds InstantiationDataDefProps children owned by this
					// descriptor, which ReadFromXml adds one per child element. The bytes 0 and
					// 255 match those of ClientServerPorts.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInstantiationDataDefProps, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>("InstantiationDataDefPropss", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetinstantiationDataDefPropss((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, null, ((byte)(0)), ((byte)(255)));
					instantiationDataDefPropssDescriptor = descriptor;
				}

				return instantiationDataDefPropssDescriptor;
			}
		}

		/// <summary>
		/// Backing list for InstantiationDataDefPropss, registered as local field 3.
		/// </summary>
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> instantiationDataDefPropss = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>();

		/// <summary>
		/// Cache for the NvBlockDataMappings descriptor, built on first read.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping> nvBlockDataMappingsDescriptor;

		/// <summary>
		/// The mapping between RAM data and ROM data.
		/// 
		/// </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping> NvBlockDataMappings
		{
			get
			{
				if (nvBlockDataMappingsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>.Checks();
					// This is the same as the other owned-child lists except for the
					// second-to-last argument, which is byte 1 instead of 0. The create delegate
					// builds NvBlockDataMapping children owned by this descriptor.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.INvBlockDataMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>("NvBlockDataMappings", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetnvBlockDataMappings((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, null, ((byte)(1)), ((byte)(255)));
					nvBlockDataMappingsDescriptor = descriptor;
				}

				return nvBlockDataMappingsDescriptor;
			}
		}

		/// <summary>
		/// Backing list for NvBlockDataMappings, registered as local field 4.
		/// </summary>
		private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping> nvBlockDataMappings = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>();

		/// <summary>
		/// Cache for the single-valued NvBlockNeeds descriptor. This is the first of four property
		/// descriptors; each holds at most one owned child rather than a list.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds> nvBlockNeedsDescriptor;

		/// <summary>
		/// Global properties of the server API offered via          the NVRAMBlockDescriptor.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds> NvBlockNeeds
		{
			get
			{
				if (nvBlockNeedsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds>.Checks();
					// A property descriptor receives three delegates: a getter through
					// OpenAccessEnhancedGetnvBlockNeeds, a setter through
					// OpenAccessEnhancedSetnvBlockNeeds, and a creator that builds an NvBlockNeeds
					// owned by this descriptor. ReadFromXml calls the creator through SetNew when
					// no child exists yet. The two trailing booleans are true, true here and for
					// RamBlock, and true, false for RomBlock and VariationPoint.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.INvBlockNeeds, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds>("NvBlockNeeds", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetnvBlockNeeds((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds value) { torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedSetnvBlockNeeds((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner, value); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, true);
					nvBlockNeedsDescriptor = descriptor;
				}

				return nvBlockNeedsDescriptor;
			}
		}

		/// <summary>
		/// Backing field for NvBlockNeeds, registered as local field 5. It is null until a child is
		/// set or read from XML, and WriteToXml omits the NV-BLOCK-NEEDS element while it is null.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds nvBlockNeeds;

		/// <summary>
		/// Cache for the RamBlock descriptor, which holds one VariableDataPrototype.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> ramBlockDescriptor;

		/// <summary>
		/// The RAM data of the NvBlock, which is referenced by the RAMBlockDescriptor.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> RamBlock
		{
			get
			{
				if (ramBlockDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>.Checks();
					// Wired like NvBlockNeeds: a getter, a setter through
					// OpenAccessEnhancedSetramBlock, a creator making a VariableDataPrototype
					// owned by this descriptor, and trailing flags true, true.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>("RamBlock", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetramBlock((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype value) { torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedSetramBlock((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner, value); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, true);
					ramBlockDescriptor = descriptor;
				}

				return ramBlockDescriptor;
			}
		}

		/// <summary>
		/// Backing field for RamBlock, registered as local field 6. A null value means no RAM-BLOCK
		/// element is written.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype ramBlock;

		/// <summary>
		/// Cache for the RomBlock descriptor, which holds one ParameterDataPrototype.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype> romBlockDescriptor;

		/// <summary>
		/// The ROM data of the NvBlock, which is referenced by the ROMBlockDescriptor.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype> RomBlock
		{
			get
			{
				if (romBlockDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>.Checks();
					// Wired like RamBlock, but its last boolean is false, the same as
					// VariationPoint and unlike NvBlockNeeds and RamBlock. Its creator builds a
					// ParameterDataPrototype owned by this descriptor.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IParameterDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>("RomBlock", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetromBlock((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype value) { torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedSetromBlock((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner, value); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, false);
					romBlockDescriptor = descriptor;
				}

				return romBlockDescriptor;
			}
		}

		/// <summary>
		/// Backing field for RomBlock, registered as local field 7.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype romBlock;

		/// <summary>
		/// Cache for the VariationPoint descriptor, which holds one VariationPoint child.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// The variation point of the element in case it represents a variation point by
		/// itself.
		/// 
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					// Getter, setter and creator delegates are bound to the variationPoint
					// accessors; the trailing flags are true, false, the same as RomBlock.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedGetvariationPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) { torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedSetvariationPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner, value); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner){ return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)owner)); }, checks, true, false);
					variationPointDescriptor = descriptor;
				}

				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Backing field for VariationPoint, registered as local field 8, the last index of this
		/// class. GetManagedFieldCount counts it as the ninth field.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;

		/// <summary>
		/// Copy hook: builds the new instance through the protected copy constructor, so the new
		/// owner and the copy protocol reach the base Identifiable. Whatever copying happens is
		/// driven by the base constructor and the protocol; this method adds nothing of its own.
		/// </summary>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Replaces this object's own members from XML, in this fixed order: CLIENT-SERVER-PORTS,
		/// CONSTANT-VALUE-MAPPING-REFS, DATA-TYPE-MAPPING-REFS, INSTANTIATION-DATA-DEF-PROPSS,
		/// NV-BLOCK-DATA-MAPPINGS, NV-BLOCK-NEEDS, RAM-BLOCK, ROM-BLOCK and VARIATION-POINT. Each
		/// check tests only the node current at that moment. An element that appears out of this
		/// order is therefore not matched by its own check, and its member ends up empty or
		/// cleared.
		/// </summary>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base reads the inherited content first; the checks below then look at whatever
			// node the base leaves current.
			base.ReadFromXml(reader, header);
			// The list is cleared before the element is even looked for, so if CLIENT-SERVER-PORTS
			// is absent the list ends up empty. Reading replaces the old contents instead of
			// merging with them.
			ClientServerPorts.Clear();
			// IsStartElement moves to content and then compares the local name, using the
			// namespace URI of the node that was current when the argument was evaluated.
			if (reader.IsStartElement("CLIENT-SERVER-PORTS", reader.NamespaceURI))
			{
				// An empty wrapper with no attributes holds no children, so it is skipped at once
				// and the list stays empty. An empty wrapper that carries attributes takes the
				// else branch instead.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Read steps inside the wrapper, and MoveToContent passes whitespace and
					// comments so that the loop starts on the first child element or on the
					// wrapper's end tag.
					reader.Read();
					reader.MoveToContent();
					// The loop runs until the wrapper's end tag. The child's element name is not
					// checked, so any child element is read as a RoleBasedPortAssignment.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						// AddNew runs the create delegate from the ClientServerPorts descriptor
						// and returns the interface type, so the result is cast to the concrete
						// class to reach its ReadFromXml.
						torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment)ClientServerPorts.AddNew();
						localObject.ReadFromXml(reader);
						// The loop relies on the child's ReadFromXml and this SkipOutToNext
						// together leaving the reader on the next sibling or on the wrapper's end
						// tag; otherwise the EndElement test would never become true.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}

					// With the reader on the wrapper's end tag, SkipOutToNext is called once more
					// for the wrapper itself before the next member is checked.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Same clearing rule as for the child lists: if CONSTANT-VALUE-MAPPING-REFS is absent,
			// the reference list ends up empty.
			ConstantValueMappingRefs.Clear();
			if (reader.IsStartElement("CONSTANT-VALUE-MAPPING-REFS", reader.NamespaceURI))
			{
				// Only a non-empty wrapper is entered. Unlike the owned-child lists, an empty
				// wrapper is skipped whether or not it has attributes, and both paths reach the
				// single SkipOutToNext after the if.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						string refValue;
						string refContext;
						// ReadObjectReferenceContent returns the reference text and fills refValue
						// and refContext. Nothing else in this loop moves the reader, so this
						// helper must itself advance past each reference element or the loop would
						// keep reading the same node.
						string localItem = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refValue, out refContext);
						// Each reference is added through the descriptor's three-argument Add,
						// which keeps the context text next to the value. Duplicates are added as
						// they come; this code does not check for them.
						ConstantValueMappingRefs.Add(localItem, refValue, refContext);
					}
				}

				// A single SkipOutToNext handles both the empty wrapper and the end tag reached
				// after the loop.
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}

			// DATA-TYPE-MAPPING-REFS follows the same steps as the constant mapping references:
			// clear, enter only a non-empty wrapper, add one reference per child, then skip the
			// wrapper.
			DataTypeMappingRefs.Clear();
			if (reader.IsStartElement("DATA-TYPE-MAPPING-REFS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						string refValue;
						string refContext;
						string localItem = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out refValue, out refContext);
						DataTypeMappingRefs.Add(localItem, refValue, refContext);
					}
				}

				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}

			// INSTANTIATION-DATA-DEF-PROPSS follows the CLIENT-SERVER-PORTS pattern, including the
			// attribute test on an empty wrapper. Each child is built by AddNew through the
			// InstantiationDataDefProps creator.
			InstantiationDataDefPropss.Clear();
			if (reader.IsStartElement("INSTANTIATION-DATA-DEF-PROPSS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps)InstantiationDataDefPropss.AddNew();
						localObject.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}

					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// NV-BLOCK-DATA-MAPPINGS follows the same pattern. This method does not compare the
			// number of children read with the descriptor's byte 1 bound, so an empty wrapper
			// still yields an empty list here.
			NvBlockDataMappings.Clear();
			if (reader.IsStartElement("NV-BLOCK-DATA-MAPPINGS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping)NvBlockDataMappings.AddNew();
						localObject.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}

					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// If an NvBlockNeeds child already exists it is reused and read into; only when Value
			// is null does SetNew build one through the creator delegate. The cast to ARObject
			// reaches the ReadFromXml(reader) overload. For example, reading the same XML twice
			// into one descriptor updates the first NvBlockNeeds in place instead of replacing it.
			if (reader.IsStartElement("NV-BLOCK-NEEDS", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)NvBlockNeeds.Value ?? (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)NvBlockNeeds.SetNew();
				localObject.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (NvBlockNeeds.Value != null)
			{
				// The existing child is cleared only when the element is absent and a value is
				// present, so a missing NV-BLOCK-NEEDS leaves the member null, the same as a
				// missing list element leaves its list empty.
				NvBlockNeeds.Clear();
			}

			// RAM-BLOCK is handled like NV-BLOCK-NEEDS: the existing VariableDataPrototype is
			// reused or a new one is created by SetNew, and the member is cleared when the element
			// is absent.
			if (reader.IsStartElement("RAM-BLOCK", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)RamBlock.Value ?? (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)RamBlock.SetNew();
				localObject.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (RamBlock.Value != null)
			{
				RamBlock.Clear();
			}

			// ROM-BLOCK is handled the same way, reusing or creating a ParameterDataPrototype.
			if (reader.IsStartElement("ROM-BLOCK", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)RomBlock.Value ?? (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)RomBlock.SetNew();
				localObject.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (RomBlock.Value != null)
			{
				RomBlock.Clear();
			}

			// VARIATION-POINT is the last element this method checks; anything still current after
			// it is left for the caller to deal with.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject localObject = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)VariationPoint.Value ?? (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)VariationPoint.SetNew();
				localObject.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// Writes the nine members in the order ReadFromXml expects, after the base content. Each
		/// member is written only when it has content: a list only when its Count is above zero,
		/// and a single child only when it is not null. An empty or null member is left out, and
		/// reading then gives the same empty list or null value back.
		/// </summary>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// An empty list produces no wrapper at all, instead of an empty wrapper element.
			if (ClientServerPorts.Count > 0)
			{
				writer.WriteStartElement("CLIENT-SERVER-PORTS");
				// Each item is wrapped in ROLE-BASED-PORT-ASSIGNMENT, and the item writes only its
				// inner content. ReadFromXml does not check that item name, so reading depends
				// only on the nesting.
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment localItem in ClientServerPorts)
				{
					writer.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT");
					localItem.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			// The raw list is taken from the static getter, and its Count includes references that
			// are then filtered out below. The getter is called twice, once for the count and once
			// for the loop.
			if (OpenAccessEnhancedGetconstantValueMappingRefs(this).Count > 0)
			{
				writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");

				foreach (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference localItem in OpenAccessEnhancedGetconstantValueMappingRefs(this))
				{
					// An item is written only if its ReferenceState export path is not null or
					// empty. For example, with three references of which one has no path, the
					// wrapper holds two CONSTANT-VALUE-MAPPING-REF elements. If none of the
					// references has a path, the writer produces an empty wrapper, which
					// ReadFromXml skips as an empty element and turns into an empty list.
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState objectReferenceState = localItem.ReferenceState;
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation exportInfo = objectReferenceState.ExportInformation;

					if (!string.IsNullOrEmpty(exportInfo.Path))
					{
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, localItem, "CONSTANT-VALUE-MAPPING-REF");
					}
				}

				writer.WriteEndElement();
			}

			// Same filtering rule for data type mapping references, here reading the path inline.
			// References without an export path are dropped from the output, while the wrapper is
			// still written whenever the raw list is non-empty.
			if (OpenAccessEnhancedGetdataTypeMappingRefs(this).Count > 0)
			{
				writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");

				foreach (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference localItem in OpenAccessEnhancedGetdataTypeMappingRefs(this))
				{

					if (!string.IsNullOrEmpty(localItem.ReferenceState.ExportInformation.Path))
					{
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, localItem, "DATA-TYPE-MAPPING-REF");
					}
				}

				writer.WriteEndElement();
			}

			// Each InstantiationDataDefProps item is written inside an
			// INSTANTIATION-DATA-DEF-PROPS element under the wrapper; the item writes its own
			// content.
			if (InstantiationDataDefPropss.Count > 0)
			{
				writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps localItem in InstantiationDataDefPropss)
				{
					writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
					localItem.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			// Each NvBlockDataMapping item is written inside an NV-BLOCK-DATA-MAPPING element. An
			// empty list writes nothing, even though its descriptor was built with byte 1 rather
			// than 0.
			if (NvBlockDataMappings.Count > 0)
			{
				writer.WriteStartElement("NV-BLOCK-DATA-MAPPINGS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping localItem in NvBlockDataMappings)
				{
					writer.WriteStartElement("NV-BLOCK-DATA-MAPPING");
					localItem.WriteToXml(writer);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			// The static getter is called twice, once for the null test and once to write. With a
			// state manager attached, each call can ask it for the field again.
			if (OpenAccessEnhancedGetnvBlockNeeds(this) != null)
			{
				writer.WriteStartElement("NV-BLOCK-NEEDS");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetnvBlockNeeds(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}

			// RAM-BLOCK is written only while the RamBlock field is set, and the child writes its
			// content inside the element opened here.
			if (OpenAccessEnhancedGetramBlock(this) != null)
			{
				writer.WriteStartElement("RAM-BLOCK");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetramBlock(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}

			// ROM-BLOCK follows the same null test and wrapping.
			if (OpenAccessEnhancedGetromBlock(this) != null)
			{
				writer.WriteStartElement("ROM-BLOCK");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetromBlock(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}

			// VARIATION-POINT is the last element written, which matches where ReadFromXml looks
			// for it.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads local field 0. When a state manager is attached and the field is not yet loaded,
		/// the state manager's GetObjectField result is returned, and the current list is passed to
		/// it. If the field is already loaded, or if no state manager is attached (as with an
		/// object made by new that was never persisted), the raw field is returned. Every other
		/// static getter below follows this shape with its own index.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment> OpenAccessEnhancedGetclientServerPorts(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				// The absolute field number is the local index plus the count of fields managed by
				// Identifiable and its bases. For example, with an inherited count of 10, this
				// list is field 10 and variationPoint is field 18.
				int fieldIndex = 0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.clientServerPorts));
				}
			}

			return owner.clientServerPorts;
		}

		/// <summary>
		/// Writes local field 0. With a state manager attached, the old and new lists are handed to
		/// SetObjectField, and the field is not assigned here. Without one, the field is assigned
		/// directly. Every other static setter below follows this shape.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetclientServerPorts(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 0 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.clientServerPorts, value);
			}
			else
			{
				owner.clientServerPorts = value;
			}
		}

		/// <summary>
		/// Getter for local field 1, the constant value mapping references, used by both the
		/// descriptor and WriteToXml.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetconstantValueMappingRefs(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.constantValueMappingRefs));
				}
			}

			return owner.constantValueMappingRefs;
		}

		/// <summary>
		/// Setter for local field 1; the old list is passed to SetObjectField alongside the new
		/// one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconstantValueMappingRefs(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 1 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.constantValueMappingRefs, value);
			}
			else
			{
				owner.constantValueMappingRefs = value;
			}
		}

		/// <summary>
		/// Getter for local field 2, the data type mapping references.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetdataTypeMappingRefs(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.dataTypeMappingRefs));
				}
			}

			return owner.dataTypeMappingRefs;
		}

		/// <summary>
		/// Setter for local field 2, following the same attached and detached branches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataTypeMappingRefs(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 2 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.dataTypeMappingRefs, value);
			}
			else
			{
				owner.dataTypeMappingRefs = value;
			}
		}

		/// <summary>
		/// Getter for local field 3, the InstantiationDataDefProps list.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> OpenAccessEnhancedGetinstantiationDataDefPropss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.instantiationDataDefPropss));
				}
			}

			return owner.instantiationDataDefPropss;
		}

		/// <summary>
		/// Setter for local field 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinstantiationDataDefPropss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 3 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.instantiationDataDefPropss, value);
			}
			else
			{
				owner.instantiationDataDefPropss = value;
			}
		}

		/// <summary>
		/// Getter for local field 4, the NvBlockDataMapping list.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping> OpenAccessEnhancedGetnvBlockDataMappings(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 4 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.nvBlockDataMappings));
				}
			}

			return owner.nvBlockDataMappings;
		}

		/// <summary>
		/// Setter for local field 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnvBlockDataMappings(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 4 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.nvBlockDataMappings, value);
			}
			else
			{
				owner.nvBlockDataMappings = value;
			}
		}

		/// <summary>
		/// Getter for local field 5. Unlike the list getters, its result can be null, and
		/// WriteToXml treats null as no NV-BLOCK-NEEDS element.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds OpenAccessEnhancedGetnvBlockNeeds(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 5 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.nvBlockNeeds));
				}
			}

			return owner.nvBlockNeeds;
		}

		/// <summary>
		/// Setter for local field 5, called through the NvBlockNeeds descriptor's setter delegate.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnvBlockNeeds(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 5 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.nvBlockNeeds, value);
			}
			else
			{
				owner.nvBlockNeeds = value;
			}
		}

		/// <summary>
		/// Getter for local field 6, the RAM block prototype.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype OpenAccessEnhancedGetramBlock(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 6 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.ramBlock));
				}
			}

			return owner.ramBlock;
		}

		/// <summary>
		/// Setter for local field 6, called through the RamBlock descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetramBlock(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 6 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.ramBlock, value);
			}
			else
			{
				owner.ramBlock = value;
			}
		}

		/// <summary>
		/// Getter for local field 7, the ROM block prototype.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype OpenAccessEnhancedGetromBlock(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 7 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.romBlock));
				}
			}

			return owner.romBlock;
		}

		/// <summary>
		/// Setter for local field 7, called through the RomBlock descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetromBlock(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 7 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.romBlock, value);
			}
			else
			{
				owner.romBlock = value;
			}
		}

		/// <summary>
		/// Getter for local field 8, the variation point.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				int fieldIndex = 8 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
				if (!localStateManager.IsLoaded(owner, fieldIndex))
				{
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(object)localStateManager.GetObjectField(owner, fieldIndex, owner.variationPoint));
				}
			}

			return owner.variationPoint;
		}

		/// <summary>
		/// Setter for local field 8, the highest local index in this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
			if (localStateManager != null)
			{
				localStateManager.SetObjectField(owner, 8 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}

		/// <summary>
		/// The state manager calls this with an absolute field number. Subtracting the inherited
		/// count gives the local index, and that field is assigned from ReplacingObjectField, cast
		/// to its declared type. For example, with an inherited count of 10, number 15 gives case 5
		/// and sets nvBlockNeeds, while number 4 is negative after subtraction and goes to the
		/// base.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:

					this.clientServerPorts = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RoleBasedPortAssignment>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 1:

					this.constantValueMappingRefs = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 2:

					this.dataTypeMappingRefs = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 3:

					this.instantiationDataDefPropss = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 4:

					this.nvBlockDataMappings = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 5:

					this.nvBlockNeeds = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 6:

					this.ramBlock = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 7:

					this.romBlock = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				case 8:

					this.variationPoint = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
					break;
				// Numbers outside 0 to 8 after the subtraction belong to Identifiable or its
				// bases, so they are passed up unchanged.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		/// <summary>
		/// The mirror of OpenAccessEnhancedReplaceField: it hands the current raw value of the
		/// selected field to ProvidedObjectField. The case numbers must match those in the replace
		/// switch, the accessors and the registry array.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.clientServerPorts);
					break;
				case 1:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.constantValueMappingRefs);
					break;
				case 2:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataTypeMappingRefs);
					break;
				case 3:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.instantiationDataDefPropss);
					break;
				case 4:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.nvBlockDataMappings);
					break;
				case 5:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.nvBlockNeeds);
					break;
				case 6:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ramBlock);
					break;
				case 7:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.romBlock);
					break;
				case 8:

					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		/// <summary>
		/// Factory registered with the OpenAccess registry in the static constructor. It uses the
		/// parameterless constructor, so the result has no name or owner and has empty lists.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor();
		}
		/// <summary>
		/// Runs once, before the first use of the type, so the two counts are set before any
		/// accessor adds the inherited count to its index. The RegistryFieldInfo array, the slot
		/// count of 9 and GetManagedFieldCount must all change together whenever a persistent field
		/// is added or removed here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static NvBlockDescriptor()
		{
			OpenAccessEnhancedSlotCount = 9;
			// This class's fields are placed after every field that the base chain manages, taking
			// the count from Identifiable's own OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldStatisticsTmp = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[9];
			// The array position is the local index, so position 0 must stay clientServerPorts.
			// GetField looks up the private field by its exact name and returns null if no such
			// field exists, so renaming a field requires changing this string too. The last
			// argument is the public property name.
			fieldStatisticsTmp[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("clientServerPorts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ClientServerPorts");
			fieldStatisticsTmp[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("constantValueMappingRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ConstantValueMappingRefs");
			fieldStatisticsTmp[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("dataTypeMappingRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "DataTypeMappingRefs");
			fieldStatisticsTmp[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("instantiationDataDefPropss", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "InstantiationDataDefPropss");
			fieldStatisticsTmp[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("nvBlockDataMappings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "NvBlockDataMappings");
			fieldStatisticsTmp[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("nvBlockNeeds", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "NvBlockNeeds");
			fieldStatisticsTmp[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("ramBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "RamBlock");
			fieldStatisticsTmp[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("romBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "RomBlock");
			fieldStatisticsTmp[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
			// The type is registered with Identifiable as baseType, null as superType, the field
			// array, and the factory delegate.
			global::System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			global::System.Type superType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor), superType, fieldStatisticsTmp, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		/// <summary>
		/// Reports how many fields this class and its bases manage, so that a derived class can
		/// place its own fields after them. For example, an inherited count of 10 gives 19.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 9 + global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Builds a blank instance, attaches the given state manager and calls
		/// OpenAccessEnhancedReplaceFlags. Field values can then reach the instance through
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor localInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor();
			localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			localInstance.OpenAccessEnhancedReplaceFlags();
			return localInstance;
		}
		/// <summary>
		/// Same as the overload above, taking only the state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor localInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor();
			localInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			localInstance.OpenAccessEnhancedReplaceFlags();
			return localInstance;
		}
		/// <summary>
		/// Set to 9 in the static constructor, matching the nine registered fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Number of fields managed by Identifiable and its bases. It is the offset added to every
		/// local index in the accessors and subtracted in the two switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Returns the base class's clone cast to this type. This class adds nothing of its own for
		/// its nine fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor localClone = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)base.OpenAccessEnhancedMemberwiseClone();

			return localClone;
		}
	}
}
