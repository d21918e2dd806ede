/*
 * Connects the five persistent fields of StackUsage to the Telerik OpenAccess state manager. Each
 * field has a static getter and setter. They go through the object's state manager when one is
 * attached and use the backing field directly when it is not. StackUsage.cs reads and writes these
 * fields through those methods, both in its property descriptors and in its XML code. The state
 * manager addresses fields by absolute number, so each local slot 0 to 4 is shifted by the count
 * of fields inherited from Identifiable. The static constructor fetches that count before
 * registering the field list.
 */
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	/// <summary>
	/// Describes the worst case stack usage of an executable function or phase.
	/// </summary>
	public abstract partial class StackUsage
	{
		/// <summary>
		/// Number of persistent fields declared by Identifiable and its bases; added to each local
		/// slot to form the absolute field number used with the state manager.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 5 in the static constructor, one slot per entry in the registry array.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetexecutableEntityRef(StackUsage owner)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Slot 0 of this class; with, for example, 12 inherited fields the state manager
				// knows executableEntityRef as field 12.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the field is not loaded yet, the state manager supplies the value and is
				// given the current backing value. Once the field is loaded, or with no state
				// manager, the backing field is returned as it is.
				if ((!sm.IsLoaded(((PersistenceCapable)owner), index))) {
					return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(((PersistenceCapable)owner), index, owner.executableEntityRef)));
				}
			}
			return owner.executableEntityRef;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetexecutableEntityRef(StackUsage owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Both the old and the new value go to the state manager. The backing field is not
				// assigned here, so the write depends on the state manager.
				sm.SetObjectField(((PersistenceCapable)owner), (0 + OpenAccessEnhancedInheritedFieldCount), owner.executableEntityRef, value);
			}
			else {
				// With no state manager attached, the value is stored straight into the backing
				// field.
				owner.executableEntityRef = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.HardwareConfiguration OpenAccessEnhancedGethardwareConfiguration(StackUsage owner)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Slot 1 must agree with case 1 in ReplaceField and ProvideField and with registry
				// entry 1 in the static constructor.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if ((!sm.IsLoaded(((PersistenceCapable)owner), index))) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.HardwareConfiguration)(sm.GetObjectField(((PersistenceCapable)owner), index, owner.hardwareConfiguration)));
				}
			}
			return owner.hardwareConfiguration;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethardwareConfiguration(StackUsage owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.HardwareConfiguration value)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Uses the same slot number 1 as the getter above; a mismatch would make reads and
				// writes hit different fields.
				sm.SetObjectField(((PersistenceCapable)owner), (1 + OpenAccessEnhancedInheritedFieldCount), owner.hardwareConfiguration, value);
			}
			else {
				owner.hardwareConfiguration = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwElementRef(StackUsage owner)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Slot 2, matching registry entry 2 for hwElementRef.
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if ((!sm.IsLoaded(((PersistenceCapable)owner), index))) {
					return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(((PersistenceCapable)owner), index, owner.hwElementRef)));
				}
			}
			return owner.hwElementRef;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethwElementRef(StackUsage owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				sm.SetObjectField(((PersistenceCapable)owner), (2 + OpenAccessEnhancedInheritedFieldCount), owner.hwElementRef, value);
			}
			else {
				owner.hwElementRef = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.SoftwareContext OpenAccessEnhancedGetsoftwareContext(StackUsage owner)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Slot 3, matching registry entry 3 for softwareContext.
				int index = 3 + OpenAccessEnhancedInheritedFieldCount;
				if ((!sm.IsLoaded(((PersistenceCapable)owner), index))) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.SoftwareContext)(sm.GetObjectField(((PersistenceCapable)owner), index, owner.softwareContext)));
				}
			}
			return owner.softwareContext;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsoftwareContext(StackUsage owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.SoftwareContext value)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				sm.SetObjectField(((PersistenceCapable)owner), (3 + OpenAccessEnhancedInheritedFieldCount), owner.softwareContext, value);
			}
			else {
				owner.softwareContext = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(StackUsage owner)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				// Slot 4, the last slot this class owns, matching registry entry 4 for
				// variationPoint.
				int index = 4 + OpenAccessEnhancedInheritedFieldCount;
				if ((!sm.IsLoaded(((PersistenceCapable)owner), index))) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(sm.GetObjectField(((PersistenceCapable)owner), index, owner.variationPoint)));
				}
			}
			return owner.variationPoint;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(StackUsage owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			StateManager sm = ((PersistenceCapable)owner).OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				sm.SetObjectField(((PersistenceCapable)owner), (4 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
			}
			else {
				owner.variationPoint = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns the absolute field number back into a local slot; for example, with 12
			// inherited fields, number 14 gives slot 2 and so sets hwElementRef.
			int i = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
			StateManager sm = OpenAccessEnhancedStateManager;
			switch (i)
			{
				case 0:
					// The state manager supplies the new value, and it is cast to the field's
					// declared type.
					this.executableEntityRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.ReplacingObjectField(this, fieldNumber)));
					return;
				case 1:
					this.hardwareConfiguration = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.HardwareConfiguration)(sm.ReplacingObjectField(this, fieldNumber)));
					return;
				case 2:
					this.hwElementRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.ReplacingObjectField(this, fieldNumber)));
					return;
				case 3:
					this.softwareContext = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.SoftwareContext)(sm.ReplacingObjectField(this, fieldNumber)));
					return;
				case 4:
					this.variationPoint = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(sm.ReplacingObjectField(this, fieldNumber)));
					return;
			}
			// Any slot outside 0 to 4 is not one of this class's fields and is passed to the base
			// implementation.
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		    // Uses the same slot mapping as OpenAccessEnhancedReplaceField in the opposite
		    // direction: each field's current value is handed to the state manager.
		    int i = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
		    StateManager sm = OpenAccessEnhancedStateManager;
		    switch (i)
		    {
				case 0:
					sm.ProvidedObjectField(this, fieldNumber, this.executableEntityRef);
					return;
				case 1:
					sm.ProvidedObjectField(this, fieldNumber, this.hardwareConfiguration);
					return;
				case 2:
					sm.ProvidedObjectField(this, fieldNumber, this.hwElementRef);
					return;
				case 3:
					sm.ProvidedObjectField(this, fieldNumber, this.softwareContext);
					return;
				case 4:
					sm.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					return;
		    }
		    // Slots outside 0 to 4 fall through to the base class, as in
		    // OpenAccessEnhancedReplaceField.
		    base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static StackUsage()
		{
			OpenAccessEnhancedSlotCount = 5;
			// The static constructor runs before any static member of the class is used, so every
			// getter and setter sees this offset already set.
			OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			System.Type thisClass = typeof(StackUsage);
			// The array order defines the slots: entry i must be the field handled as case i in
			// ReplaceField and ProvideField and at offset i in the getters and setters. Each field
			// is looked up by its private name through reflection, so renaming a backing field
			// means changing the string here too; the last argument matches the public property
			// name.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
			registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(StackUsage).GetField("executableEntityRef", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "ExecutableEntityRef");
			registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(StackUsage).GetField("hardwareConfiguration", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "HardwareConfiguration");
			registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(StackUsage).GetField("hwElementRef", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "HwElementRef");
			registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(StackUsage).GetField("softwareContext", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "SoftwareContext");
			registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(StackUsage).GetField("variationPoint", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "VariationPoint");
			// Identifiable is named as the persistent base, the same class whose field count
			// supplies the offset.
			System.Type persistentBaseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			System.Type persistentSubType = null;
			// Registers the class with its field list, with Identifiable as persistent base and no
			// persistent subtype.
			PersistentClassesRegistry.RegisterType(thisClass, persistentSubType, registryFields, persistentBaseType, null);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns the total field count for this class and its bases, the same way this class
			// reads Identifiable's count for its own offset; with 12 inherited fields it returns
			// 17.
			return (5 + OpenAccessEnhancedInheritedFieldCount);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// StackUsage is abstract, so no instance of it is created here and null is returned.
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same as the overload above: no instance is created for this abstract class.
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No StackUsage field needs extra handling, so the clone from the base class is
			// returned after the cast.
			StackUsage clone = (StackUsage)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}

	}
}
