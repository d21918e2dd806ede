namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
	using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
	
	[ContextIDAttribute(101, 700, 183)]
	[Persistent]
	public class TriggerPortAnnotation : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation, ITriggerPortAnnotation
	{
		
		/// <summary>
		/// The value of the{TriggerRef} data member. 
		/// </summary>
		private ObjectReference triggerRef;

		/// <summary>
		/// The value of the{TriggerRef} data member descriptor. 
		/// </summary>
		private IORPropertyDescriptor<ITrigger> triggerRefDescriptor;

		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TriggerPortAnnotation" /> class.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected TriggerPortAnnotation()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TriggerPortAnnotation" /> class.
		/// </summary>
		/// <param name="owner">The parent element.</param>
		public TriggerPortAnnotation(BaseElement owner) :
				base(owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TriggerPortAnnotation" /> class.
		/// </summary>
		/// <param name="source">The element to be copied.</param>
		/// <param name="newOwner">The owner of the newly created element.</param>
		/// <param name="copyProtocol">The copy protocol to be used.</param>
		protected TriggerPortAnnotation(TriggerPortAnnotation source,
			IBaseElement newOwner, ICopyProtocol copyProtocol) :
				base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Gets the value of the TriggerRef data member.
		/// </summary>		
		[UncheckedGetter]
		public IORPropertyDescriptor<ITrigger> TriggerRef
		{
			get
			{
			    // The descriptor is built once per instance and cached. It reads and writes
			    // through the static helpers, so database loading and change tracking still apply.
			    if (this.triggerRefDescriptor == null)
			    {
                    ORPropertyDescriptor<ITrigger>.Checks checks = new ORPropertyDescriptor<ITrigger>.Checks();
			        this.triggerRefDescriptor = new ORPropertyDescriptor<ITrigger>(
                        "TriggerRef", this, owner => OpenAccessEnhancedGettriggerRef((TriggerPortAnnotation)owner), (owner, value) => OpenAccessEnhancedSettriggerRef((TriggerPortAnnotation)owner, value), checks, true, true);
			    }
				return (this.triggerRefDescriptor);
			}
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <param name="newOwner">Owner of the new object.</param>
		/// <param name="copyProtocol">protocol to inform how the copy is made.</param>
		/// <returns>a copied element.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			// The copy constructor creates the new element, so the copy has this concrete type and
			// uses the given protocol and owner.
			return new TriggerPortAnnotation(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Reads the contents of this element embedded in the specified reader.
		/// </summary>
		/// <param name="reader">the reader instance used to access the data within the xml file.</param>
		/// <param name="header">the object that holds the information used to write a start tag for the element. Since the element isn't always the starting element in within the XML Document, the name of that start tag may differ when the element is exported. The extended tag is part of that start tag and does disambiguate inner elements of the same type tag within the XML Document.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is machine generated.")]
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
		    base.ReadFromXml(reader, header);
		    ((IPropertyDescriptor<ITrigger>) this.TriggerRef).Clear();
		    // Only the element at the current reader position is checked, so TRIGGER-REF must come
		    // directly after the content the base class reads.
		    if (reader.IsStartElement("TRIGGER-REF", reader.NamespaceURI))
		    {
		        string referenceBase;
		        string packageString;
		        this.TriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referenceBase, out packageString), referenceBase, packageString);
		    }
		}
		
		/// <summary>
		/// Writes the contents of this element as an XML fragment.
		/// </summary>
		/// <param name="writer">the writer instance used to create the xml file.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is machine generated.")]
		public override void WriteToXml(XmlWriter writer)
		{
            base.WriteToXml(writer);
            // A missing reference, or one with an empty or null export path, is left out, so no
            // TRIGGER-REF element is written for it.
            if (OpenAccessEnhancedGettriggerRef(this) != null)
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettriggerRef(this).ReferenceState.ExportInformation.Path))
                {
			        XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettriggerRef(this), "TRIGGER-REF");
                }
            }
		}

		/// <summary>
		/// OpenAccess helper to read member "triggerRef"
		/// </summary>
		/// <param name="owner"></param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGettriggerRef(TriggerPortAnnotation owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != default(StateManager))
			{
				// Field numbers run across the whole class hierarchy, and this class's own fields
				// start after those GeneralAnnotation manages. So triggerRef is slot 0 counted
				// from that offset. If a base class gains a persistent field, this number shifts
				// without any edit here.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				// If the field is not loaded yet, the state manager fetches it. Otherwise the
				// in-memory field is already current and is returned directly.
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.triggerRef));
				}
			}
			// This is reached for instances with no state manager and for fields that are already
			// loaded.
			return owner.triggerRef;
		}
		
		/// <summary>
		/// OpenAccess helper to write member "triggerRef"
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="value"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettriggerRef(TriggerPortAnnotation owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			// With a state manager, the write goes through it so the change is tracked for
			// persistence. Without one, the value is only kept in the field.
			if (stateManager != default(StateManager))
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.triggerRef, value);
			}
			else
			{
                owner.triggerRef = value;
            }
		}		
		/// <summary>
		/// OpenAccess implementation called on enhanced persisted instances when one of their fields
		/// needs to be replaced by a new value
		/// </summary>
		/// <param name="fieldNumber"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps the hierarchy-wide field number back to this
			// class's slot. Any number other than slot 0 belongs to a base class and is handed to
			// it.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.triggerRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber))); break;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}

		/// <summary>
		/// OpenAccess implementation called on enhanced persisted instances when one of their fields
		/// needs to be provided
		/// </summary>
		/// <param name="fieldNumber"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerRef); break;
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}

		/// <summary>
		/// OpenAccess helper to create an instance of type "TriggerPortAnnotation"
		/// </summary>
		/// <returns>An instance of type TriggerPortAnnotation</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new TriggerPortAnnotation();
		}

		#pragma warning disable 414
		/// <summary>
		/// OpenAccess enhanced registry token initialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static TriggerPortAnnotation()
		{
			OpenAccessEnhancedSlotCount = 1;
			// This must be set before registration and before any field access, because every
			// field number this class uses is computed from it.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
			// The name passed to GetField must match the private field exactly. After a rename,
			// GetField returns null and the registered field info no longer points at a field.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(TriggerPortAnnotation).GetField("triggerRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "TriggerRef")
			};
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TriggerPortAnnotation), null, fieldInfos, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.GeneralAnnotation), OpenAccessEnhancedCreateInstance);
		}
		#pragma warning restore 414

		/// <summary>
		/// OpenAccess enhanced type information helper
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Subclasses start their own numbering at this total. For example, if
			// GeneralAnnotation manages 5 fields, triggerRef is field 5 and a subclass's first
			// field is 6.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// OpenAccess enhanced instantiator
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Instances are created with the ORM-only constructor, and the state manager is
			// attached before the flags are replaced, so later field access is routed through it.
			TriggerPortAnnotation result = new TriggerPortAnnotation();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		/// <summary>
		/// OpenAccess enhanced instantiator
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			TriggerPortAnnotation result = new TriggerPortAnnotation();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		/// <summary>
		/// OpenAccess enhanced cloner
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			TriggerPortAnnotation OpenAccessEnhancedResult = (TriggerPortAnnotation)base.OpenAccessEnhancedMemberwiseClone();
			return OpenAccessEnhancedResult;
		}
	}
}
