/*
 * Holds an optional floating-point timeout, stored in an ORDouble field and exposed as double?
 * through the Timeout descriptor, which is built on first use. ReadFromXml and WriteToXml let the
 * base class handle its content first and then map the timeout to an optional TIMEOUT element,
 * writing numbers in the invariant culture. For persistence with Telerik OpenAccess the field
 * takes three slots after those of the base ARObject. One slot holds the value as a whole, and two
 * are forwarded into the ORDouble itself. The ORDouble is given the owner's state manager and
 * flags again whenever either of them changes.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using System.Globalization;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication 
{ 
	[ContextID(101, 700, 186)]
	[Persistent]
	//end attributes
	public class ModeSwitchedAckRequest : AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IModeSwitchedAckRequest
	{
		/// <summary>
		/// A nullable double held as an ORDouble. The descriptor delegates convert between it and
		/// double?, and a null double? marks the timeout as unset.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble timeout;
		/// <summary>
		/// Caches the descriptor, which is built on the first access of Timeout.
		/// </summary>
		private IPrimitiveDescriptor<double?> timeoutDescriptor;

		#pragma warning disable CS0628
		/// <summary>
		/// The ORM factory methods need this constructor: they create an empty object and attach a
		/// state manager afterwards.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected ModeSwitchedAckRequest() 
		{
		}
		#pragma warning restore CS0628

		// constructor from code
		public ModeSwitchedAckRequest(BaseElement owner) 
			: base(owner)
		{
		}

		// copy constructor
		protected ModeSwitchedAckRequest(ModeSwitchedAckRequest source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		[UncheckedGetter]
		public IPrimitiveDescriptor<double?> Timeout
		{
			get
			{
				// Built only once. The delegates cast the owner back and read or assign the
				// timeout field directly.
				if (this.timeoutDescriptor == null)
				{
					PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
					PrimitiveDescriptor<double?> d = new PrimitiveDescriptor<double?>("Timeout", this,
                                                                                     owner => ((ModeSwitchedAckRequest) owner).timeout,
                                                                                     (owner, value) => ((ModeSwitchedAckRequest) owner).timeout = value, checks, true, true);
					timeoutDescriptor = d;
				}
				return timeoutDescriptor;
			}
		}


		// CreateElementForCopy
		// --------------------
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ModeSwitchedAckRequest(this, newOwner, copyProtocol);
		}

		// ReadFromXml
		// -----------
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Reset first, so a missing TIMEOUT element leaves the value null rather than keeping
			// an earlier one.
			this.Timeout.Set(null);
			if (reader.IsStartElement("TIMEOUT", reader.NamespaceURI))
			{
				// Only an element with content or attributes is parsed. An element with the text
				// 0.5 sets 0.5 and returns, while an empty element without attributes is skipped
				// and the timeout stays null.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.Timeout.Set(XmlReaderHelper.ReadCustomDouble(reader));
					return;
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		// WriteToXml
		// ----------
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Tests for null by converting a null double? to ORDouble and comparing. The element
			// is written only when this comparison finds a value, and Value.Value below then
			// unwraps the double?.
			if (this.timeout != (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(double?)null)
			{
				// The invariant format keeps the decimal point fixed, so 0.5 is written as 0.5 on
				// every machine and not as 0,5 under a culture that uses a decimal comma.
				writer.WriteElementString("TIMEOUT", this.Timeout.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
			}
		}


#region OaEnhanced	// enhanced by OpenAccess ORM

		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		// Persistent fields
		// -----------------
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGettimeout(ModeSwitchedAckRequest owner) 
		{
			// An unloaded value is taken from the state manager only when the flags are above zero
			// and a state manager is attached.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager __openAccessEnhanced_sm = owner.OpenAccessEnhancedStateManager;
				if (__openAccessEnhanced_sm != null)
				{
					int __openAccessEnhanced_field = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!__openAccessEnhanced_sm.IsLoaded(owner, __openAccessEnhanced_field))
					{
						torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble __openAccessEnhanced_tmp = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)__openAccessEnhanced_sm.GetObjectField(owner, __openAccessEnhanced_field, owner.timeout);
						// Whether the value comes from the state manager or from the field, it is
						// given a null state manager and zero struct flags before it is returned.
						__openAccessEnhanced_tmp.OpenAccessEnhancedReplaceStateManager(null);
						__openAccessEnhanced_tmp.OpenAccessEnhancedReplaceStructFlags(0);
						return __openAccessEnhanced_tmp;
					}
				}
			}
			torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble __openAccessEnhanced_tmp_owner_timeout = owner.timeout;
			__openAccessEnhanced_tmp_owner_timeout.OpenAccessEnhancedReplaceStateManager(null);
			__openAccessEnhanced_tmp_owner_timeout.OpenAccessEnhancedReplaceStructFlags(0);
			return __openAccessEnhanced_tmp_owner_timeout;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettimeout(ModeSwitchedAckRequest owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value) 
		{
			// With non-zero flags and a state manager, the change goes through SetObjectField with
			// the old and the new value.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager __openAccessEnhanced_sm = owner.OpenAccessEnhancedStateManager;
				if (__openAccessEnhanced_sm != null)
				{
					__openAccessEnhanced_sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.timeout, value);
				}
				else
				{
					// Otherwise the new value is stored and bound to this owner. It receives the
					// owner's state manager and flags, and its own slots start at 1 + inherited,
					// right after the slot of timeout itself.
					owner.timeout = value;
					owner.timeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
					owner.timeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
					owner.timeout.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
				}
			}
			else
			{
				// Binds the value the same way as the branch above, here for an object whose flags
				// are zero.
				owner.timeout = value;
				owner.timeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
				owner.timeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
				owner.timeout.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Local numbers follow GetManagedFieldCount. With 4 inherited fields, field 4 replaces
			// the whole timeout, and fields 5 and 6 are passed into the ORDouble's own slots.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// If the state manager returns null, the current timeout stays unchanged. A
				// non-null result is stored and bound again to this object's state manager, flags
				// and slot base.
				case 0:
					{ object temp = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); if (temp != null) { timeout = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)temp; timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager); timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags); timeout.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount); } }
					break;
				// Slots 1 and 2 belong to the embedded value and are passed on with the absolute
				// field number.
				case 1:
					timeout.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
				case 2:
					timeout.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Provides the whole value for slot 0, matching the cases in
					// OpenAccessEnhancedReplaceField.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, timeout);
					break;
				case 1:
					timeout.OpenAccessEnhancedProvideField(fieldNumber);
					break;
				case 2:
					timeout.OpenAccessEnhancedProvideField(fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() 
		{
			// The ORM is given this factory below. It creates an empty object through the
			// protected constructor.
			return new ModeSwitchedAckRequest();
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	
		static ModeSwitchedAckRequest()
		{
			// Three slots are counted although only one field is registered below. The count
			// matches the three local cases handled in OpenAccessEnhancedReplaceField and
			// OpenAccessEnhancedProvideField.
			OpenAccessEnhancedSlotCount = 3;
			// Must be set before any field number is computed, because all of them are offset by
			// it.
			OpenAccessEnhancedInheritedFieldCount = AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The field is found by its private name, so renaming timeout means changing this
			// string too.
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchedAckRequest).GetField("timeout", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, null);
			
			global::System.Type baseType = typeof(AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			global::System.Type interfaceType = null;
			
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeSwitchedAckRequest), interfaceType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Derived classes number their own fields after these three slots.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// The base class runs first, so OpenAccessEnhancedStateManager already holds the new
			// manager when it is passed on to the embedded timeout. The timeout's slot base is set
			// again at the same time.
			base.OpenAccessEnhancedReplaceStateManager(stateManager);
			this.timeout.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
			this.timeout.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags()
		{
			// The base flags are updated first and then copied into the embedded timeout, keeping
			// it in step with its owner.
			base.OpenAccessEnhancedReplaceFlags();
			this.timeout.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
		}
#endregion	// end of enhancements

	}
}
