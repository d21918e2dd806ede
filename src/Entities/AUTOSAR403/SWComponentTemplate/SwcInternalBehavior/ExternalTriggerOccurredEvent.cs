/*
 * Models an event raised when an external trigger occurs. It holds one optional trigger instance
 * reference, which is persisted through OpenAccess and read from and written to XML as a
 * TRIGGER-IREF element. Other code reaches the reference through the lazily built TriggerIref
 * descriptor, whose getter and setter route through the static OpenAccessEnhanced accessors so
 * that an attached state manager sees each read and write. The static constructor registers the
 * type and its single field with the persistence registry, numbering that field after those
 * managed by RTEEvent. The replace, provide and new-instance overrides let the state manager load,
 * save and create instances, and copies go through CreateElementForCopy and the protected copy
 * constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    using System.Xml;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    #endregion

    #region ExternalTriggerOccurredEvent class

    [ContextID(101, 700, 307)]
    [Persistent]
    public class ExternalTriggerOccurredEvent : RTEEvent, IExternalTriggerOccurredEvent
    {
        #region Fields

        /// <summary>
        /// Backing store for the trigger reference. Read and write it through
        /// OpenAccessEnhancedGettriggerIref and OpenAccessEnhancedSettriggerIref rather than
        /// directly, so that an attached state manager can load or track it.
        /// </summary>
        RTriggerInAtomicSwcInstanceRef triggerIref;
        /// <summary>
        /// Cached descriptor, null until TriggerIref is first read.
        /// </summary>
        ICreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef> triggerIrefDescriptor;

        /// <summary>
        /// Number of persistent fields managed by RTEEvent and its bases; this class's own field
        /// takes the number right after them.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 1 in the static constructor, matching the single persistent field declared here.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        /// <summary>
        /// For ORM purposes only
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ExternalTriggerOccurredEvent() { }



        /// <summary>
        /// Builds the element name from DefaultName and the owner via ElementNameHelper, then
        /// defers to the name-and-owner constructor.
        /// </summary>
        public ExternalTriggerOccurredEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                string retValue = "ExternalTriggerOccurredEvent";
                return retValue;
            }
        }


        public ExternalTriggerOccurredEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }


        /// <summary>
        /// Called only from CreateElementForCopy; inherited state is handled by the RTEEvent copy
        /// constructor, and nothing is set for triggerIref here.
        /// </summary>
        protected ExternalTriggerOccurredEvent(ExternalTriggerOccurredEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }



        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef> TriggerIref
        {
            get
            {
                // The descriptor is built on the first access and the same instance is returned
                // afterwards.
                if (triggerIrefDescriptor == null)
                {
                    CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef>.Checks checks = new CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef>.Checks();

                    // The getter and setter delegates cast the owner back to this type and go
                    // through the static accessors. The third delegate makes a new
                    // RTriggerInAtomicSwcInstanceRef owned by the given element whenever the
                    // descriptor has to create a value.
                    CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef> descriptor = new CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef>("TriggerIref", this,
                        delegate(BaseElement owner)
                        {
                            return OpenAccessEnhancedGettriggerIref((ExternalTriggerOccurredEvent)owner);
                        },
                        delegate(BaseElement owner, RTriggerInAtomicSwcInstanceRef value)
                        {
                            OpenAccessEnhancedSettriggerIref((ExternalTriggerOccurredEvent)owner, value);
                        },
                        delegate(BaseElement owner)
                        {
                            return new RTriggerInAtomicSwcInstanceRef(owner);
                        }
                        , checks, true, true);

                    triggerIrefDescriptor = descriptor;
                }
                return triggerIrefDescriptor;
            }
        }



        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ExternalTriggerOccurredEvent(this, newOwner, copyProtocol);
        }


        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Reads the child only when the reader sits on a TRIGGER-IREF start element in the
            // current namespace. An existing reference is reused and filled in; otherwise a new
            // one is created through the descriptor.
            if (reader.IsStartElement("TRIGGER-IREF", reader.NamespaceURI))
            {
                ARObject childObject = (ARObject)(object)TriggerIref.Value;
                if (childObject == null)
                {
                    childObject = (ARObject)(object)TriggerIref.SetNew();
                }
                childObject.ReadFromXml(reader);
                // Moves the reader on past the child element before returning.
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }

            // When no TRIGGER-IREF element is present, any reference left from earlier is cleared,
            // so the object matches the XML just read.
            if (TriggerIref.Value != null)
            {
                TriggerIref.Clear();
            }
        }


        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The element is written only when a reference is set. A null reference produces no
            // TRIGGER-IREF, which ReadFromXml then treats as a reason to clear.
            if (OpenAccessEnhancedGettriggerIref(this) != null)
            {
                writer.WriteStartElement("TRIGGER-IREF");
                OpenAccessEnhancedGettriggerIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }


        #region OpenAccess enhanced methods

        /// <summary>
        /// Gets the value of the triggerIref field
        /// </summary>
        /// <param name="owner">The owner</param>
        /// <returns>The value of the triggerIref field</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static RTriggerInAtomicSwcInstanceRef OpenAccessEnhancedGettriggerIref(ExternalTriggerOccurredEvent owner)
        {
            // With no state manager the plain field is returned.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The absolute field number is the inherited count plus this field's offset 0. For
                // example, if RTEEvent manages 4 fields, triggerIref is field 4. If that field is
                // not yet loaded, the value comes from the state manager instead of the field.
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!sm.IsLoaded(owner, fieldNo))
                    return (RTriggerInAtomicSwcInstanceRef)sm.GetObjectField(owner, fieldNo, owner.triggerIref);
            }
            return owner.triggerIref;
        }

        /// <summary>
        /// Sets the value of the triggerIref field
        /// </summary>
        /// <param name="owner">The owner</param>
        /// <param name="value">The new value fo the triggerIref field</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettriggerIref(ExternalTriggerOccurredEvent owner, RTriggerInAtomicSwcInstanceRef value)
        {
            // With a state manager attached, the write goes through SetObjectField with both the
            // old and new values, and the field itself is not assigned here. Without a state
            // manager, the field is set directly.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.triggerIref, value);
                return;
            }
            owner.triggerIref = value;
        }

        /// <summary>
        /// Will replace the value of the specified fieldNumber in this instance with the one from the attached StateManager.
        /// </summary>
        /// <param name="fieldNumber">Number of field which should be replaced.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute field number to this class's
            // offset. Offset 0 is triggerIref, and every other number is passed on to RTEEvent.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: triggerIref = (RTriggerInAtomicSwcInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Will provide the value of the specified fieldNumber in this instance to the attached StateManager.
        /// </summary>
        /// <param name="fieldNumber">Number of field which should be provided.</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same offset mapping as OpenAccessEnhancedReplaceField, but hands the
            // current field value to the state manager instead of taking one from it.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerIref); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Factory passed to the persistence registry; it uses the protected parameterless
        /// constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ExternalTriggerOccurredEvent();
        }






        /// <summary>
        /// The inherited count is read from RTEEvent before registration so that field numbering is
        /// fixed when the type is registered. The field is found by reflection under the name
        /// triggerIref, so renaming that field would give a null FieldInfo here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static ExternalTriggerOccurredEvent()
        {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = RTEEvent.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                       new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ExternalTriggerOccurredEvent).GetField("triggerIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TriggerIref") };
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ExternalTriggerOccurredEvent), null, fields, typeof(RTEEvent), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// With the example above, this returns 5. A subclass would use this value as its own
        /// inherited count, as this class does with RTEEvent.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            // Builds an empty instance, attaches the given state manager and only then refreshes
            // its flags.
            ExternalTriggerOccurredEvent instance = new ExternalTriggerOccurredEvent();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above.
            ExternalTriggerOccurredEvent instance = new ExternalTriggerOccurredEvent();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base clone cast to this type; no field is adjusted here.
            ExternalTriggerOccurredEvent o = (ExternalTriggerOccurredEvent)base.OpenAccessEnhancedMemberwiseClone();




            return o;
        }
        #endregion
    }

    #endregion

}
