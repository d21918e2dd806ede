/*
 * Holds one optional, persisted child, an application composite element instance reference, on top
 * of the variation point inherited from SubElementRef, and maps it to and from the AUTOSAR XML
 * element APPLICATION-COMPOSITE-ELEMENT-IREF. Callers reach the child through a lazily built
 * property descriptor, whose getter and setter lambdas route to the static OpenAccessEnhanced
 * accessors. Those accessors go through the Telerik OpenAccess state manager when one is attached,
 * and touch the field directly otherwise. The static constructor registers the field with
 * OpenAccess at slot index inherited-count + 0, and the replace/provide overrides use that same
 * offset to tell this class's field from base-class fields.
 */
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
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [Persistent]
    [ContextID(101, 700, 202)]
    public class ApplicationCompositeDataTypeSubElementRef : SubElementRef, IApplicationCompositeDataTypeSubElementRef
    {
        /// <summary>
        /// Backing store for the child; it is read and written only through the static
        /// OpenAccessEnhanced accessors so that the state manager sees every access.
        /// </summary>
        private ApplicationCompositeElementInPortInterfaceInstanceRef applicationCompositeElementIref;
        /// <summary>
        /// Cached descriptor, built on the first read of ApplicationCompositeElementIref and reused
        /// afterwards; it is not among the registered persistent fields.
        /// </summary>
        private ICreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef> applicationCompositeElementIrefDescriptor;

        /// <summary>
        /// Parameterless constructor used by the OpenAccess factory and the NewInstance overrides
        /// below, which create blank instances that the state manager then fills.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ApplicationCompositeDataTypeSubElementRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationCompositeDataTypeSubElementRef"/> class.
        /// </summary>
        public ApplicationCompositeDataTypeSubElementRef(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used in the copy operations to create an object instance copy.
        /// </summary>
        /// <param name="source">Object source</param>
        /// <param name="newOwner">New owner of the created object</param>
        /// <param name="copyProtocol">The protocol for copying the object</param>
        protected ApplicationCompositeDataTypeSubElementRef(ApplicationCompositeDataTypeSubElementRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region IApplicationCompositeDataTypeSubElementRef Members

        /// <summary>
        /// Exposes the child as a createable descriptor rather than as a plain value, so callers
        /// read, replace, create or clear it through one object.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef> ApplicationCompositeElementIref
        {
            get
            {
                if (applicationCompositeElementIrefDescriptor == null)
                {
                    CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef>.Checks checks = new CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef>.Checks();
                    // The get and set lambdas cast the owner back to this class and call the
                    // enhanced accessors, and the third lambda builds a new child owned by the
                    // descriptor's owner.
                    CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef> descriptor = new CreateablePropertyDescriptor<IApplicationCompositeElementInPortInterfaceInstanceRef, ApplicationCompositeElementInPortInterfaceInstanceRef>("ApplicationCompositeElementIref", this, owner => OpenAccessEnhancedGetapplicationCompositeElementIref((ApplicationCompositeDataTypeSubElementRef)owner), (owner, value) => OpenAccessEnhancedSetapplicationCompositeElementIref((ApplicationCompositeDataTypeSubElementRef)owner, value), owner => new ApplicationCompositeElementInPortInterfaceInstanceRef((BaseElement)owner), checks, true, true);
                    this.applicationCompositeElementIrefDescriptor = descriptor;
                }

                return this.applicationCompositeElementIrefDescriptor;
            }
        }

        #endregion

        /// <summary>
        /// Creates a copy instance of this element.
        /// </summary>
        /// <param name="newOwner">New element owner.</param>
        /// <param name="copyProtocol">Information about the elements being copied in the current copy mechanism loop.</param>
        /// <returns>Copy instance of this element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which passes source, new owner and copy
            // protocol up to SubElementRef.
            ApplicationCompositeDataTypeSubElementRef retValue = new ApplicationCompositeDataTypeSubElementRef(this, newOwner, copyProtocol);
            return retValue;
        }


        /// <summary>
        /// Reads the entity and its child entities from Xml.
        /// </summary>
        /// <param name="reader">The XmlReader, which is used to read the entity from XmlStream.</param>
        /// <param name="header">Header which contains information about GID and location of the entity if it exists.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its children first, including the optional VARIATION-POINT, so
            // the reader is left at this class's element, matching the order WriteToXml emits.
            base.ReadFromXml(reader, header);
            // Process all child elements     
            if (reader.IsStartElement("APPLICATION-COMPOSITE-ELEMENT-IREF", reader.NamespaceURI))
            {
                // An existing child is reused and read into in place; a new one is created only
                // when none is set yet.
                ARObject value = (ARObject)this.ApplicationCompositeElementIref.Value;       
                if (value == null)
                {
                    value = (ARObject)this.ApplicationCompositeElementIref.SetNew();
                }
       
                value.ReadFromXml(reader);
                // Moves the reader past the child's element so the next sibling is positioned for
                // further reading.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // unset optional elements
                if (this.ApplicationCompositeElementIref.Value != null)
                {
                    // If the element is absent, a child left over from earlier data is removed, so
                    // the object mirrors the XML just read.
                    this.ApplicationCompositeElementIref.Clear();
                }
            }

        }

        /// <summary>
        /// Writes the entity and its child entities to Xml.
        /// </summary>
        /// <param name="writer">The XmlWriter, which is used to write all data to the stream.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base elements are written first, keeping the same child order that ReadFromXml
            // expects.
            base.WriteToXml(writer);
            // Write own & inherited elements
            if (OpenAccessEnhancedGetapplicationCompositeElementIref(this) != null)
            {
                // The element is written only when the child is non-null, so an unset child leaves
                // no trace in the XML.
                writer.WriteStartElement("APPLICATION-COMPOSITE-ELEMENT-IREF");
                OpenAccessEnhancedGetapplicationCompositeElementIref(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

        }
		
		#region Open Access code
		
		/// <summary>
		/// With a state manager attached and the field not yet loaded, the value comes from
		/// GetObjectField, which is passed the current field value; in every other case the field
		/// is returned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ApplicationCompositeElementInPortInterfaceInstanceRef OpenAccessEnhancedGetapplicationCompositeElementIref(ApplicationCompositeDataTypeSubElementRef owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				// This class's only field sits right after all inherited fields. If ARObject
				// reports N managed fields, SubElementRef's variationPoint is at N and this field
				// is at N + 1.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
				{
					return (ApplicationCompositeElementInPortInterfaceInstanceRef)sm.GetObjectField(owner, index, owner.applicationCompositeElementIref);
				}
			}
			return owner.applicationCompositeElementIref;
		}

		/// <summary>
		/// Attached objects send the change through SetObjectField with both the old and the new
		/// value; detached objects just assign the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapplicationCompositeElementIref(ApplicationCompositeDataTypeSubElementRef owner, ApplicationCompositeElementInPortInterfaceInstanceRef value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.applicationCompositeElementIref, value);
			}
			else
				owner.applicationCompositeElementIref = value;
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
			// Subtracting the inherited count maps the absolute field number to this class's
			// slots. With the example above, N + 1 gives case 0 and N falls to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				// The state manager supplies the value that overwrites the field, for example when
				// the object is loaded.
				applicationCompositeElementIref = (ApplicationCompositeElementInPortInterfaceInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber);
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
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				// Hands the current field value to the state manager for this field number.
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applicationCompositeElementIref);
				break;
				default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		#region OpenAccess internally used methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered in the static constructor; it uses the ORM-only constructor.
            return new ApplicationCompositeDataTypeSubElementRef();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ApplicationCompositeDataTypeSubElementRef() 
        {
            // One persistent slot, matching the single field listed below.
            OpenAccessEnhancedSlotCount = 1;
            Type baseType = null;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The field is found by reflection by its exact private name, so renaming
            // applicationCompositeElementIref without changing this string breaks registration.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationCompositeDataTypeSubElementRef).GetField("applicationCompositeElementIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ApplicationCompositeElementIref");

			// Taken from SubElementRef, which itself counts one more than ARObject, so slot
			// offsets stack down the hierarchy.
			OpenAccessEnhancedInheritedFieldCount = SubElementRef.OpenAccessEnhancedGetManagedFieldCount();
			baseType = typeof(SubElementRef);
			// Unlike the abstract SubElementRef, which registers a null factory, this concrete
			// class registers one so OpenAccess can build instances.
			PersistentClassesRegistry.RegisterType(typeof(ApplicationCompositeDataTypeSubElementRef), null, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Reported to subclasses as their inherited count; with the example above it returns N
			// + 2.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		static readonly int OpenAccessEnhancedInheritedFieldCount;
		static readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// A blank instance gets the state manager first and then has its flags replaced; both
			// overloads build the instance the same way.
			ApplicationCompositeDataTypeSubElementRef persInst = new ApplicationCompositeDataTypeSubElementRef();
			persInst.OpenAccessEnhancedReplaceStateManager(stateManager);
			persInst.OpenAccessEnhancedReplaceFlags();
			return persInst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			ApplicationCompositeDataTypeSubElementRef persInst = new ApplicationCompositeDataTypeSubElementRef();
			persInst.OpenAccessEnhancedReplaceStateManager(stateManager);
			persInst.OpenAccessEnhancedReplaceFlags();
			return persInst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds no steps of its own; the base clone result is cast and returned.
			ApplicationCompositeDataTypeSubElementRef retval = (ApplicationCompositeDataTypeSubElementRef)base.OpenAccessEnhancedMemberwiseClone();
			return retval;
		}
        #endregion OpenAccess internally used methods
        #endregion
    }
}
