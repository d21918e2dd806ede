namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    /// <summary>
    /// Abstract persistent base for sub-element references, holding only the optional variation
    /// point. Concrete subclasses add their own fields after this one in the ORM field numbering.
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 203)]
    public abstract class SubElementRef : ARObject, ISubElementRef
    {
        /// <summary>
        /// Persisted field registered by name in the static constructor, so renaming it breaks the
        /// reflection lookup there.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Parameterless constructor kept for the ORM to materialize instances; model code uses the
        /// owner-based constructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SubElementRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubElementRef"/> class.
        /// </summary>
        public SubElementRef(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used in the copy operations to create an object instance copy.
        /// </summary>
        /// <param name="source">Object source</param>
        /// <param name="newOwner">New owner of the created object</param>
        /// <param name="copyProtocol">The protocol for copying the object</param>
        protected SubElementRef(SubElementRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region ISubElementRef Members

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // The descriptor is created lazily once per instance and cached. The get/set
                // lambdas go through the enhanced accessors so the state manager sees every
                // access.
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // The factory builds a new VariationPoint owned by this element when SetNew is
                    // called.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((SubElementRef)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((SubElementRef)owner, value), owner => new VariationPoint((BaseElement)owner), checks, true, false);
                    this.variationPointDescriptor = descriptor;
                }

                return this.variationPointDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Reads the entity and its child entities from Xml.
        /// </summary>
        /// <param name="reader">The XmlReader, which is used to read the entity from XmlStream.</param>
        /// <param name="header">Header which contains information about GID and location of the entity if it exists.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its elements first, so the reader is positioned at this type's first
            // child when the check below runs.
            base.ReadFromXml(reader, header);
            // Process all child elements     
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject value = (ARObject)this.VariationPoint.Value;       
                if (value == null)
                {
                    // An existing variation point is reused and overwritten rather than replaced,
                    // which keeps its identity in the ORM.
                    value = (ARObject)this.VariationPoint.SetNew();
                }
       
                value.ReadFromXml(reader);
                // Moves the reader past the VARIATION-POINT element so the subclass reader sees
                // its next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // unset optional elements
                if (this.VariationPoint.Value != null)
                {
                    // A missing optional element clears any previously held value, so re-reading a
                    // document leaves no stale variation point.
                    this.VariationPoint.Clear();
                }
            }

        }

        /// <summary>
        /// Writes the entity and its child entities to Xml.
        /// </summary>
        /// <param name="writer">The XmlWriter, which is used to write all data to the stream.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Inherited elements are written before VARIATION-POINT, mirroring the read order that
            // ReadFromXml depends on.
            base.WriteToXml(writer);
            // Write own & inherited elements
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }

        }
		
		#region Open Access code
		
		/// <summary>
		/// Reads the field through the state manager when the object is managed and the field isn't
		/// loaded yet, which triggers a lazy load. Otherwise it returns the plain field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(SubElementRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				// The field number is offset by the inherited count. With two inherited fields,
				// for example, this field is number 2.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{
					// The state manager is only consulted when the field isn't loaded; a loaded
					// field is read directly below.
					return (VariationPoint)sm.GetObjectField(owner, index, owner.variationPoint);
				}
			}
			return owner.variationPoint;
		}

		/// <summary>
		/// For a managed object, the write goes through the state manager so the change is tracked.
		/// A transient object gets a direct assignment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(SubElementRef owner, VariationPoint value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			}
			else
				owner.variationPoint = value;
		}

		/// <summary>
		/// Requires that the field, specified with the provided field number, is current.
		/// <para>
		/// Called from the fieldmanagement code only.
		/// </para>
		/// </summary>
		/// <param name='fieldNumber'>Field number to make loaded and up to date.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
		{
			// Field numbers below this class's range fall to the default branch and are handled by
			// the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber);
				break;
				default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}

		/// <summary>
		/// Updates the value of the specifed field
		/// <para>
		/// Called from the fieldmanagement code only.
		/// </para>
		/// </summary>
		/// <param name='fieldNumber'>Field number to provide.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Gives the current field value to the state manager for flushing, using the same
			// numbering as the replace method.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
				break;
				default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		#region OpenAccess internally used methods

        /// <summary>
        /// Registers the persistent layout with the ORM: one own slot after the fields counted by
        /// ARObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SubElementRef() 
        {
            OpenAccessEnhancedSlotCount = 1;
            Type baseType = null;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The name passed to GetField has to match the private field declaration exactly.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SubElementRef).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");

			// The inherited count has to be read from the base before registration, because the
			// accessors and switches above offset by it.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			baseType = typeof(ARObject);
			// A null instance factory is passed because the class is abstract and cannot be
			// created by the ORM.
			PersistentClassesRegistry.RegisterType(typeof(SubElementRef), null, fields, baseType, (PersistentClassesRegistry.CreateInstance)null);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Subclasses use this total as their own inherited offset.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		static readonly int OpenAccessEnhancedInheritedFieldCount;
		static readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The class is abstract, so no instance is created here; concrete subclasses override
			// this method.
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			return null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			SubElementRef retval = (SubElementRef)base.OpenAccessEnhancedMemberwiseClone();
			return retval;
		}
        #endregion OpenAccess internally used methods
        #endregion
    }
}
