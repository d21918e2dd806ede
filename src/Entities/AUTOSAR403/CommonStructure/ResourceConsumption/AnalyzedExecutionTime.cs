/*
 * Models an analyzed execution time as two optional MultidimensionalTime children, a best case and
 * a worst case, on top of what ExecutionTime already holds. Callers reach the children through
 * lazily built property descriptors, whose get and set delegates go through the static OpenAccess
 * accessors below. The accessors consult the attached state manager when there is one, so values
 * can be loaded or tracked by it, and use the plain fields otherwise. ReadFromXml and WriteToXml
 * put the base content first and then the BEST-CASE and WORST-CASE elements, in that order. The
 * static constructor registers both fields with the OpenAccess registry, and their field numbers
 * are offset by the count inherited from ExecutionTime.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	/// <summary>
	/// AnalyzedExecutionTime
	/// </summary>
	[ContextID(101, 700, 329)]
	[Telerik.OpenAccess.Persistent]
	public class AnalyzedExecutionTime : ExecutionTime, IAnalyzedExecutionTime
	{
		#region Fields

		/// <summary>
		/// Persistent slot 0 of this class. Code here reads it through
		/// OpenAccessEnhancedGetbestCaseExecutionTime rather than directly, so that a value not yet
		/// loaded is fetched from the state manager.
		/// </summary>
		private MultidimensionalTime bestCaseExecutionTime;

		/// <summary>
		/// Cache for the descriptor returned by BestCaseExecutionTime. It is built on first access
		/// and is not one of the two fields registered for persistence.
		/// </summary>
		private ICreateablePropertyDescriptor<IMultidimensionalTime> bestCaseExecutionTimeDescriptor;

		/// <summary>
		/// Persistent slot 1 of this class, accessed through
		/// OpenAccessEnhancedGetworstCaseExecutionTime for the same reason as the best-case field.
		/// </summary>
		private MultidimensionalTime worstCaseExecutionTime;

		private ICreateablePropertyDescriptor<IMultidimensionalTime> worstCaseExecutionTimeDescriptor;

		/// <summary>
		/// Number of managed fields reported by ExecutionTime, set once in the static constructor.
		/// Adding it to a local slot gives the absolute field number. For example, if the base
		/// reports 5, the best case is field 5 and the worst case is field 6.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields this class adds (2). It sizes the field-info array built in
		/// the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region EntityDescriptors

		/// <summary>
		/// Descriptor for the object's BestCaseExecutionTime property.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IMultidimensionalTime> BestCaseExecutionTime
		{
			// Built once per instance and then reused, so every caller of this property shares one
			// descriptor object.
			get
			{
				if (this.bestCaseExecutionTimeDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
					// The getter and setter delegates cast the owner back and use the static
					// accessors, so descriptor reads and writes follow the same state-manager path
					// as the rest of this class. The factory delegate creates a
					// MultidimensionalTime owned by the given owner, and SetNew uses it in
					// ReadFromXml.
					var descriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("BestCaseExecutionTime", this, owner => OpenAccessEnhancedGetbestCaseExecutionTime((AnalyzedExecutionTime)owner), (owner, value) => OpenAccessEnhancedSetbestCaseExecutionTime((AnalyzedExecutionTime)owner, value), owner => new MultidimensionalTime(owner), checks, true, true);
					this.bestCaseExecutionTimeDescriptor = descriptor;
				}

				return this.bestCaseExecutionTimeDescriptor;
			}
		}

		/// <summary>
		/// Descriptor for the object's WorstCaseExecutionTime property.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IMultidimensionalTime> WorstCaseExecutionTime
		{
			get
			{
				if (this.worstCaseExecutionTimeDescriptor == null)
				{
					var checks = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();
					// Same construction as the best-case descriptor, bound to the worst-case
					// accessors and slot.
					var descriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("WorstCaseExecutionTime", this, owner => OpenAccessEnhancedGetworstCaseExecutionTime((AnalyzedExecutionTime)owner), (owner, value) => OpenAccessEnhancedSetworstCaseExecutionTime((AnalyzedExecutionTime)owner, value), owner => new MultidimensionalTime(owner), checks, true, true);
					this.worstCaseExecutionTimeDescriptor = descriptor;
				}

				return this.worstCaseExecutionTimeDescriptor;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Only for ORM purposes.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected AnalyzedExecutionTime()
		{
		}

		/// <summary>
		/// Creates a new element of the type AnalyzedExecutionTime.
		/// </summary>
		/// <param name="owner"></param>
		// constructor, use this ctor and not the one without the owner parameter
		public AnalyzedExecutionTime(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Default name of new elements of the type AnalyzedExecutionTime.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				// Used as the base name that the owner-only constructor passes to
				// ElementNameHelper.CreateNewDefaultName.
				string name = "AnalyzedExecutionTime";
				return name;
			}
		}

		/// <summary>
		/// Creates an element of the type AnalyzedExecutionTime
		/// </summary>
		/// <param name="name">Name of the software element</param>
		/// <param name="owner">Containing package or system</param>
		// constructor, use this ctor and not the one without name and owner parameters
		public AnalyzedExecutionTime(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The element to copy.</param>
		/// <param name="newOwner">The owner of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		protected AnalyzedExecutionTime(AnalyzedExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Creates a copy of this element for the given new owner.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// simply call the copy constructor
			return new AnalyzedExecutionTime(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Read this object from XML.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="header">The header.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its own content first, and each IsStartElement test below checks only
			// the element at the current position. So the XML must be ordered as base content,
			// then BEST-CASE, then WORST-CASE. When an element is absent, any existing value is
			// cleared, so reading into an already populated object leaves it matching the XML.
			base.ReadFromXml(reader, header);

			// AnalyzedExecutionTime.bestCaseExecutionTime
			if (reader.IsStartElement("BEST-CASE-EXECUTION-TIME", reader.NamespaceURI))
			{
				// An existing child is reused and filled in place. Only when none is set does
				// SetNew create one through the descriptor's factory. The cast to ARObject gives
				// access to the single-argument ReadFromXml.
				var arObject = (ARObject)this.BestCaseExecutionTime.Value ?? (ARObject)this.BestCaseExecutionTime.SetNew();
				arObject.ReadFromXml(reader);

				// The worst-case test that follows runs on whatever reader position this call
				// leaves.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			if (this.BestCaseExecutionTime.Value != null) this.BestCaseExecutionTime.Clear();

			// AnalyzedExecutionTime.worstCaseExecutionTime
			if (reader.IsStartElement("WORST-CASE-EXECUTION-TIME", reader.NamespaceURI))
			{
				// Reuses or creates the worst-case child in the same way as the best case.
				var arObject = (ARObject)this.WorstCaseExecutionTime.Value ?? (ARObject)this.WorstCaseExecutionTime.SetNew();
				arObject.ReadFromXml(reader);

				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			if (this.WorstCaseExecutionTime.Value != null) this.WorstCaseExecutionTime.Clear();
		}

		/// <summary>
		/// Write this object to XML.
		/// </summary>
		/// <param name="writer">The writer.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Writes in the same order that ReadFromXml consumes: base content first, then best
			// case, then worst case.
			base.WriteToXml(writer);

			// AnalyzedExecutionTime.bestCaseExecutionTime
			if (OpenAccessEnhancedGetbestCaseExecutionTime(this) != null)
			{
				// Written only when a value is set. An omitted element causes a later ReadFromXml
				// to clear the property. The check and the write use the static getter, so an
				// unloaded value is fetched first.
				writer.WriteStartElement("BEST-CASE-EXECUTION-TIME");
				((ARObject)OpenAccessEnhancedGetbestCaseExecutionTime(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}

			// AnalyzedExecutionTime.worstCaseExecutionTime
			if (OpenAccessEnhancedGetworstCaseExecutionTime(this) != null)
			{
				// Same rule as the best case: a null worst case writes nothing.
				writer.WriteStartElement("WORST-CASE-EXECUTION-TIME");
				((ARObject)OpenAccessEnhancedGetworstCaseExecutionTime(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		#endregion

		#region Accessors for Persistence.OpenAccess

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime OpenAccessEnhancedGetbestCaseExecutionTime(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime owner)
		{
			// When attached to a state manager, an unloaded field is fetched from it, and the
			// current backing value is passed along. When detached, or when the field is already
			// loaded, the backing field is returned as is.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
			if (context != null)
			{
				// Slot 0 offset by the inherited count. It must agree with the setter and with
				// case 0 of ReplaceField and ProvideField.
				int fieldIndex = 0 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount;
				if (!context.IsLoaded(owner, fieldIndex))
				{
					// The value returned here comes from the state manager; this method does not
					// assign it to the backing field.
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)context.GetObjectField(owner, fieldIndex, owner.bestCaseExecutionTime);
				}
			}

			return owner.bestCaseExecutionTime;
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbestCaseExecutionTime(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime value)
		{
			// When attached, the old and new values go to the state manager instead of being
			// assigned here. Only a detached object has its field written directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
			if (context != null)
			{
				// Uses the same absolute index as the best-case getter.
				context.SetObjectField(owner, 0 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount, owner.bestCaseExecutionTime, value);
			}
			else
			{
				owner.bestCaseExecutionTime = value;
			}
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime OpenAccessEnhancedGetworstCaseExecutionTime(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
			if (context != null)
			{
				// Slot 1 offset by the inherited count, matching the worst-case setter and case 1
				// of the switch methods.
				int fieldIndex = 1 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount;
				if (!context.IsLoaded(owner, fieldIndex))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)context.GetObjectField(owner, fieldIndex, owner.worstCaseExecutionTime);
				}
			}

			return owner.worstCaseExecutionTime;
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetworstCaseExecutionTime(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime value)
		{
			// Same attached and detached split as the best-case setter, for slot 1.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
			if (context != null)
			{
				context.SetObjectField(owner, 1 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount, owner.worstCaseExecutionTime, value);
			}
			else
			{
				owner.worstCaseExecutionTime = value;
			}
		}


		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns the absolute field number into a local slot. For example, with an inherited
			// count of 5, field 6 gives 1 and refills the worst case, while field 3 gives -2 and
			// goes to the base class.
			switch (fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The state manager supplies the value, and it is stored straight into the
					// field without going through the setter.
					this.bestCaseExecutionTime = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.worstCaseExecutionTime = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of ReplaceField: it hands the current field value to the state manager,
			// with the same offset and fallback to the base.
			switch (fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bestCaseExecutionTime);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.worstCaseExecutionTime);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected parameterless constructor. This method is passed to the registry
			// as the factory in the static constructor.
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime();
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static AnalyzedExecutionTime()
		{
			// The field infos are located by the private field names through reflection, so
			// renaming either field breaks this lookup. Their array positions 0 and 1 define the
			// slots used by every accessor. The inherited count is taken from ExecutionTime before
			// any index math in this class can run.
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTime.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime).GetField("bestCaseExecutionTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "BestCaseExecutionTime");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime).GetField("worstCaseExecutionTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "WorstCaseExecutionTime");
			global::System.Type ownType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime);
			global::System.Type persistentBaseType = null;
			global::System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTime);
			// Registers this type with its two field infos, ExecutionTime as base type, and the
			// instance factory.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(ownType, persistentBaseType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Gives the total that a subclass of this type would use as its own inherited offset.
			// For example, if ExecutionTime reports 5, this returns 7.
			return 2 + torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime.OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Builds an empty instance and attaches the given state manager and flags before
			// returning it.
			var inst = new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above, but without an object id.
			var inst = new torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}

		/// <summary>
		/// Only for use from OpenAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds no handling of its own two fields beyond the base clone and only casts the
			// result to this type.
			torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime result = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.AnalyzedExecutionTime)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}

		#endregion

	}
}
