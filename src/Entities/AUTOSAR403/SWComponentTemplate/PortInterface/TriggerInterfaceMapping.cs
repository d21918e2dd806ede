namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;

    [ContextID(101, 700, 211)]
    [Persistent()]
    public class TriggerInterfaceMapping : PortInterfaceMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ITriggerInterfaceMapping
    {
        #region ElementFields
        private IList<TriggerMapping> triggerMappings = new List<TriggerMapping>();
        #endregion // ElementFields

        #region Constructors
        #pragma warning disable 612, 618
        /// <summary>
        /// Constructor with default name for ORM purpose that should not be used
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected TriggerInterfaceMapping()
        {
        }
        #pragma warning restore 612, 618

        /// <summary>
        /// Constructor with default name and owner only
        /// </summary>
        /// <param name="owner">Owner of TriggerInterfaceMapping</param>
        public TriggerInterfaceMapping(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        #region DefaultName
        /// <summary>
        /// The default name is the base for names made by ElementNameHelper when only an owner is
        /// given.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                const string defaultName = "TriggerInterfaceMapping";
                return defaultName;
            }
        }
        #endregion

        /// <summary>
        /// Constructor with name and owner
        /// </summary>
        /// <param name="name">Initial name</param>
        /// <param name="owner">Owner of TriggerInterfaceMapping</param>
        public TriggerInterfaceMapping(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">Source object to copy from.</param>
        /// <param name="newOwner">Owner of newly created TriggerInterfaceMapping</param>
        /// <param name="copyProtocol">CopyProtocol for copying.</param>
        protected TriggerInterfaceMapping(TriggerInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion // Constructors

        #region Descriptors
        private ICreateableListDescriptor<ITriggerMapping> triggerMappingsDescriptor;

        /// <summary>
        /// Gets the descriptor for the 'triggerMappings' list element.
        /// </summary>
        /// <value>Descriptor of the 'triggerMappings' list element.</value>
        public ICreateableListDescriptor<ITriggerMapping> TriggerMappings
        {
            get
            {
                // The descriptor is built lazily on first access and cached, so every later call
                // returns the same instance.
                if (this.triggerMappingsDescriptor == null)
                {
                    // The getter goes through the ORM accessor, not the raw field, so lazy loading
                    // applies when the list is reached through the descriptor.
                    Func<BaseElement, IList<TriggerMapping>> efx = owner => 
                        OpenAccessEnhancedGettriggerMappings((TriggerInterfaceMapping)owner);

                    // New list items are created with this mapping as their owner.
                    Func<BaseElement, TriggerMapping> efy = owner => 
                        new TriggerMapping((TriggerInterfaceMapping)owner);

                    CreateableListDescriptor<ITriggerMapping, TriggerMapping>.Checks checks = new CreateableListDescriptor<ITriggerMapping, TriggerMapping>.Checks();

                    CreateableListDescriptor<ITriggerMapping, TriggerMapping> descriptor = 
                        new CreateableListDescriptor<ITriggerMapping, TriggerMapping>(
                            "TriggerMappings", this, efx, efy, checks, mixedContent: null, lowerMultiplicity: 1, upperMultiplicity: 255);
                    this.triggerMappingsDescriptor = descriptor;
                }
                return this.triggerMappingsDescriptor;
            }
        }

        #endregion // Descriptors

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="newOwner">The owner of the clone.</param>
        /// <param name="copyProtocol">Protocol for copy operation.</param>
        /// <returns>Clone of this instance.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying goes through the protected copy constructor, which passes source, new owner
            // and copy protocol on to the base copy constructor.
            return new TriggerInterfaceMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this instance from xml.
        /// Does not end at element end.
        /// </summary>
        /// <param name="reader">XmlReader used for reading the data structure from xml.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clearing first makes reading replace the current mappings instead of appending to
            // them, so reading into a reused instance leaves no stale entries.
            this.TriggerMappings.Clear();

            if (reader.IsStartElement("TRIGGER-MAPPINGS", reader.NamespaceURI))
            {
                // An empty TRIGGER-MAPPINGS element has no content and no end tag to consume, so
                // it is skipped whole and reading stops here with the list left empty.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                    // Returning here also skips anything after the empty element, which is fine
                    // only while TRIGGER-MAPPINGS is the last content this class reads.
                    return;
                }

                // Step into the element and past whitespace or comments so the loop starts on the
                // first child or on the closing tag.
                reader.Read();
                reader.MoveToContent();

                // Each pass creates one new mapping for one child element and moves past it; the
                // closing TRIGGER-MAPPINGS tag ends the loop, and the SkipOutToNext after the loop
                // consumes it.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    ARObject child = (ARObject)this.TriggerMappings.AddNew();
                    child.ReadFromXml(reader);
                    reader.SkipOutToNext();
                }
                reader.SkipOutToNext();
            }

        }

        /// <summary>
        /// Writes this instance to xml.
        /// </summary>
        /// <param name="writer">XmlWriter used for writing the data structure to xml.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // An empty list writes no TRIGGER-MAPPINGS element at all, which reading treats the
            // same as an element with no children.
            if (this.TriggerMappings.Count > 0)
            {
                writer.WriteStartElement("TRIGGER-MAPPINGS");
                foreach (TriggerMapping child in this.TriggerMappings)
                {
                    // The wrapper element is written here rather than by the child, so the child's
                    // WriteToXml writes only its content.
                    writer.WriteStartElement("TRIGGER-MAPPING");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #region ORM_CodeGeneration

        #pragma warning disable 219, 612, 618
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        #region ORM: Access to triggerMappings

        /// <summary>
        /// Get the value of the 'triggerMappings' field.
        /// This method is used internally by ORM framework. You must not use it directly.
        /// </summary>
        /// <returns>The value of the 'triggerMappings' field.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<TriggerMapping>	OpenAccessEnhancedGettriggerMappings(TriggerInterfaceMapping owner)
        {
				
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Offset 0 is the first and only field this class adds, so its ORM field number is the
            // inherited field count.
            int fieldNo = 0 + TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount;
            // When the instance is managed and the field is not yet loaded, the state manager
            // supplies the value, which may load it from the database; otherwise the in-memory
            // list is returned directly.
            if (stateManager != null && !stateManager.IsLoaded(owner, fieldNo))
                return 	(IList<TriggerMapping>)stateManager.GetObjectField(owner, fieldNo, owner.triggerMappings);
            return	owner.triggerMappings;
				
        }

        /// <summary>
        /// Sets the value of the 'triggerMappings' field.
        /// This method is used internally by ORM framework. You must not use it directly.
        /// </summary>
		/// <param name="value">The value used to set the field.</value>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettriggerMappings(TriggerInterfaceMapping owner, 
            IList<TriggerMapping> value)
        {
				
				
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    		// A managed instance must route the write through the state manager so the change is
    		// tracked; only a detached instance takes a plain field assignment.
    		if (stateManager != null)
			{
	         	stateManager.SetObjectField(owner, 0 + TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount, owner.triggerMappings, value);
	            return;
			}
			owner.triggerMappings=value;
        }
        #endregion

		#region ORM: OpenAccessEnhancedReplaceField Method
		/// <summary>
		/// OpenAccessEnhancedReplaceField
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are global across the inheritance chain; subtracting the inherited
			// count turns them into this class's local slots, so slot 0 is triggerMappings and
			// every other number goes to the base class.
			switch (fieldNumber - TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.triggerMappings = (IList<TriggerMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
        #endregion // ORM: OpenAccessEnhancedReplaceField Method

		#region ORM: OpenAccessEnhancedProvideField Method
		/// <summary>
		/// OpenAccessEnhancedProvideField
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			switch (fieldNumber - TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerMappings);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion // ORM: OpenAccessEnhancedProvideField Method

		#region ORM: Static Constructor
		/// <summary>
		/// OpenAccessEnhancedCreateInstance
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
            // The ORM needs a parameterless instance to fill from the database, which is why the
            // protected obsolete constructor exists.
            return new  TriggerInterfaceMapping();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static TriggerInterfaceMapping()
        {
            // One persistent slot, matching the single entry in allFields; adding a persistent
            // field means raising this count, adding a registry entry and a new case in the
            // replace and provide switches.
            TriggerInterfaceMapping.OpenAccessEnhancedSlotCount = 1;

            System.Type baseType = typeof(PortInterfaceMapping);
            System.Type superBaseType = null;

            // The inherited count must be taken from the base before registration, because every
            // local field number in this class is offset by it; a wrong value would make the state
            // manager read or write the wrong field.
            TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount =
                PortInterfaceMapping.OpenAccessEnhancedGetManagedFieldCount();

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] allFields
                = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
                {
                    new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo
                        (typeof(TriggerInterfaceMapping).GetField("triggerMappings",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                        false, false,  false, "TriggerMappings"),
               };

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType
                (typeof(TriggerInterfaceMapping), superBaseType, allFields, baseType, OpenAccessEnhancedCreateInstance);
        }
		
		/// <summary>
		/// OpenAccessEnhancedGetManagedFieldCount
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The total field count includes every inherited field, so any subclass can offset its
			// own field numbers from this value.
			return OpenAccessEnhancedSlotCount + TriggerInterfaceMapping.OpenAccessEnhancedInheritedFieldCount;
		}
		#endregion // ORM: Static Constructor

		#region ORM: OpenAccessEnhancedNewInstance
		/// <summary>
		/// Creates a new persistence-capable instance. This method
		/// is used internally by ORM framework. You must not use it directly.
		/// </summary>
		/// <param name="stateManager">The StateManager to be associated with the created instance.</param>
		/// <param name="id">The id to be associated with the created instance.</param>
		/// <value>A persistence-capable instance.</value>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, 
            Telerik.OpenAccess.IObjectId id)
		{
			// The state manager is attached first and the flags are reset after, so the new
			// instance starts out managed by the given state manager.
			TriggerInterfaceMapping p = new  TriggerInterfaceMapping();
			p.OpenAccessEnhancedReplaceStateManager(stateManager);
			p.OpenAccessEnhancedReplaceFlags();
			return p;
		}
		
		/// <summary>
		/// Creates a new persistence-capable instance. This method
		/// is used internally by ORM framework. You must not use it directly.
		/// </summary>
		/// <param name="stateManager">The StateManager to be associated with the created instance.</param>
		/// <value>A persistence-capable instance.</value>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			TriggerInterfaceMapping p = new  TriggerInterfaceMapping();
			p.OpenAccessEnhancedReplaceStateManager(stateManager);
			p.OpenAccessEnhancedReplaceFlags();
			return p;
		}
		#endregion // ORM: OpenAccessEnhancedNewInstance

		#region ORM: OpenAccessEnhancedMemberwiseClone
		/// <summary>
		/// OpenAccessEnhancedMemberwiseClone
		/// This method is used internally by ORM framework. You must not use it directly.
		/// </summary>
		/// <returns>Clone of this instance.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() 
		{
			TriggerInterfaceMapping t=(TriggerInterfaceMapping)base.OpenAccessEnhancedMemberwiseClone();
						return t;
		}
        #endregion // ORM: OpenAccessEnhancedMemberwiseClone

        #pragma warning restore 219, 612, 618

        #endregion // ORM_CodeGeneration
    }
}
