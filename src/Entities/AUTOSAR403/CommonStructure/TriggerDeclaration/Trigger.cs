/*
 * Defines a persistent AUTOSAR Trigger element with three fields of its own: a software
 * implementation policy, an optional trigger period and an optional variation point. Callers reach
 * each field through a descriptor that is built on first access. The descriptor's get and set
 * lambdas go to static accessors, which use the OpenAccess StateManager when one is attached and
 * the plain field otherwise. ReadFromXml and WriteToXml first let the base class handle its
 * content, then handle SW-IMPL-POLICY, TRIGGER-PERIOD and VARIATION-POINT in that fixed order. The
 * static constructor registers the three fields with the ORM, giving them slot numbers that follow
 * the inherited fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration
{
	/// <summary>
	/// This element describes the trigger.
	/// </summary>
	[ContextID(100 + 1, 400 + 300, 176)]
	[Persistent]
	public class Trigger : AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger
	{

		#region Fields

		/// <summary>
		/// Backing storage for the policy, persisted as an int in slot
		/// OpenAccessEnhancedInheritedFieldCount + 0; it is read directly only when no state
		/// manager is attached or the slot is already loaded.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum	swImplPolicy;	
		/// <summary>
		/// Cache for the SwImplPolicy descriptor; it stays null until the property is first read.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> swImplPolicyDescriptor;
		/// <summary>
		/// Backing storage for the trigger period in slot OpenAccessEnhancedInheritedFieldCount +
		/// 1; null means no TRIGGER-PERIOD element is present.
		/// </summary>
		private AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime	triggerPeriod; 	
		/// <summary>
		/// Cache for the TriggerPeriod descriptor, built on first use.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> triggerPeriodDescriptor;
		/// <summary>
		/// Backing storage for the variation point in slot OpenAccessEnhancedInheritedFieldCount +
		/// 2; null means no VARIATION-POINT element is present.
		/// </summary>
		private AUTOSAR403.GenericStructure.VariantHandling.VariationPoint	variationPoint; 	
		/// <summary>
		/// Cache for the VariationPoint descriptor, built on first use.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
		/// <summary>
		/// Number of managed fields declared by Identifiable and its ancestors, filled once in the
		/// static constructor. Each slot used in this class is this value plus 0, 1 or 2. For
		/// example, if Identifiable manages 10 fields, the policy is field 10, the trigger period
		/// field 11 and the variation point field 12.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of slots this class adds on top of the inherited ones; the static constructor
		/// sets it to 3.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion


		#region Constructors

		/// <summary>	
		/// Required for OpenAccess ORM.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected Trigger() : base() { }

		/// <summary>		
		/// Constructor for a new Trigger element
		/// with default element name.
		/// </summary>	
		/// <param name="owner">BaseElement which will own this element</param>
		public Trigger(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		
		/// <summary>
		/// Base name passed to ElementNameHelper.CreateNewDefaultName when a Trigger is created
		/// with only an owner.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "Trigger"; 
				return defaultName;
			}
		}
		
		/// <summary>
		/// Constructor for a new Trigger element.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="owner">BaseElement which will own this element</param>	
		public Trigger(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{ }

		
		/// <summary>
		/// Constructor for copying an existing Trigger
		/// element to a new owner.
		/// </summary>
		/// <param name="source">The object that will be copied</param>
		/// <param name="newOwner">The owner of the new element</param>	
		/// <param name="copyProtocol">Used for maintaining inter object references (see also ICopyProtocol)</param>
		protected Trigger(Trigger source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{ }


		#endregion
		


		#region Properties

		/// <summary>
		/// Gets the descriptor for attribute 'SwImplPolicy' which specifies an optional software implementation
		/// policy for the trigger.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> SwImplPolicy
		{
			get
			{
				// The descriptor is created only on the first call; later calls return the same
				// cached instance.
				if (this.swImplPolicyDescriptor == null)
				{
					PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>.Checks swImplPolicyChecks = new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>.Checks();
					// The getter and setter lambdas cast the owner to Trigger and call the static
					// accessors, so every read or write through the descriptor goes through the
					// state manager handling below.
					PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> swImplPolicyDescriptor = new PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>("SwImplPolicy",							this,							owner => OpenAccessEnhancedGetswImplPolicy((Trigger)owner),							(owner, value) => OpenAccessEnhancedSetswImplPolicy((Trigger)owner, value),							swImplPolicyChecks, true, false);
					this.swImplPolicyDescriptor = swImplPolicyDescriptor;
				}
				return this.swImplPolicyDescriptor;
			}
		}

		/// <summary>
		/// Gets the descriptor for attribute 'TriggerPeriod' which contains the time constraint that is
		/// valid for the trigger.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> TriggerPeriod
		{
			get
			{
				// Built lazily in the same way as SwImplPolicy, so each Trigger keeps a single
				// TriggerPeriod descriptor.
				if (this.triggerPeriodDescriptor == null)
				{
					CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime>.Checks triggerPeriodChecks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime>.Checks();
					// Besides the getter and setter, this descriptor gets a factory lambda that
					// builds a new MultidimensionalTime owned by this Trigger; ReadFromXml calls
					// SetNew when no period exists yet, which relies on this factory.
					CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime> triggerPeriodDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime>("TriggerPeriod",							this,							owner => OpenAccessEnhancedGettriggerPeriod((Trigger)owner),							(owner, value) => OpenAccessEnhancedSettriggerPeriod((Trigger)owner, value),							owner => new AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime(owner as Trigger),							triggerPeriodChecks, true, false);
					this.triggerPeriodDescriptor = triggerPeriodDescriptor;
				}
				return this.triggerPeriodDescriptor;
			}
		}

		/// <summary>
		/// Gets the descriptor for attribute 'VariationPoint' containing variation points, for more information
		/// please see documentation in class "Variation points" in chapter "Variance".
		/// e.g. the variation point enables the configuration of application element stereotype with a variation
		/// point to calibration or fixed parameter set.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				// Lazily built and cached in the same way as the other descriptors.
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks variationPointChecks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					// The factory lambda creates a VariationPoint owned by this Trigger, so SetNew
					// in ReadFromXml can create the child before parsing into it.
					CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint",							this,							owner => OpenAccessEnhancedGetvariationPoint((Trigger)owner),							(owner, value) => OpenAccessEnhancedSetvariationPoint((Trigger)owner, value),							owner => new AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(owner as Trigger),							variationPointChecks, true, false);
					this.variationPointDescriptor = variationPointDescriptor;
				}
				return this.variationPointDescriptor;
			}
		}
		#endregion



		#region Methods		
		/// <summary>
		/// Implementation of the CloneableEntity.CreateElementForCopy method.
		/// </summary>
		/// <param name="newOwner">Owner of the newly-created clone.</param>
		/// <param name="copyProtocol">an ongoing copy protocol.</param>
		public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The copy constructor passes copyProtocol on to the base copy logic, which keeps
			// references between copied objects consistent.
			return new Trigger(this, newOwner, copyProtocol);
		}



		/// <summary>		
		/// Read the element attributes and child nodes from the XML stream.
		/// </summary>		
		/// <param name="reader">
		/// An System.Xml.XmlReader at the correct position.
		/// </param>
		/// <param name="header">
		/// Id- and ref-attributes of the just parsed Identifiable header.
		/// </param>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads the inherited content first, which leaves the reader on the
			// first child element specific to Trigger; the checks below depend on the elements
			// arriving in schema order.
			base.ReadFromXml(reader, header);

			// set values to default
			this.SwImplPolicy.Set(default(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum));

			// parse enumerated value SwImplPolicy
			if (reader.IsStartElement("SW-IMPL-POLICY", reader.NamespaceURI))
			{
				// Content is parsed when the element has a body or carries attributes. An empty
				// element without attributes is skipped, and the policy keeps the default set
				// above. An empty element with attributes yields an empty string, which falls into
				// the default case.
				if ((!reader.IsEmptyElement) || reader.HasAttributes)
				{
					// ReadElementContentAsString consumes the whole element, end tag included, so
					// no skip is needed after the switch.
					switch (reader.ReadElementContentAsString())
					{
						// Each literal maps to one enum member and is written straight to the
						// field, bypassing the descriptor.
						case "CONST":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Const);
							break;
						case "FIXED":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Fixed);
							break;
						case "MEASUREMENT-POINT":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.MeasurementPoint);
							break;
						case "QUEUED":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Queued);
							break;
						case "STANDARD":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Standard);
							break;
						// Any unrecognised text, including an empty string, leaves the policy at
						// its default value.
						default:
							// Can't read SwImplPolicy - set to default
							this.SwImplPolicy.Set(default(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum));
							break;
					}
				}
				else
				{
					// Moves the reader past the empty element so the next IsStartElement check
					// sees the following sibling.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// The trigger period is optional. An existing object is reused and filled in place;
			// otherwise SetNew creates one through the descriptor's factory.
			if (reader.IsStartElement("TRIGGER-PERIOD", reader.NamespaceURI))
			{
				var obj = TriggerPeriod.Value as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
				if (obj == null)
				{
					obj = TriggerPeriod.SetNew() as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
				}
				// The child parses its own content; SkipOutToNext then moves the reader past the
				// TRIGGER-PERIOD end tag.
				obj.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the element is missing, a period left over from earlier state is cleared,
				// so the model matches the XML just read.
				if (TriggerPeriod.Value != null)
				{
					TriggerPeriod.Clear();
				}
			}

			// Handled the same way as TRIGGER-PERIOD: reuse the existing object or create one,
			// then parse into it.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				var obj = VariationPoint.Value as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
				if (obj == null)
				{
					obj = VariationPoint.SetNew() as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
				}
				obj.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
				// Returning here means the Clear below runs only when no VARIATION-POINT element
				// was found.
				return;
			}
			// Clears a previously held variation point when the XML has none.
			if (VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}

		}


		
		/// <summary>
		/// Write the element attributes and child nodes to the XML stream.
		/// </summary>
		/// <param name="writer">An opened and correctly positioned XmlWriter.</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// Base content is written first, matching the order ReadFromXml expects when reading.
			base.WriteToXml(writer);
					

			// SwImplPolicy - parent container: 'Trigger'
			switch (OpenAccessEnhancedGetswImplPolicy(this))
			{
				// Each enum value is written as the same literal ReadFromXml accepts. A value that
				// matches none of these cases writes no element, and reading it back then yields
				// default(SwImplPolicyEnum).
				case torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Const:
					writer.WriteElementString("SW-IMPL-POLICY", "CONST"); break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Fixed:
					writer.WriteElementString("SW-IMPL-POLICY", "FIXED"); break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.MeasurementPoint:
					writer.WriteElementString("SW-IMPL-POLICY", "MEASUREMENT-POINT"); break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Queued:
					writer.WriteElementString("SW-IMPL-POLICY", "QUEUED"); break;
				case torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.Standard:
					writer.WriteElementString("SW-IMPL-POLICY", "STANDARD"); break;
			}

			// Optional children are written only when non-null, so a null field round-trips as an
			// absent element and is cleared on read.
			if (OpenAccessEnhancedGettriggerPeriod(this) != null)
			{
				writer.WriteStartElement("TRIGGER-PERIOD");
				(OpenAccessEnhancedGettriggerPeriod(this) as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject).WriteToXml(writer);
				writer.WriteEndElement(); //TRIGGER-PERIOD
			}
			// Same pattern as TRIGGER-PERIOD; this element is written last, matching the read
			// order.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				(OpenAccessEnhancedGetvariationPoint(this) as AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject).WriteToXml(writer);
				writer.WriteEndElement(); //VARIATION-POINT
			}
		}
		#region Open Access support
#pragma warning disable 1591
#pragma warning disable 0169
#pragma warning disable 0618

		/// <summary>
		/// The state manager is consulted only when OpenAccessEnhancedFlags is positive and a
		/// manager is attached. If the slot is not loaded yet, GetField fetches it as an int, and
		/// the current field value is passed along. Otherwise the in-memory field is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum OpenAccessEnhancedGetswImplPolicy(Trigger owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if ((stateManager != null))
				{
					int slot = OpenAccessEnhancedInheritedFieldCount + 0;

					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum)stateManager.GetField<int>(owner, slot, (int)owner.swImplPolicy);
					}
				}
			}
			return owner.swImplPolicy;
		}

		/// <summary>
		/// The state manager is used when the flags are nonzero and a manager exists; it receives
		/// the old and new values as ints. Without a manager the value is written directly to the
		/// field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswImplPolicy(Trigger owner, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;

				if ((stateManager != null))
				{
					stateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)owner.swImplPolicy, (int)value);
					return;
				}
			}
			owner.swImplPolicy = value;
		}


		/// <summary>
		/// Unlike the enum getter, this accessor does not check the flags; any attached manager
		/// decides whether the object slot needs loading.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime OpenAccessEnhancedGettriggerPeriod(Trigger owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if ((stateManager != null))
			{
				int slot = OpenAccessEnhancedInheritedFieldCount + 1;

				if ((stateManager.IsLoaded(owner, slot) == false))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)stateManager.GetObjectField(owner, slot, owner.triggerPeriod);
				}
			}
			return owner.triggerPeriod;
		}

		/// <summary>
		/// With a manager attached, SetObjectField receives the old and new references for slot +
		/// 1; otherwise the field is assigned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettriggerPeriod(Trigger owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.triggerPeriod, value);
				return;
			}
			owner.triggerPeriod = value;
		}

		/// <summary>
		/// Same loading rule as the trigger period, for slot + 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(Trigger owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if ((stateManager != null))
			{
				int slot = OpenAccessEnhancedInheritedFieldCount + 2;

				if ((stateManager.IsLoaded(owner, slot) == false))
				{
					return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, slot, owner.variationPoint);
				}
			}
			return owner.variationPoint;
		}

		/// <summary>
		/// Same write rule as the trigger period, for slot + 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(Trigger owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;

			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.variationPoint, value);
				return;
			}
			owner.variationPoint = value;
		}


        /// <summary>
        /// The state manager calls this to push a value into a field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into a local index.
            // With 10 inherited fields, field 12 gives 2 and writes variationPoint, while field 4
            // gives -6 and goes to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
				case 0:
					swImplPolicy = (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 1:
					triggerPeriod = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
					variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: the current field values are handed to the state manager.
        /// The enum is cast to int to match the int slot used in the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same local indexing as ReplaceField, so cases 0 to 2 must stay in step with
            // the slot offsets in the accessors and the fieldInfos order.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.swImplPolicy);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerPeriod);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }


		/// <summary>
		/// For internal use only - OpenAccess needs it for instantiation
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
       	private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Registered with PersistentClassesRegistry as the instance factory; it uses the
			// ORM-only protected constructor.
			return new Trigger();
		}


        #region Type Registration

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Trigger()
        {
			// OpenAccessEnhancedInheritedFieldCount must be set before any slot arithmetic runs,
			// so it is computed here from Identifiable's own managed field count.
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Array positions 0 to 2 must match the local indexes used in ReplaceField,
            // ProvideField and the accessors.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[3];
			fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Trigger).GetField("swImplPolicy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwImplPolicy");
			fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Trigger).GetField("triggerPeriod", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TriggerPeriod");
			fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Trigger).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
			Type baseType = typeof(Identifiable);
			Type factoryType = null;
			// Registers Trigger with Identifiable as its base type and no separate factory type,
			// so instances are created through OpenAccessEnhancedCreateInstance.
			PersistentClassesRegistry.RegisterType(typeof(Trigger), factoryType, fieldInfos, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The total is the inherited fields plus these three; a subclass would use it as the
            // offset for its own slots.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The state manager is attached first and the flags are replaced afterwards, so the
            // new instance is bound to the manager before its flags change.
            Trigger instance = new Trigger();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same setup as the overload above, for calls that have no object id.
            Trigger instance = new Trigger();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone()
        {
            // Trigger adds no handling of its own, so the base clone is only cast back to Trigger.
            Trigger clone = (Trigger)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

		#endregion
#pragma warning restore 1591
#pragma warning restore 0169
#pragma warning restore 0618
		#endregion
		#endregion
	}
}
