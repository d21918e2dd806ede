/*
 * Models a runnable entity as a persistent element with nineteen slots of its own: sixteen child
 * lists, a nullable concurrency flag, a symbol string and an optional variation point. Callers
 * reach each slot through a descriptor object that is built on first use. Every descriptor reads
 * and writes through a static OpenAccessEnhanced getter and setter, so the state manager can
 * supply a field that is not loaded yet. ReadFromXml merges XML children into the existing lists
 * in a fixed element order, and WriteToXml emits that same order. A category is computed from wait
 * points, server call points and the send and receive point lists.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	// torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior/RunnableEntity
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 277), global::Telerik.OpenAccess.Persistent()]
	public class RunnableEntity : 
		torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.ExecutableEntity, 
		torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntity
	{
		/// <summary>
		/// Slot 0 of this class's persistent fields. The list starts empty, so a new entity never
		/// hands a null list to its descriptor. Code other than the persistence switches should
		/// read and write it through OpenAccessEnhancedGetarguments and
		/// OpenAccessEnhancedSetarguments. Once a state manager is attached, the raw field may not
		/// be loaded yet.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument> arguments = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>();
		/// <summary>
		/// Slot 1. ReadFromXml matches these children by short name and keeps the existing objects.
		/// Arguments, by contrast, is emptied and rebuilt on every read.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint> asynchronousServerCallResultPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>();
		/// <summary>
		/// Slot 2. Null means the flag is absent, and WriteToXml then leaves out
		/// CAN-BE-INVOKED-CONCURRENTLY completely. Null and false therefore stay distinct through a
		/// write and read cycle.
		/// </summary>
		private System.Nullable<System.Boolean> canBeInvokedConcurrently;
		/// <summary>
		/// Slots 3 to 7 are five lists of the same child type, VariableAccess. Only slots 4, 5 and
		/// 6 (the two receive point lists and the send points) count as explicit APIs in the
		/// category decision. The read accesses here and the write accesses at slot 7 do not count.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> dataReadAccesss = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> dataReceivePointByArguments = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> dataReceivePointByValues = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		/// <summary>
		/// Slot 6. A single entry here is enough to make UsedExplicitAPIs true. That lifts a
		/// runnable without wait points from CAT_1A to CAT_1B.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> dataSendPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> dataWriteAccesss = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		/// <summary>
		/// Slots 8 and 9. ReadFromXml clears and refills the external triggering points. The
		/// internal ones on the next line are merged by short name.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint> externalTriggeringPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint> internalTriggeringPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>();
		/// <summary>
		/// Slot 10, which ReadFromXml clears and refills. Slot 11 on the next line, the mode switch
		/// points, is merged by short name instead.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint> modeAccessPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint> modeSwitchPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>();
		/// <summary>
		/// Slot 12, merged by short name when read from XML. Its entries play no part in the
		/// category.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess> parameterAccesss = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>();
		/// <summary>
		/// Slot 13. Local variable reads sit at slot 13 and writes at slot 18. The slot order
		/// places server call points, symbol, variation point and wait points between them.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> readLocalVariables = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		/// <summary>
		/// Slot 14, which holds both asynchronous and synchronous server call points. Any entry
		/// makes the category CAT_1B, unless wait points make it CAT_2.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint> serverCallPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>();
		/// <summary>
		/// Slot 15. The identifier pattern and the length check live in the Symbol descriptor.
		/// OpenAccessEnhancedSetsymbol assigns whatever string it is given without any check.
		/// </summary>
		private System.String symbol;
		/// <summary>
		/// Slot 16, a single optional child that is null when absent. ReadFromXml reuses an
		/// existing instance when VARIATION-POINT appears again and does not replace it.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		/// <summary>
		/// Slot 17. Any wait point makes GetRunnableCategory return CAT_2, whatever the other lists
		/// hold.
		/// </summary>
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint> waitPoints = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>();
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> writtenLocalVariables = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>();
		/// <summary>
		/// Number of persistent fields declared by the base classes, set once in the static
		/// constructor. Every field number in this class is this value plus a local offset from 0
		/// to 18. All accessors and both switch methods depend on it being set first.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 19 in the static constructor, which matches the 19 entries registered there and
		/// the 19 added in OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Parameterless constructor for the persistence layer. OpenAccessEnhancedCreateInstance
		/// and both OpenAccessEnhancedNewInstance overloads call it. It runs only the field
		/// initializers, so the lists are empty and no name or owner is set.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected RunnableEntity()
		{
		}
		/// <summary>
		/// Asks ElementNameHelper for a new default name built from DefaultName for this owner,
		/// with null as the third argument. It then continues in the name-and-owner constructor, so
		/// both public constructors end in the same base call.
		/// </summary>
		public RunnableEntity(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) :
				this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		/// <summary>
		/// Base text handed to ElementNameHelper.CreateNewDefaultName when the caller gives no
		/// explicit name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string value = "RunnableEntity";
				return value;
			}
		}
		/// <summary>
		/// The base constructor handles naming and ownership. This class adds nothing here, because
		/// its lists come from the field initializers.
		/// </summary>
		public RunnableEntity(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) :
				base(name, owner)
		{
		}
		/// <summary>
		/// Copy constructor used by CreateElementForCopy. The body is empty, so any copying of this
		/// class's nineteen slots is done by the base constructor under the given copy protocol.
		/// </summary>
		protected RunnableEntity(RunnableEntity source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) :
				base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// Cache for the Arguments descriptor. The getter below builds it on first access, so the
		/// delegates and the Checks object are created once per entity.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntityArgument> argumentsDescriptor;
		/// <summary>
		/// Gets the Arguments of this RunnableEntity.
		/// </summary>
		/// <value>The Arguments descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntityArgument> Arguments
		{
			get
			{
				// The null test builds the descriptor on the first read of Arguments. Every later
				// read returns the same object.
				if (argumentsDescriptor == null)
				{
					// No rules are registered for this list, so the Checks object is passed on
					// empty.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntityArgument, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntityArgument, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>.Checks();
					// The first delegate reads the list through OpenAccessEnhancedGetarguments, so
					// a field that is not loaded is fetched by the state manager. The second
					// delegate creates a RunnableEntityArgument owned by the entity passed in, and
					// serves as the factory for new list entries.
					argumentsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IRunnableEntityArgument, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>("Arguments", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetarguments((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				// Returns the cached descriptor, never the raw list, so all list changes pass
				// through the descriptor.
				return argumentsDescriptor;
			}
		}
		/// <summary>
		/// Cache for the AsynchronousServerCallResultPoints descriptor. It is built on first access
		/// like the others, over the list at slot 1.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallResultPoint> asynchronousServerCallResultPointsDescriptor;
		/// <summary>
		/// Gets the AsynchronousServerCallResultPoints of this RunnableEntity.
		/// </summary>
		/// <value>The AsynchronousServerCallResultPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallResultPoint> AsynchronousServerCallResultPoints
		{
			get
			{
				// First access builds the descriptor. Later accesses, including the many in
				// ReadFromXml, reuse it.
				if (asynchronousServerCallResultPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallResultPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallResultPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>.Checks();
					// New entries are AsynchronousServerCallResultPoint objects owned by this
					// entity. The getter delegate goes through the slot 1 accessor.
					asynchronousServerCallResultPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallResultPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>("AsynchronousServerCallResultPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetasynchronousServerCallResultPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return asynchronousServerCallResultPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for the CanBeInvokedConcurrently descriptor. This is a primitive descriptor over a
		/// nullable bool, so it carries a getter and a setter delegate where the list descriptors
		/// carry a factory.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.Boolean>> canBeInvokedConcurrentlyDescriptor;
		/// <summary>
		/// Gets the CanBeInvokedConcurrently of this RunnableEntity.
		/// </summary>
		/// <value>The CanBeInvokedConcurrently descriptor.</value>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.Boolean>> CanBeInvokedConcurrently
		{
			get
			{
				if (canBeInvokedConcurrentlyDescriptor == null)
				{
					// No rules are added, so null, true and false are all accepted.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>.Checks();
					// Reads and writes go through the static accessors for slot 2. These consult
					// the state manager only when OpenAccessEnhancedFlags is nonzero.
					canBeInvokedConcurrentlyDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>("CanBeInvokedConcurrently", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetcanBeInvokedConcurrently((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Nullable<System.Boolean> value) { OpenAccessEnhancedSetcanBeInvokedConcurrently((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner, value); }, checks, true, true);
				}
				return canBeInvokedConcurrentlyDescriptor;
			}
		}
		/// <summary>
		/// Cache for DataReadAccesss. Four other lists hold the same VariableAccess child type, so
		/// only the property tells them apart.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> dataReadAccesssDescriptor;
		/// <summary>
		/// Gets the DataReadAccesss of this RunnableEntity.
		/// </summary>
		/// <value>The DataReadAccesss descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> DataReadAccesss
		{
			get
			{
				if (dataReadAccesssDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The factory creates a VariableAccess owned by this entity. The getter reads
					// slot 3.
					dataReadAccesssDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("DataReadAccesss", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetdataReadAccesss((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return dataReadAccesssDescriptor;
			}
		}
		/// <summary>
		/// Cache for DataReceivePointByArguments. A non-empty list here is one of the three
		/// conditions in UsedExplicitAPIs.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> dataReceivePointByArgumentsDescriptor;
		/// <summary>
		/// Gets the DataReceivePointByArguments of this RunnableEntity.
		/// </summary>
		/// <value>The DataReceivePointByArguments descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> DataReceivePointByArguments
		{
			get
			{
				if (dataReceivePointByArgumentsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 4. New entries are VariableAccess children of this
					// entity.
					dataReceivePointByArgumentsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("DataReceivePointByArguments", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetdataReceivePointByArguments((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return dataReceivePointByArgumentsDescriptor;
			}
		}
		/// <summary>
		/// Cache for DataReceivePointByValues. UsedExplicitAPIs also tests it, through Any over
		/// this descriptor.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> dataReceivePointByValuesDescriptor;
		/// <summary>
		/// Gets the DataReceivePointByValues of this RunnableEntity.
		/// </summary>
		/// <value>The DataReceivePointByValues descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> DataReceivePointByValues
		{
			get
			{
				if (dataReceivePointByValuesDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 5. The Checks object passed here is empty.
					dataReceivePointByValuesDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("DataReceivePointByValues", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetdataReceivePointByValues((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return dataReceivePointByValuesDescriptor;
			}
		}
		/// <summary>
		/// Cache for DataSendPoints, the third list that UsedExplicitAPIs looks at.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> dataSendPointsDescriptor;
		/// <summary>
		/// Gets the DataSendPoints of this RunnableEntity.
		/// </summary>
		/// <value>The DataSendPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> DataSendPoints
		{
			get
			{
				if (dataSendPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 6. Creating through this descriptor yields a
					// VariableAccess owned by this entity.
					dataSendPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("DataSendPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetdataSendPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return dataSendPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for DataWriteAccesss. Unlike the send and receive point lists, it has no effect on
		/// the runnable category.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> dataWriteAccesssDescriptor;
		/// <summary>
		/// Gets the DataWriteAccesss of this RunnableEntity.
		/// </summary>
		/// <value>The DataWriteAccesss descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> DataWriteAccesss
		{
			get
			{
				if (dataWriteAccesssDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 7. The factory yields a VariableAccess owned by this
					// entity.
					dataWriteAccesssDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("DataWriteAccesss", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetdataWriteAccesss((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return dataWriteAccesssDescriptor;
			}
		}
		/// <summary>
		/// Cache for ExternalTriggeringPoints. ReadFromXml clears and refills this list instead of
		/// merging it.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint> externalTriggeringPointsDescriptor;
		/// <summary>
		/// Gets the ExternalTriggeringPoints of this RunnableEntity.
		/// </summary>
		/// <value>The ExternalTriggeringPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint> ExternalTriggeringPoints
		{
			get
			{
				if (externalTriggeringPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>.Checks();
					// The factory yields an ExternalTriggeringPoint. The getter reads slot 8.
					externalTriggeringPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IExternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>("ExternalTriggeringPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetexternalTriggeringPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return externalTriggeringPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for InternalTriggeringPoints. Its entries are matched by short name during XML
		/// reads.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInternalTriggeringPoint> internalTriggeringPointsDescriptor;
		/// <summary>
		/// Gets the InternalTriggeringPoints of this RunnableEntity.
		/// </summary>
		/// <value>The InternalTriggeringPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInternalTriggeringPoint> InternalTriggeringPoints
		{
			get
			{
				if (internalTriggeringPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>.Checks();
					// The getter reads slot 9. The factory yields an InternalTriggeringPoint owned
					// by this entity.
					internalTriggeringPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IInternalTriggeringPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>("InternalTriggeringPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetinternalTriggeringPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return internalTriggeringPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for ModeAccessPoints. ReadFromXml clears and rebuilds this list on every read.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeAccessPoint> modeAccessPointsDescriptor;
		/// <summary>
		/// Gets the ModeAccessPoints of this RunnableEntity.
		/// </summary>
		/// <value>The ModeAccessPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeAccessPoint> ModeAccessPoints
		{
			get
			{
				if (modeAccessPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeAccessPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeAccessPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>.Checks();
					// The getter reads slot 10. The factory yields a ModeAccessPoint.
					modeAccessPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeAccessPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>("ModeAccessPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetmodeAccessPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return modeAccessPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for ModeSwitchPoints, which are merged by short name during XML reads.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint> modeSwitchPointsDescriptor;
		/// <summary>
		/// Gets the ModeSwitchPoints of this RunnableEntity.
		/// </summary>
		/// <value>The ModeSwitchPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint> ModeSwitchPoints
		{
			get
			{
				if (modeSwitchPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>.Checks();
					// The getter reads slot 11. The factory yields a ModeSwitchPoint owned by this
					// entity.
					modeSwitchPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>("ModeSwitchPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetmodeSwitchPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return modeSwitchPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for ParameterAccesss, which are merged by short name during XML reads.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IParameterAccess> parameterAccesssDescriptor;
		/// <summary>
		/// Gets the ParameterAccesss of this RunnableEntity.
		/// </summary>
		/// <value>The ParameterAccesss descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IParameterAccess> ParameterAccesss
		{
			get
			{
				if (parameterAccesssDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IParameterAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IParameterAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>.Checks();
					// The getter reads slot 12. The factory yields a ParameterAccess owned by this
					// entity.
					parameterAccesssDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IParameterAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>("ParameterAccesss", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetparameterAccesss((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return parameterAccesssDescriptor;
			}
		}
		/// <summary>
		/// Cache for ReadLocalVariables, another VariableAccess list, which is merged by short
		/// name.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> readLocalVariablesDescriptor;
		/// <summary>
		/// Gets the ReadLocalVariables of this RunnableEntity.
		/// </summary>
		/// <value>The ReadLocalVariables descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> ReadLocalVariables
		{
			get
			{
				if (readLocalVariablesDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 13. The factory yields a VariableAccess owned by this
					// entity.
					readLocalVariablesDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("ReadLocalVariables", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetreadLocalVariables((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return readLocalVariablesDescriptor;
			}
		}
		/// <summary>
		/// Cache typed as the nested ServerCallPointsDescriptor rather than a plain createable
		/// list. The list is polymorphic: entries are created as asynchronous or synchronous server
		/// call points, each with its own add check.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity.ServerCallPointsDescriptor serverCallPointsDescriptor;
		/// <summary>
		/// Gets the ServerCallPoints of this RunnableEntity.
		/// </summary>
		/// <value>The ServerCallPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityDescriptors.IServerCallPointsDescriptor ServerCallPoints
		{
			get
			{
				if (serverCallPointsDescriptor == null)
				{
					// Built from the nested ServerCallPointsChecks so that each subtype can carry
					// its own add check. None is added here.
					torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity.ServerCallPointsDescriptor.ServerCallPointsChecks checks = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity.ServerCallPointsDescriptor.ServerCallPointsChecks();
					// No factory delegate is passed, because creation goes through
					// AddNewAsynchronousServerCallPoint or AddNewSynchronousServerCallPoint. The
					// last three arguments reach the constructor's IsVisible, minOccurence and
					// maxOccurence parameters as true, 0 and 255.
					serverCallPointsDescriptor = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity.ServerCallPointsDescriptor("ServerCallPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetserverCallPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, 0, 255);
				}
				return serverCallPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for the Symbol descriptor. This is the only descriptor on this class that
		/// registers validation rules.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.String> symbolDescriptor;
		/// <summary>
		/// Gets the Symbol of this RunnableEntity.
		/// </summary>
		/// <value>The Symbol descriptor.</value>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.String> Symbol
		{
			get
			{
				if (symbolDescriptor == null)
				{
					// Starts empty. The next two lines add the only rules for Symbol.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>.Checks();
					// The pattern of a C-style identifier, with the whole group optional.
					// 'Run_10ms' and '_init' fit it. '10ms' does not fit it as a whole, because it
					// starts with a digit.
					checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z_][a-zA-Z0-9_]*)?"));
					// A second, independent rule: a length check against 256 through
					// IsStringShorterThanSpecificLimit.
					checks.AddCheckSet((owner, value) => torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
					// The getter and setter go through the slot 15 accessors. These call
					// GetStringField and SetStringField on the state manager.
					symbolDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>("Symbol", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetsymbol((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.String value) { OpenAccessEnhancedSetsymbol((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner, value); }, checks, true, true);
				}
				return symbolDescriptor;
			}
		}
		/// <summary>
		/// Cache for WaitPoints. HasWaitPoints reads it, and any entry forces CAT_2.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IWaitPoint> waitPointsDescriptor;
		/// <summary>
		/// Gets the WaitPoints of this RunnableEntity.
		/// </summary>
		/// <value>The WaitPoints descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IWaitPoint> WaitPoints
		{
			get
			{
				if (waitPointsDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IWaitPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IWaitPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>.Checks();
					// The getter reads slot 17. The factory yields a WaitPoint owned by this
					// entity.
					waitPointsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IWaitPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>("WaitPoints", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetwaitPoints((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return waitPointsDescriptor;
			}
		}
		/// <summary>
		/// Cache for WrittenLocalVariables, the last VariableAccess list, which is merged by short
		/// name.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> writtenLocalVariablesDescriptor;
		/// <summary>
		/// Gets the WrittenLocalVariables of this RunnableEntity.
		/// </summary>
		/// <value>The WrittenLocalVariables descriptor.</value>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess> WrittenLocalVariables
		{
			get
			{
				if (writtenLocalVariablesDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>.Checks();
					// The getter reads slot 18, the highest local slot. The factory yields a
					// VariableAccess.
					writtenLocalVariablesDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IVariableAccess, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>("WrittenLocalVariables", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetwrittenLocalVariables((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, null);
				}
				return writtenLocalVariablesDescriptor;
			}
		}
		/// <summary>
		/// Cache for VariationPoint, a single optional child rather than a list. Its descriptor
		/// therefore has getter, setter and factory delegates together.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
		/// <summary>
		/// Gets the VariationPoint of this RunnableEntity.
		/// </summary>
		/// <value>The VariationPoint descriptor.</value>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					// The getter and setter go through slot 16. The factory creates a
					// VariationPoint owned by this entity, which SetNew in ReadFromXml needs when
					// none exists yet.
					variationPointDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetvariationPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) { OpenAccessEnhancedSetvariationPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner, value); }, delegate(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner); }, checks, true, false);
				}
				return variationPointDescriptor;
			}
		}
		/// <summary>
		/// Copy hook that builds the copy through the protected copy constructor, passing the new
		/// owner and the copy protocol.
		/// </summary>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity(this, newOwner, copyProtocol);
		}
		/// <summary>
		/// Reads this class's children after the base class's elements. Each block tests
		/// IsStartElement for one name in a fixed order. An element that appears out of that order
		/// is not picked up by the block meant for it. Keyed lists are merged: existing children
		/// are found by short name, reused, moved into file order and marked, then DeleteUntouched
		/// runs. Unkeyed lists are cleared and rebuilt.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// Base content is read first, which leaves the reader on the first element this class
			// owns.
			base.ReadFromXml(reader, header);
			// Arguments entries are not matched by name. The list is emptied first and then
			// refilled, so an absent ARGUMENTS element leaves it empty.
			Arguments.Clear();
			// reader.NamespaceURI is the namespace of the current node, so the element is matched
			// in whatever namespace the document uses.
			if (reader.IsStartElement("ARGUMENTS", reader.NamespaceURI))
			{
				// An empty tag without attributes has no children, so SkipOutToNext only moves
				// past it.
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Read steps inside the container, and MoveToContent skips whitespace and
					// comments up to the first child.
					reader.Read();
					reader.MoveToContent();
					// Creates one new argument per child element until the closing ARGUMENTS tag.
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						var arguments = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.Arguments.AddNew();
						// Each argument reads its own element without a header, because entries
						// here are never looked up by short name.
						arguments.ReadFromXml(reader);
						// Leaves the reader on the next sibling, so the loop test sees either
						// another child or the end tag.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Consumes the closing tag of the ARGUMENTS container.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// The keyed merge starts here and repeats for most lists below. A child whose short
			// name appears again keeps its existing object and is not replaced by a new one.
			if (reader.IsStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Enters the container and moves to the first child before the first header is
					// read.
					reader.Read();
					reader.MoveToContent();
					// The first child's header. The loop ends when this or a later call returns
					// null.
					var asynchronousServerCallResultPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					// Position in file order, used to move a reused child to the place it holds in
					// the XML.
					var asynchronousServerCallResultPointsIndex = 0;
					while (asynchronousServerCallResultPointsHeader != null)
					{
						int outIndex;
						// Looks the child up by short name and reports its current list position
						// in outIndex.
						var asynchronousServerCallResultPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.AsynchronousServerCallResultPoints, asynchronousServerCallResultPointsHeader.ShortName, out outIndex);
						// An unknown short name appends a new child. A known name is moved to its
						// file position, but only when the list is not default-sorted and the
						// positions differ. Example: the list holds A, B and the file has B first.
						// At index 0, B is found at outIndex 1 and moved to 0.
						if (asynchronousServerCallResultPoints == null)
							asynchronousServerCallResultPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.AsynchronousServerCallResultPoints.AddNew();
						else if (!this.AsynchronousServerCallResultPoints.IsDefaultSorting && asynchronousServerCallResultPointsIndex != outIndex)
							this.AsynchronousServerCallResultPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint)asynchronousServerCallResultPoints, asynchronousServerCallResultPointsIndex);
						// Counts every child read, new or reused, so the index follows the file
						// position.
						asynchronousServerCallResultPointsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)asynchronousServerCallResultPoints).TouchedByXmlRead = true;
						// The header read above is passed in, so the child does not read it again.
						asynchronousServerCallResultPoints.ReadFromXml(reader, asynchronousServerCallResultPointsHeader);
						// Moves past the child's end tag.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						// Reads the next sibling's header, or null at the end of the container.
						asynchronousServerCallResultPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Closes the container element.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs even when the container is missing. The TouchedByXmlRead marks set in the loop
			// are what this call works from.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.AsynchronousServerCallResultPoints);
			// Reset first, so an absent element leaves the flag null and not at the value it had
			// before the read.
			this.CanBeInvokedConcurrently.Set(null);
			if (reader.IsStartElement("CAN-BE-INVOKED-CONCURRENTLY", reader.NamespaceURI))
			{
				// ReadElementContentAsBoolean follows XML Schema boolean, so 'true', 'false', '1'
				// and '0' are accepted, and it also moves past the element. An empty tag without
				// attributes leaves the value null.
				if (reader.IsEmptyElement == false || reader.HasAttributes)
					this.CanBeInvokedConcurrently.Set(reader.ReadElementContentAsBoolean());
				else
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			// The same keyed merge as the result points above, applied to DataReadAccesss.
			if (reader.IsStartElement("DATA-READ-ACCESSS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var dataReadAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var dataReadAccesssIndex = 0;
					while (dataReadAccesssHeader != null)
					{
						int outIndex;
						// Matching is by short name within this list only. A VariableAccess of the
						// same name in another list is not found here.
						var dataReadAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DataReadAccesss, dataReadAccesssHeader.ShortName, out outIndex);
						if (dataReadAccesss == null)
							dataReadAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.DataReadAccesss.AddNew();
						else if (!this.DataReadAccesss.IsDefaultSorting && dataReadAccesssIndex != outIndex)
							this.DataReadAccesss.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)dataReadAccesss, dataReadAccesssIndex);
						// The index counts reused and new children alike.
						dataReadAccesssIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)dataReadAccesss).TouchedByXmlRead = true;
						// The child reads the rest of its content after the header that was
						// already consumed.
						dataReadAccesss.ReadFromXml(reader, dataReadAccesssHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						dataReadAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Uses only the marks set in this block. Each list is cleaned up right after its own
			// block.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.DataReadAccesss);
			// Keyed merge for DataReceivePointByArguments, one of the lists that UsedExplicitAPIs
			// tests.
			if (reader.IsStartElement("DATA-RECEIVE-POINT-BY-ARGUMENTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var dataReceivePointByArgumentsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var dataReceivePointByArgumentsIndex = 0;
					while (dataReceivePointByArgumentsHeader != null)
					{
						int outIndex;
						// Looks up by short name in this list and reports its position.
						var dataReceivePointByArguments = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DataReceivePointByArguments, dataReceivePointByArgumentsHeader.ShortName, out outIndex);
						if (dataReceivePointByArguments == null)
							dataReceivePointByArguments = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.DataReceivePointByArguments.AddNew();
						else if (!this.DataReceivePointByArguments.IsDefaultSorting && dataReceivePointByArgumentsIndex != outIndex)
							this.DataReceivePointByArguments.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)dataReceivePointByArguments, dataReceivePointByArgumentsIndex);
						// Advances the file position for reused and new entries alike.
						dataReceivePointByArgumentsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)dataReceivePointByArguments).TouchedByXmlRead = true;
						dataReceivePointByArguments.ReadFromXml(reader, dataReceivePointByArgumentsHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						dataReceivePointByArgumentsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup for this list follows immediately, so later blocks cannot affect its marks.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.DataReceivePointByArguments);
			// Keyed merge for DataReceivePointByValues.
			if (reader.IsStartElement("DATA-RECEIVE-POINT-BY-VALUES", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var dataReceivePointByValuesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var dataReceivePointByValuesIndex = 0;
					while (dataReceivePointByValuesHeader != null)
					{
						int outIndex;
						var dataReceivePointByValues = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DataReceivePointByValues, dataReceivePointByValuesHeader.ShortName, out outIndex);
						if (dataReceivePointByValues == null)
							dataReceivePointByValues = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.DataReceivePointByValues.AddNew();
						else if (!this.DataReceivePointByValues.IsDefaultSorting && dataReceivePointByValuesIndex != outIndex)
							this.DataReceivePointByValues.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)dataReceivePointByValues, dataReceivePointByValuesIndex);
						dataReceivePointByValuesIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)dataReceivePointByValues).TouchedByXmlRead = true;
						dataReceivePointByValues.ReadFromXml(reader, dataReceivePointByValuesHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						dataReceivePointByValuesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of DataReceivePointByValues entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.DataReceivePointByValues);
			// Keyed merge for DataSendPoints.
			if (reader.IsStartElement("DATA-SEND-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var dataSendPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var dataSendPointsIndex = 0;
					while (dataSendPointsHeader != null)
					{
						int outIndex;
						var dataSendPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DataSendPoints, dataSendPointsHeader.ShortName, out outIndex);
						if (dataSendPoints == null)
							dataSendPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.DataSendPoints.AddNew();
						else if (!this.DataSendPoints.IsDefaultSorting && dataSendPointsIndex != outIndex)
							this.DataSendPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)dataSendPoints, dataSendPointsIndex);
						dataSendPointsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)dataSendPoints).TouchedByXmlRead = true;
						dataSendPoints.ReadFromXml(reader, dataSendPointsHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						dataSendPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of DataSendPoints entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.DataSendPoints);
			// Keyed merge for DataWriteAccesss.
			if (reader.IsStartElement("DATA-WRITE-ACCESSS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var dataWriteAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var dataWriteAccesssIndex = 0;
					while (dataWriteAccesssHeader != null)
					{
						int outIndex;
						var dataWriteAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.DataWriteAccesss, dataWriteAccesssHeader.ShortName, out outIndex);
						if (dataWriteAccesss == null)
							dataWriteAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.DataWriteAccesss.AddNew();
						else if (!this.DataWriteAccesss.IsDefaultSorting && dataWriteAccesssIndex != outIndex)
							this.DataWriteAccesss.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)dataWriteAccesss, dataWriteAccesssIndex);
						dataWriteAccesssIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)dataWriteAccesss).TouchedByXmlRead = true;
						dataWriteAccesss.ReadFromXml(reader, dataWriteAccesssHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						dataWriteAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of DataWriteAccesss entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.DataWriteAccesss);
			// Rebuilt like Arguments, not merged. The list is cleared even when
			// EXTERNAL-TRIGGERING-POINTS is absent.
			ExternalTriggeringPoints.Clear();
			if (reader.IsStartElement("EXTERNAL-TRIGGERING-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// One new entry per child until the container's end tag.
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						var externalTriggeringPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ExternalTriggeringPoints.AddNew();
						// Read without a header, since entries here are not looked up by name.
						externalTriggeringPoints.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Closes the EXTERNAL-TRIGGERING-POINTS container.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Keyed merge for InternalTriggeringPoints.
			if (reader.IsStartElement("INTERNAL-TRIGGERING-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var internalTriggeringPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var internalTriggeringPointsIndex = 0;
					while (internalTriggeringPointsHeader != null)
					{
						int outIndex;
						// Looks up by short name and reports the current index in outIndex.
						var internalTriggeringPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.InternalTriggeringPoints, internalTriggeringPointsHeader.ShortName, out outIndex);
						if (internalTriggeringPoints == null)
							internalTriggeringPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.InternalTriggeringPoints.AddNew();
						else if (!this.InternalTriggeringPoints.IsDefaultSorting && internalTriggeringPointsIndex != outIndex)
							this.InternalTriggeringPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint)internalTriggeringPoints, internalTriggeringPointsIndex);
						internalTriggeringPointsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)internalTriggeringPoints).TouchedByXmlRead = true;
						internalTriggeringPoints.ReadFromXml(reader, internalTriggeringPointsHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						internalTriggeringPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of InternalTriggeringPoints entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.InternalTriggeringPoints);
			// Cleared and rebuilt like Arguments and ExternalTriggeringPoints.
			ModeAccessPoints.Clear();
			if (reader.IsStartElement("MODE-ACCESS-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// One new ModeAccessPoint per child element, each read without a header.
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						var modeAccessPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ModeAccessPoints.AddNew();
						modeAccessPoints.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Keyed merge for ModeSwitchPoints.
			if (reader.IsStartElement("MODE-SWITCH-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var modeSwitchPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var modeSwitchPointsIndex = 0;
					while (modeSwitchPointsHeader != null)
					{
						int outIndex;
						var modeSwitchPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ModeSwitchPoints, modeSwitchPointsHeader.ShortName, out outIndex);
						if (modeSwitchPoints == null)
							modeSwitchPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ModeSwitchPoints.AddNew();
						else if (!this.ModeSwitchPoints.IsDefaultSorting && modeSwitchPointsIndex != outIndex)
							this.ModeSwitchPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint)modeSwitchPoints, modeSwitchPointsIndex);
						modeSwitchPointsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)modeSwitchPoints).TouchedByXmlRead = true;
						modeSwitchPoints.ReadFromXml(reader, modeSwitchPointsHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						modeSwitchPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of ModeSwitchPoints entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ModeSwitchPoints);
			// Keyed merge for ParameterAccesss.
			if (reader.IsStartElement("PARAMETER-ACCESSS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var parameterAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var parameterAccesssIndex = 0;
					while (parameterAccesssHeader != null)
					{
						int outIndex;
						var parameterAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ParameterAccesss, parameterAccesssHeader.ShortName, out outIndex);
						if (parameterAccesss == null)
							parameterAccesss = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ParameterAccesss.AddNew();
						else if (!this.ParameterAccesss.IsDefaultSorting && parameterAccesssIndex != outIndex)
							this.ParameterAccesss.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess)parameterAccesss, parameterAccesssIndex);
						parameterAccesssIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)parameterAccesss).TouchedByXmlRead = true;
						parameterAccesss.ReadFromXml(reader, parameterAccesssHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						parameterAccesssHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of ParameterAccesss entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ParameterAccesss);
			// Keyed merge for ReadLocalVariables.
			if (reader.IsStartElement("READ-LOCAL-VARIABLES", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var readLocalVariablesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var readLocalVariablesIndex = 0;
					while (readLocalVariablesHeader != null)
					{
						int outIndex;
						var readLocalVariables = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ReadLocalVariables, readLocalVariablesHeader.ShortName, out outIndex);
						if (readLocalVariables == null)
							readLocalVariables = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ReadLocalVariables.AddNew();
						else if (!this.ReadLocalVariables.IsDefaultSorting && readLocalVariablesIndex != outIndex)
							this.ReadLocalVariables.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)readLocalVariables, readLocalVariablesIndex);
						readLocalVariablesIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)readLocalVariables).TouchedByXmlRead = true;
						readLocalVariables.ReadFromXml(reader, readLocalVariablesHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						readLocalVariablesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of ReadLocalVariables entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ReadLocalVariables);
			// Polymorphic keyed merge. Each child can be either of two subtypes, and the subtype
			// can differ from the object already held under the same short name.
			if (reader.IsStartElement("SERVER-CALL-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// The header carries both the short name and the element name. The switch
					// below uses the element name.
					var serverCallPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var serverCallPointsIndex = 0;
					// Runs until no further header is found, whichever subtypes the children have.
					while (serverCallPointsHeader != null)
					{
						// The header's element name selects which of the two subtypes is expected.
						switch (serverCallPointsHeader.ElementName)
						{
							case @"ASYNCHRONOUS-SERVER-CALL-POINT":
								// Declared in the first case but in scope for the whole switch
								// block, so the synchronous case below reuses the same variable.
								int outIndex;
								// The lookup is by short name only, so it can return an entry of
								// either subtype.
								var serverCallPointsAsynchronousServerCallPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ServerCallPoints, serverCallPointsHeader.ShortName, out outIndex);
								// An entry found under this short name but of the other subtype is
								// deleted and recreated below. A change between synchronous and
								// asynchronous in the file replaces the object instead of
								// converting it.
								if (serverCallPointsAsynchronousServerCallPoint != null && !(serverCallPointsAsynchronousServerCallPoint is torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallPoint))
								{
									serverCallPointsAsynchronousServerCallPoint.Delete();
									serverCallPointsAsynchronousServerCallPoint = null;
								}
	
								// Creation goes through the descriptor's typed adder, so the add
								// check for asynchronous points applies.
								if (serverCallPointsAsynchronousServerCallPoint == null)
									serverCallPointsAsynchronousServerCallPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ServerCallPoints.AddNewAsynchronousServerCallPoint();
								else if (!this.ServerCallPoints.IsDefaultSorting && serverCallPointsIndex != outIndex)
									this.ServerCallPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint)serverCallPointsAsynchronousServerCallPoint, serverCallPointsIndex);
								// One index shared by both subtypes, so mixed entries keep their
								// file order.
								serverCallPointsIndex++;
								((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)serverCallPointsAsynchronousServerCallPoint).TouchedByXmlRead = true;
								// The header read before the switch is passed in, so the child
								// continues after it.
								serverCallPointsAsynchronousServerCallPoint.ReadFromXml(reader, serverCallPointsHeader);
								torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
								break;
							// Mirror of the asynchronous case for SYNCHRONOUS-SERVER-CALL-POINT.
							case @"SYNCHRONOUS-SERVER-CALL-POINT":
								var serverCallPointsSynchronousServerCallPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.ServerCallPoints, serverCallPointsHeader.ShortName, out outIndex);
								// An entry of the asynchronous subtype under this short name is
								// deleted so that a synchronous one can take its place.
								if (serverCallPointsSynchronousServerCallPoint != null && !(serverCallPointsSynchronousServerCallPoint is torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint))
								{
									serverCallPointsSynchronousServerCallPoint.Delete();
									serverCallPointsSynchronousServerCallPoint = null;
								}
	
								// A new entry is created through the synchronous adder and its own
								// add check.
								if (serverCallPointsSynchronousServerCallPoint == null)
									serverCallPointsSynchronousServerCallPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.ServerCallPoints.AddNewSynchronousServerCallPoint();
								else if (!this.ServerCallPoints.IsDefaultSorting && serverCallPointsIndex != outIndex)
									this.ServerCallPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint)serverCallPointsSynchronousServerCallPoint, serverCallPointsIndex);
								// Shares serverCallPointsIndex with the asynchronous case.
								serverCallPointsIndex++;
								((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)serverCallPointsSynchronousServerCallPoint).TouchedByXmlRead = true;
								serverCallPointsSynchronousServerCallPoint.ReadFromXml(reader, serverCallPointsHeader);
								torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
						// Skips whitespace before the next header read. Unlike the other keyed
						// loops, this one repositions after the switch.
						reader.MoveToContent();
						serverCallPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Closes the SERVER-CALL-POINTS container.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of server call points of either subtype that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.ServerCallPoints);
			// Reset first, so an absent SYMBOL element clears any earlier symbol.
			this.Symbol.Set(null);
			if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
			{
				// ReadElementContentAsString reads the text and moves past the element. The value
				// goes through the Symbol descriptor, where its two checks are registered.
				if (reader.IsEmptyElement == false || reader.HasAttributes)
					this.Symbol.Set(reader.ReadElementContentAsString());
				else
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			// Keyed merge for WaitPoints, the list that decides CAT_2.
			if (reader.IsStartElement("WAIT-POINTS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var waitPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var waitPointsIndex = 0;
					while (waitPointsHeader != null)
					{
						int outIndex;
						var waitPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.WaitPoints, waitPointsHeader.ShortName, out outIndex);
						if (waitPoints == null)
							waitPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.WaitPoints.AddNew();
						else if (!this.WaitPoints.IsDefaultSorting && waitPointsIndex != outIndex)
							this.WaitPoints.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint)waitPoints, waitPointsIndex);
						waitPointsIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)waitPoints).TouchedByXmlRead = true;
						waitPoints.ReadFromXml(reader, waitPointsHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						waitPointsHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of WaitPoints entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.WaitPoints);
			// Keyed merge for WrittenLocalVariables.
			if (reader.IsStartElement("WRITTEN-LOCAL-VARIABLES", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && reader.HasAttributes == false)
				{
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					var writtenLocalVariablesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					var writtenLocalVariablesIndex = 0;
					while (writtenLocalVariablesHeader != null)
					{
						int outIndex;
						var writtenLocalVariables = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(this.WrittenLocalVariables, writtenLocalVariablesHeader.ShortName, out outIndex);
						if (writtenLocalVariables == null)
							writtenLocalVariables = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.WrittenLocalVariables.AddNew();
						else if (!this.WrittenLocalVariables.IsDefaultSorting && writtenLocalVariablesIndex != outIndex)
							this.WrittenLocalVariables.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess)writtenLocalVariables, writtenLocalVariablesIndex);
						writtenLocalVariablesIndex++;
						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)writtenLocalVariables).TouchedByXmlRead = true;
						writtenLocalVariables.ReadFromXml(reader, writtenLocalVariablesHeader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
						writtenLocalVariablesHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleanup of WrittenLocalVariables entries that were not marked in the loop.
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.WrittenLocalVariables);
			// The variation point is read last. An existing instance is reused, and a new one is
			// created only when none exists.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				var variationPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value;
				// SetNew creates the child through the descriptor's factory and stores it in slot
				// 16.
				if (variationPoints == null)
					variationPoints = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.SetNew();
				// Read without a header, like the unkeyed list entries.
				variationPoints.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the element is absent, an existing variation point is cleared so the entity
				// matches the file.
				if (this.VariationPoint.Value != null)
					this.VariationPoint.Clear();
			}
		}
		/// <summary>
		/// Writes after the base content, in the element order ReadFromXml expects, so the output
		/// can be read back. Empty lists and unset values produce no element at all.
		/// </summary>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// Base elements come first, matching the reader, which calls the base before its own
			// blocks.
			base.WriteToXml(writer);
			// A container is written only when the list has entries. Reading an absent container
			// yields an empty list, so nothing is lost.
			if (Arguments.Count > 0)
			{
				// The container name must match the one ReadFromXml tests for, or the list is
				// dropped on the next read.
				writer.WriteStartElement("ARGUMENTS");
				// Iterates through the descriptor, so a list that is not loaded is fetched before
				// writing.
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument arguments in this.Arguments)
				{
					// Each entry is wrapped in a RUNNABLE-ENTITY-ARGUMENT tag and writes its own
					// content inside it.
					writer.WriteStartElement("RUNNABLE-ENTITY-ARGUMENT");
					arguments.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				// Closes the ARGUMENTS container after all entries.
				writer.WriteEndElement();
			}
			// Result points are written in list order, which ReadFromXml restores by moving
			// entries to their file positions.
			if (AsynchronousServerCallResultPoints.Count > 0)
			{
				writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint asynchronousServerCallResultPoints in this.AsynchronousServerCallResultPoints)
				{
					writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
					asynchronousServerCallResultPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Written only when a value is set. True and false are spelled out in lowercase, which
			// ReadElementContentAsBoolean accepts.
			if (this.canBeInvokedConcurrently.HasValue)
				writer.WriteElementString("CAN-BE-INVOKED-CONCURRENTLY", this.canBeInvokedConcurrently.Value ? "true" : "false");
			// All five VariableAccess lists wrap their entries in VARIABLE-ACCESS tags. Only the
			// container name tells the lists apart.
			if (DataReadAccesss.Count > 0)
			{
				writer.WriteStartElement("DATA-READ-ACCESSS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess dataReadAccesss in this.DataReadAccesss)
				{
					// The same child tag as in the other VariableAccess lists.
					writer.WriteStartElement("VARIABLE-ACCESS");
					dataReadAccesss.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Container for the receive points by argument.
			if (DataReceivePointByArguments.Count > 0)
			{
				writer.WriteStartElement("DATA-RECEIVE-POINT-BY-ARGUMENTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess dataReceivePointByArguments in this.DataReceivePointByArguments)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					dataReceivePointByArguments.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Container for the receive points by value.
			if (DataReceivePointByValues.Count > 0)
			{
				writer.WriteStartElement("DATA-RECEIVE-POINT-BY-VALUES");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess dataReceivePointByValues in this.DataReceivePointByValues)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					dataReceivePointByValues.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Container for the send points.
			if (DataSendPoints.Count > 0)
			{
				writer.WriteStartElement("DATA-SEND-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess dataSendPoints in this.DataSendPoints)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					dataSendPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Container for the write accesses.
			if (DataWriteAccesss.Count > 0)
			{
				writer.WriteStartElement("DATA-WRITE-ACCESSS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess dataWriteAccesss in this.DataWriteAccesss)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					dataWriteAccesss.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// External triggering points are written in list order, and ReadFromXml rebuilds them
			// in that order.
			if (ExternalTriggeringPoints.Count > 0)
			{
				writer.WriteStartElement("EXTERNAL-TRIGGERING-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint externalTriggeringPoints in this.ExternalTriggeringPoints)
				{
					writer.WriteStartElement("EXTERNAL-TRIGGERING-POINT");
					externalTriggeringPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Internal triggering points, each under its own child tag.
			if (InternalTriggeringPoints.Count > 0)
			{
				writer.WriteStartElement("INTERNAL-TRIGGERING-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint internalTriggeringPoints in this.InternalTriggeringPoints)
				{
					writer.WriteStartElement("INTERNAL-TRIGGERING-POINT");
					internalTriggeringPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Mode access points, which are rebuilt on read.
			if (ModeAccessPoints.Count > 0)
			{
				writer.WriteStartElement("MODE-ACCESS-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint modeAccessPoints in this.ModeAccessPoints)
				{
					writer.WriteStartElement("MODE-ACCESS-POINT");
					modeAccessPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Mode switch points, which are merged by short name on read.
			if (ModeSwitchPoints.Count > 0)
			{
				writer.WriteStartElement("MODE-SWITCH-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint modeSwitchPoints in this.ModeSwitchPoints)
				{
					writer.WriteStartElement("MODE-SWITCH-POINT");
					modeSwitchPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Parameter accesses under PARAMETER-ACCESSS, with each entry tagged PARAMETER-ACCESS.
			if (ParameterAccesss.Count > 0)
			{
				writer.WriteStartElement("PARAMETER-ACCESSS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess parameterAccesss in this.ParameterAccesss)
				{
					writer.WriteStartElement("PARAMETER-ACCESS");
					parameterAccesss.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Read local variables, again wrapped in VARIABLE-ACCESS tags.
			if (ReadLocalVariables.Count > 0)
			{
				writer.WriteStartElement("READ-LOCAL-VARIABLES");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess readLocalVariables in this.ReadLocalVariables)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					readLocalVariables.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Mixed list. The tag for each entry depends on its runtime type.
			if (ServerCallPoints.Count > 0)
			{
				writer.WriteStartElement("SERVER-CALL-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint serverCallPoints in this.ServerCallPoints)
				{
					// These two tag names are the ones the reader's switch distinguishes, so each
					// entry comes back as the same subtype.
					if(serverCallPoints is AsynchronousServerCallPoint)
						writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT");
					else if(serverCallPoints is SynchronousServerCallPoint)
						writer.WriteStartElement("SYNCHRONOUS-SERVER-CALL-POINT");
					// Each entry writes its content inside the tag chosen above.
					serverCallPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Null and empty symbols are both left out, so a read then gives null either way.
			if (!string.IsNullOrEmpty(this.symbol))
				writer.WriteElementString("SYMBOL", this.symbol);
			// Wait points, each under a WAIT-POINT tag.
			if (WaitPoints.Count > 0)
			{
				writer.WriteStartElement("WAIT-POINTS");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint waitPoints in this.WaitPoints)
				{
					writer.WriteStartElement("WAIT-POINT");
					waitPoints.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// Written local variables, the last VariableAccess list.
			if (WrittenLocalVariables.Count > 0)
			{
				writer.WriteStartElement("WRITTEN-LOCAL-VARIABLES");
				foreach (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess writtenLocalVariables in this.WrittenLocalVariables)
				{
					writer.WriteStartElement("VARIABLE-ACCESS");
					writtenLocalVariables.WriteToXml(writer);
					writer.WriteEndElement();
				}
	
				writer.WriteEndElement();
			}
			// The variation point is written last, matching where ReadFromXml looks for it.
			if (this.variationPoint != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				this.variationPoint.WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		#region CategoryTypes enumeration
		/// <summary>
		/// The three values GetRunnableCategory can return. Their names are exactly what
		/// ReadableRunnableCategory returns.
		/// </summary>
		public enum CategoryTypes
		{
			CAT_1A,
			CAT_1B,
			CAT_2,
		}
		#endregion

		/// <summary>
		/// Text form of the computed category. For example, a runnable whose only entry is one data
		/// send point gives 'CAT_1B'.
		/// </summary>
		public string ReadableRunnableCategory
		{
			get
			{
				// Computed fresh on every read from the current lists. Nothing is cached.
				CategoryTypes category = GetRunnableCategory();
				// Enum.GetName returns the member name, so this text changes if the enum members
				// are renamed.
				return System.Enum.GetName(typeof(CategoryTypes), category);
			}
		}
		/// <summary>
		/// True when the send points or either receive point list has an entry. DataReadAccesss,
		/// DataWriteAccesss and the local variable lists are not counted.
		/// </summary>
		private bool UsedExplicitAPIs
		{
			get
			{
				// Each Any call enumerates through a descriptor, so lists that are not loaded are
				// fetched. Evaluation stops at the first non-empty list.
				return System.Linq.Enumerable.Any<IVariableAccess>(DataReceivePointByArguments) || System.Linq.Enumerable.Any<IVariableAccess>(DataReceivePointByValues) || System.Linq.Enumerable.Any<IVariableAccess>(DataSendPoints);
			}
		}
		/// <summary>
		/// True for an entry of either subtype.
		/// </summary>
		private bool HasServerCallPoints
		{
			get
			{
				return System.Linq.Enumerable.Any<IServerCallPoint>(ServerCallPoints);
			}
		}
		/// <summary>
		/// True as soon as one wait point exists.
		/// </summary>
		private bool HasWaitPoints
		{
			get
			{
				return System.Linq.Enumerable.Any<IWaitPoint>(WaitPoints);
			}
		}
		/// <summary>
		/// Wait points are tested first and decide alone. A wait point plus send points gives
		/// CAT_2. No wait points, no send or receive points and no server calls gives CAT_1A. A
		/// single synchronous server call point without wait points gives CAT_1B.
		/// </summary>
		private CategoryTypes GetRunnableCategory()
		{
			// Checked first, so CAT_2 overrides every other condition.
			if (HasWaitPoints)
				return CategoryTypes.CAT_2;
			// Both conditions must hold for CAT_1A. Either explicit send/receive points or server
			// call points alone lead to CAT_1B.
			if (!UsedExplicitAPIs && !HasServerCallPoints)
				return CategoryTypes.CAT_1A;
			// Reached when there are no wait points and at least one explicit point or server call
			// point exists.
			return CategoryTypes.CAT_1B;
		}
		
		/// <summary>
		/// Static getter for slot 0. Without a state manager it returns the raw field. With one, a
		/// field that is not loaded yet is fetched through GetObjectField, which receives the
		/// current field value.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument> OpenAccessEnhancedGetarguments(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			// Without a state manager there is nothing to load, so the raw field is returned.
			if (sm != null)
			{
				// Absolute field number. Example: with 30 inherited fields, this is 30.
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 0;
				// A field that is already loaded skips the state manager and comes straight from
				// the raw field.
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>)sm.GetObjectField(owner, fieldNo, owner.arguments);
			}
			// Reached when no state manager exists or the field is loaded.
			return owner.arguments;
		}
		
		/// <summary>
		/// Static setter for slot 0. With a state manager, the change goes through SetObjectField,
		/// which receives both the old and the new list. Without one, the field is simply assigned.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetarguments(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				// The raw field is not assigned here. Any update comes back through
				// OpenAccessEnhancedReplaceField, case 0.
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.arguments, value);
			}
			else
			{
				// With no state manager, the list is replaced directly and later descriptor reads
				// see the new list.
				owner.arguments = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 1, the asynchronous server call result points. It follows the same
		/// loaded test as slot 0.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint> OpenAccessEnhancedGetasynchronousServerCallResultPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				// Absolute field number: the inherited count plus 1.
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>)sm.GetObjectField(owner, fieldNo, owner.asynchronousServerCallResultPoints);
			}
			return owner.asynchronousServerCallResultPoints;
		}
		
		/// <summary>
		/// Setter for slot 1, which goes through SetObjectField when a state manager exists.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetasynchronousServerCallResultPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				// The old list is passed along with the new one.
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.asynchronousServerCallResultPoints, value);
			}
			else
			{
				owner.asynchronousServerCallResultPoints = value;
			}
		}
		
		/// <summary>
		/// The scalar getters add an earlier test on OpenAccessEnhancedFlags. Only when it is above
		/// zero is the state manager asked. Otherwise the raw field is returned as is.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGetcanBeInvokedConcurrently(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			// With flags at zero, no state manager lookup happens at all.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				#pragma warning disable 612, 618
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				#pragma warning restore 612, 618
				if (sm != null)
				{
					// Absolute field number: the inherited count plus 2.
					int fieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
					// A flag that is not loaded is fetched through GetNullableField, so null
					// survives as a distinct value.
					if (!sm.IsLoaded(owner, fieldNo))
						return sm.GetNullableField<System.Boolean>(owner, fieldNo, owner.canBeInvokedConcurrently);
				}
			}
			// Returned when the flags are zero, no state manager exists or the field is loaded.
			return owner.canBeInvokedConcurrently;
		}
		
		/// <summary>
		/// The setter tests the flags for nonzero rather than above zero. When a state manager
		/// takes the value, the method returns before the direct assignment.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcanBeInvokedConcurrently(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Nullable<System.Boolean> value)
		{
			// Flags of zero skip the state manager and go straight to the assignment below.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				#pragma warning disable 612, 618
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				#pragma warning restore 612, 618
				if (sm != null)
				{
					// Hands over the old and new nullable values for slot 2.
					sm.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.canBeInvokedConcurrently, value);
					// Returns so that the raw field is not also assigned here.
					return;
				}
			}
			// Direct assignment when no state manager takes the value.
			owner.canBeInvokedConcurrently = value;
		}
		
		/// <summary>
		/// Getter for slot 3, DataReadAccesss. It follows the same loaded test as the other list
		/// getters.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetdataReadAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.dataReadAccesss);
			}
			return owner.dataReadAccesss;
		}
		
		/// <summary>
		/// Setter for slot 3. It routes to SetObjectField or assigns directly.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataReadAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.dataReadAccesss, value);
			}
			else
			{
				owner.dataReadAccesss = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 4, DataReceivePointByArguments, which the category logic reads through
		/// its descriptor.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetdataReceivePointByArguments(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 4;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.dataReceivePointByArguments);
			}
			return owner.dataReceivePointByArguments;
		}
		
		/// <summary>
		/// Setter for slot 4.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataReceivePointByArguments(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.dataReceivePointByArguments, value);
			}
			else
			{
				owner.dataReceivePointByArguments = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 5, DataReceivePointByValues.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetdataReceivePointByValues(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 5;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.dataReceivePointByValues);
			}
			return owner.dataReceivePointByValues;
		}
		
		/// <summary>
		/// Setter for slot 5.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataReceivePointByValues(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.dataReceivePointByValues, value);
			}
			else
			{
				owner.dataReceivePointByValues = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 6, DataSendPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetdataSendPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 6;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.dataSendPoints);
			}
			return owner.dataSendPoints;
		}
		
		/// <summary>
		/// Setter for slot 6.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataSendPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.dataSendPoints, value);
			}
			else
			{
				owner.dataSendPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 7, DataWriteAccesss.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetdataWriteAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 7;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.dataWriteAccesss);
			}
			return owner.dataWriteAccesss;
		}
		
		/// <summary>
		/// Setter for slot 7.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataWriteAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.dataWriteAccesss, value);
			}
			else
			{
				owner.dataWriteAccesss = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 8, ExternalTriggeringPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint> OpenAccessEnhancedGetexternalTriggeringPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 8;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>)sm.GetObjectField(owner, fieldNo, owner.externalTriggeringPoints);
			}
			return owner.externalTriggeringPoints;
		}
		
		/// <summary>
		/// Setter for slot 8.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetexternalTriggeringPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner.externalTriggeringPoints, value);
			}
			else
			{
				owner.externalTriggeringPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 9, InternalTriggeringPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint> OpenAccessEnhancedGetinternalTriggeringPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 9;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>)sm.GetObjectField(owner, fieldNo, owner.internalTriggeringPoints);
			}
			return owner.internalTriggeringPoints;
		}
		
		/// <summary>
		/// Setter for slot 9.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinternalTriggeringPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner.internalTriggeringPoints, value);
			}
			else
			{
				owner.internalTriggeringPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 10, ModeAccessPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint> OpenAccessEnhancedGetmodeAccessPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 10;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>)sm.GetObjectField(owner, fieldNo, owner.modeAccessPoints);
			}
			return owner.modeAccessPoints;
		}
		
		/// <summary>
		/// Setter for slot 10.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeAccessPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 10, owner.modeAccessPoints, value);
			}
			else
			{
				owner.modeAccessPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 11, ModeSwitchPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint> OpenAccessEnhancedGetmodeSwitchPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 11;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>)sm.GetObjectField(owner, fieldNo, owner.modeSwitchPoints);
			}
			return owner.modeSwitchPoints;
		}
		
		/// <summary>
		/// Setter for slot 11.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeSwitchPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 11, owner.modeSwitchPoints, value);
			}
			else
			{
				owner.modeSwitchPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 12, ParameterAccesss.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess> OpenAccessEnhancedGetparameterAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 12;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>)sm.GetObjectField(owner, fieldNo, owner.parameterAccesss);
			}
			return owner.parameterAccesss;
		}
		
		/// <summary>
		/// Setter for slot 12.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetparameterAccesss(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 12, owner.parameterAccesss, value);
			}
			else
			{
				owner.parameterAccesss = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 13, ReadLocalVariables.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetreadLocalVariables(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 13;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.readLocalVariables);
			}
			return owner.readLocalVariables;
		}
		
		/// <summary>
		/// Setter for slot 13.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetreadLocalVariables(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 13, owner.readLocalVariables, value);
			}
			else
			{
				owner.readLocalVariables = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 14. It returns the concrete ServerCallPoint list that the nested
		/// descriptor wraps.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint> OpenAccessEnhancedGetserverCallPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 14;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>)sm.GetObjectField(owner, fieldNo, owner.serverCallPoints);
			}
			return owner.serverCallPoints;
		}
		
		/// <summary>
		/// Setter for slot 14.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetserverCallPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 14, owner.serverCallPoints, value);
			}
			else
			{
				owner.serverCallPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 15. Like the slot 2 getter, it consults the state manager only when the
		/// flags are above zero.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGetsymbol(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			// With flags at zero, the raw symbol is returned without a lookup.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				#pragma warning disable 612, 618
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				#pragma warning restore 612, 618
				if (sm != null)
				{
					int fieldNo = OpenAccessEnhancedInheritedFieldCount + 15;
					// A symbol that is not loaded is fetched through GetStringField.
					if (!sm.IsLoaded(owner, fieldNo))
						return sm.GetStringField(owner, fieldNo, owner.symbol);
				}
			}
			return owner.symbol;
		}
		
		/// <summary>
		/// Setter for slot 15. It performs no validation; the pattern and length checks live only
		/// in the Symbol descriptor.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsymbol(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.String value)
		{
			// Nonzero flags send the value through the state manager, if one is present.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				#pragma warning disable 612, 618
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				#pragma warning restore 612, 618
				if (sm != null)
				{
					// Hands over the old and new strings, then returns without assigning the raw
					// field.
					sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 15, owner.symbol, value);
					return;
				}
			}
			owner.symbol = value;
		}
		
		/// <summary>
		/// Getter for slot 16. It returns a single VariationPoint or null, not a list.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 16;
				if (!sm.IsLoaded(owner, fieldNo))
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)sm.GetObjectField(owner, fieldNo, owner.variationPoint);
			}
			return owner.variationPoint;
		}
		
		/// <summary>
		/// Setter for slot 16, which the descriptor's setter delegate and SetNew use.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 16, owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 17, WaitPoints.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint> OpenAccessEnhancedGetwaitPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 17;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>)sm.GetObjectField(owner, fieldNo, owner.waitPoints);
			}
			return owner.waitPoints;
		}
		
		/// <summary>
		/// Setter for slot 17.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwaitPoints(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 17, owner.waitPoints, value);
			}
			else
			{
				owner.waitPoints = value;
			}
		}
		
		/// <summary>
		/// Getter for slot 18, WrittenLocalVariables, the highest local slot.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> OpenAccessEnhancedGetwrittenLocalVariables(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				int fieldNo = OpenAccessEnhancedInheritedFieldCount + 18;
				if (!sm.IsLoaded(owner, fieldNo))
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)sm.GetObjectField(owner, fieldNo, owner.writtenLocalVariables);
			}
			return owner.writtenLocalVariables;
		}
		
		/// <summary>
		/// Setter for slot 18.
		/// </summary>
		[System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwrittenLocalVariables(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess> value)
		{
			#pragma warning disable 612, 618
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			#pragma warning restore 612, 618
			if (sm != null)
			{
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 18, owner.writtenLocalVariables, value);
			}
			else
			{
				owner.writtenLocalVariables = value;
			}
		}
		
		/// <summary>
		/// Receives an absolute field number from the state manager. Subtracting the inherited
		/// count maps it to a local slot, and numbers outside 0 to 18 go to the base class. Each
		/// case pulls the new value from the state manager straight into the raw field.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Example: with 30 inherited fields, field number 45 maps to local slot 15, the
			// symbol.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					arguments = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityArgument>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					asynchronousServerCallResultPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallResultPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					// The nullable flag uses the nullable call, so null is restored as null.
					canBeInvokedConcurrently = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Boolean>(this, fieldNumber);
					break;
				case 3:
					dataReadAccesss = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 4:
					dataReceivePointByArguments = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 5:
					dataReceivePointByValues = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					dataSendPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 7:
					dataWriteAccesss = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 8:
					externalTriggeringPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ExternalTriggeringPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 9:
					internalTriggeringPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InternalTriggeringPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 10:
					modeAccessPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeAccessPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 11:
					modeSwitchPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ModeSwitchPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 12:
					parameterAccesss = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 13:
					readLocalVariables = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 14:
					serverCallPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 15:
					// The symbol uses the string call.
					symbol = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 16:
					// The variation point is a single object, so it is cast to VariationPoint
					// rather than to a list type.
					variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 17:
					waitPoints = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 18:
					writtenLocalVariables = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableAccess>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				// Inherited fields are handed to the base class, whose numbers lie below this
				// class's range.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Works in the opposite direction to ReplaceField: it hands the raw value of a local slot
		/// to the state manager. The case numbers must match ReplaceField, the static accessors and
		/// the registry array in the static constructor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The same mapping from absolute number to local slot as in
			// OpenAccessEnhancedReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arguments);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.asynchronousServerCallResultPoints);
					break;
				case 2:
					// The flag is provided through the nullable call, matching how it is read
					// back.
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this.canBeInvokedConcurrently);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataReadAccesss);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataReceivePointByArguments);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataReceivePointByValues);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataSendPoints);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataWriteAccesss);
					break;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.externalTriggeringPoints);
					break;
				case 9:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.internalTriggeringPoints);
					break;
				case 10:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeAccessPoints);
					break;
				case 11:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeSwitchPoints);
					break;
				case 12:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.parameterAccesss);
					break;
				case 13:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.readLocalVariables);
					break;
				case 14:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.serverCallPoints);
					break;
				case 15:
					// The symbol is provided through the string call.
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.symbol);
					break;
				case 16:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				case 17:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.waitPoints);
					break;
				case 18:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.writtenLocalVariables);
					break;
				// Fields outside this class's range are provided by the base class.
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Factory registered in the static constructor. It creates a blank entity through the
		/// parameterless constructor and returns it as PersistenceCapable.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the constructor marked for ORM use, so no name or owner is set.
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity result = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity();
			return (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)result;
		}
		
		/// <summary>
		/// Runs once before first use of the type. It fixes the slot counts and registers the
		/// nineteen fields with the OpenAccess registry. Example: if ExecutableEntity reported 30
		/// managed fields, arguments would be field 30 and writtenLocalVariables field 48.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode()]
		static RunnableEntity()
		{
			// Constants
			OpenAccessEnhancedSlotCount = 19;
			// Must be set before any accessor computes a field number. The value comes from the
			// base class's own GetManagedFieldCount.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.ExecutableEntity.OpenAccessEnhancedGetManagedFieldCount();
			// OpenAccess metadata registration
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] owner = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[19];
			// The array index equals the local slot used in the accessors and switch cases. Each
			// entry finds the private field by reflection, and the last argument is the matching
			// public property name.
			owner[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("arguments", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Arguments");
			owner[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("asynchronousServerCallResultPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "AsynchronousServerCallResultPoints");
			// The second flag is true only for the two scalar fields, canBeInvokedConcurrently
			// here and symbol at index 15. Every list and object field passes false.
			owner[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("canBeInvokedConcurrently", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CanBeInvokedConcurrently");
			owner[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("dataReadAccesss", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataReadAccesss");
			owner[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("dataReceivePointByArguments", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataReceivePointByArguments");
			owner[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("dataReceivePointByValues", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataReceivePointByValues");
			owner[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("dataSendPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataSendPoints");
			owner[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("dataWriteAccesss", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "DataWriteAccesss");
			owner[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("externalTriggeringPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ExternalTriggeringPoints");
			owner[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("internalTriggeringPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "InternalTriggeringPoints");
			owner[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("modeAccessPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ModeAccessPoints");
			owner[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("modeSwitchPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ModeSwitchPoints");
			owner[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("parameterAccesss", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ParameterAccesss");
			owner[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("readLocalVariables", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ReadLocalVariables");
			owner[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("serverCallPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ServerCallPoints");
			// Symbol is slot 15, and its entry sets the same flag pattern as the slot 2 flag.
			owner[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("symbol", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Symbol");
			// Slot 16 is the variation point, ahead of waitPoints and writtenLocalVariables. This
			// differs from the alphabetical order of the descriptors above, and every accessor
			// uses this same numbering.
			owner[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
			owner[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("waitPoints", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "WaitPoints");
			owner[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RunnableEntity).GetField("writtenLocalVariables", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "WrittenLocalVariables");
			// The CLR base type handed to the registry alongside the field list.
			System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.ExecutableEntity);
			// Passed as null to the registry's super-class parameter, while baseType names
			// ExecutableEntity.
			System.Type openAccessSuperClass = null;
			// Registers the type, its field table and the CreateInstance factory with the
			// registry.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RunnableEntity), openAccessSuperClass, (global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[])owner, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Total managed fields up to and including this class: 19 plus the inherited count. A
		/// subclass would read this as its own inherited count, as this class does with
		/// ExecutableEntity.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Example: with 30 inherited fields this returns 49.
			return 19 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Creates a blank entity through the parameterless constructor and attaches the given
		/// state manager. The id argument is not used in the body.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) 
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity result = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity();
			// The state manager is attached first, so the flags replaced on the next line belong
			// to this manager.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Refreshes OpenAccessEnhancedFlags. The scalar getters and setters test these flags
			// before they use the state manager.
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Overload without an id. It follows the same steps as the overload above.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity result = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Only casts the base class's clone to this type. No slot of this class is handled
		/// separately here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough(), System.Diagnostics.DebuggerNonUserCode(), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity result = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		/// <summary>
		/// List descriptor for the polymorphic server call point list. Instead of one factory, it
		/// offers two typed adders, each guarded by its own check delegate, and lists both in
		/// CreateableTypes.
		/// </summary>
		internal class ServerCallPointsDescriptor : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IServerCallPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntityDescriptors.IServerCallPointsDescriptor
		{
			/// <summary>
			/// The check delegates are read from checks once, here. Adding checks to that object
			/// later does not change this descriptor, because the fields keep the delegates
			/// compiled at this moment.
			/// </summary>
			public ServerCallPointsDescriptor(System.String propertyName, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>> getList, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity.ServerCallPointsDescriptor.ServerCallPointsChecks checks, System.Boolean IsVisible, System.Byte minOccurence, System.Byte maxOccurence) :
					base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
			{
				// Reading this property compiles the stored expression for asynchronous points.
				this.checkAddNewAsynchronousServerCallPoint = checks.CheckAddNewAsynchronousServerCallPoint;
				this.checkAddNewSynchronousServerCallPoint = checks.CheckAddNewSynchronousServerCallPoint;
			}
			/// <summary>
			/// Yields two entries, asynchronous first and synchronous second, each pairing the
			/// interface type with its adder and its check method. Because it is an iterator, the
			/// entries are created anew on each enumeration.
			/// </summary>
			public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
			{
				get
				{
					{
						// The adder and check are passed as method groups bound to this descriptor
						// instance.
						yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallPoint), this.AddNewAsynchronousServerCallPoint, this.CheckAddNewAsynchronousServerCallPoint);

						// The synchronous entry, built the same way as the asynchronous one.
						yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISynchronousServerCallPoint), this.AddNewSynchronousServerCallPoint, this.CheckAddNewSynchronousServerCallPoint);

					}
				}
			}

			/// <summary>
			/// Compiled check delegates for the two subtypes, fixed at construction time.
			/// </summary>
			private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewAsynchronousServerCallPoint;
			private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewSynchronousServerCallPoint;

			#region public methods
			/// <summary>
			/// Throwing form of the asynchronous adder. ReadFromXml uses it when a short name is
			/// new or its subtype changed.
			/// </summary>
			public torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint()
			{
					torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallPoint element;
					// The Try result goes to EvaluateResultForException, so the element is
					// returned only when that call comes back normally.
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewAsynchronousServerCallPoint(out element));
					return element;
			}
			/// <summary>
			/// Non-throwing form. It reports the check result and passes the new element out
			/// through value.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewAsynchronousServerCallPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallPoint value)
			{
				// TryAddNewGeneric receives a factory that builds an AsynchronousServerCallPoint
				// for the RunnableEntity owner, along with the stored asynchronous check.
				return this.TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IAsynchronousServerCallPoint>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AsynchronousServerCallPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner), this.checkAddNewAsynchronousServerCallPoint, out value);
			}

			/// <summary>
			/// Evaluates only the asynchronous add check, without creating anything.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewAsynchronousServerCallPoint()
			{
				return this.CheckAddNewGeneric(this.checkAddNewAsynchronousServerCallPoint);
			}
			/// <summary>
			/// Throwing form of the synchronous adder, used by ReadFromXml for
			/// SYNCHRONOUS-SERVER-CALL-POINT children.
			/// </summary>
			public torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISynchronousServerCallPoint AddNewSynchronousServerCallPoint()
			{
					torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISynchronousServerCallPoint element;
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewSynchronousServerCallPoint(out element));
					return element;
			}
			/// <summary>
			/// Non-throwing form for synchronous points, returning the check result.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewSynchronousServerCallPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISynchronousServerCallPoint value)
			{
				// The factory builds a SynchronousServerCallPoint owned by the RunnableEntity,
				// guarded by the synchronous check.
				return this.TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISynchronousServerCallPoint>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SynchronousServerCallPoint((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity)owner), this.checkAddNewSynchronousServerCallPoint, out value);
			}

			/// <summary>
			/// Evaluates only the synchronous add check.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewSynchronousServerCallPoint()
			{
				return this.CheckAddNewGeneric(this.checkAddNewSynchronousServerCallPoint);
			}
			#endregion
			/// <summary>
			/// Collects add checks as expression trees, one per subtype. Each new registration is
			/// combined with the stored expression, and the properties compile the combined
			/// expression on every read.
			/// </summary>
			internal class ServerCallPointsChecks : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IServerCallPoint, Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ServerCallPoint>.Checks
			{
				/// <summary>
				/// Null until a check is added. Neither field is set anywhere in the
				/// ServerCallPoints getter.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewAsynchronousServerCallPoint;
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewSynchronousServerCallPoint;
				#region internal methods
				/// <summary>
				/// Combines the given check with any already stored one through
				/// CombineWithoutParam, so registrations add up instead of replacing each other.
				/// </summary>
				internal void AddCheckAddNewAsynchronousServerCallPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
				{
					// The result replaces the stored expression, which then covers all checks
					// registered so far.
					this.checkAddNewAsynchronousServerCallPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewAsynchronousServerCallPoint, customCheckAddNew);
				}

				/// <summary>
				/// Compiles afresh on every access. The descriptor constructor reads it once and
				/// keeps the resulting delegate.
				/// </summary>
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewAsynchronousServerCallPoint
				{
					get
					{
						// Compiles whatever expression has been stored so far for asynchronous
						// points.
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkAddNewAsynchronousServerCallPoint);
					}
				}

				/// <summary>
				/// Synchronous counterpart of AddCheckAddNewAsynchronousServerCallPoint.
				/// </summary>
				internal void AddCheckAddNewSynchronousServerCallPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewSynchronousServerCallPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewSynchronousServerCallPoint, customCheckAddNew);
				}

				/// <summary>
				/// Compiles the stored synchronous expression on each access, like the asynchronous
				/// property.
				/// </summary>
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewSynchronousServerCallPoint
				{
					get
					{
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkAddNewSynchronousServerCallPoint);
					}
				}

				#endregion
			}
		}
	}
}
