namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes {
	using System;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

	/// <summary>
	/// This element is used to annotate the connection between a sender port and 
	/// an ISignalGroup.
	/// It is used to represent the following cases:
	/// a) Aging of Signal-Groups which are to be sent (in a SwcToECUMapping),
	/// b) Aging of Signal-Groups which have been sent (in a SwcToImplMapping),
	/// c) Aging of Signal-Groups on the VFB (in a VfbTiming).
	/// </summary>
	[ContextID(101, 700, 182), Telerik.OpenAccess.Persistent]
	public class SenderAnnotation : SenderReceiverAnnotation, ISenderAnnotation {

		#region !OpenAccessEnhanced


		#endregion

		#region ctors

		/// <summary>
		/// Parameterless constructor kept for the persistence framework, which uses it when it
		/// materializes instances.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SenderAnnotation() {
		}

		/// <summary>
		/// Standard constructor for SenderAnnotation
		/// </summary>
		/// <param name="owner">owning object of the SenderAnnotation</param>
		public SenderAnnotation( BaseElement owner )
			: base(owner) {
		}

		/// <summary>
		/// Copy constructor
		/// </summary>   
		/// <param name="source">Source element to copy</param>
		/// <param name="newOwner">Owner of the element</param>
		/// <param name="copyProtocol">creation tool, i.e. the protocol</param>
		protected SenderAnnotation(SenderAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((SenderReceiverAnnotation)source, newOwner, copyProtocol) {
		}

		#endregion

		#region properties

		#endregion

		#region IBaseElement methods

		/// <summary>
		/// Creates a copy of the element
		/// </summary>
		/// <param name="newOwner">Owner of the element</param>
		/// <param name="copyProtocol">creation tool, i.e. the protocol</param>
		/// <returns>new instance</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
			return new SenderAnnotation(this, newOwner, copyProtocol);
		}

		#endregion

		#region OpenAccessEnhancedSupport


		internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration SenderAnnotationMapping() {
			// The mapping adds nothing beyond the default configuration, as the type has no own
			// persisted members.
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SenderAnnotation> mapping = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<SenderAnnotation>();

			return mapping;
		}

		#region IPersistent methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// This class declares no persistent fields, so no field number is handled here and
			// every request falls through to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			}
			// The base call is required because all field numbers for this type belong to
			// SenderReceiverAnnotation or its ancestors.
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
		#endregion

		#region Static registration methods


		/// <summary>
		/// Used by Telerik.OpenAccess framework to create new instances of this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new SenderAnnotation();
		}

		/// <summary>
		/// Static constructor for the class
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static SenderAnnotation() {
			// Zero own slots; the fields array is empty, and the registry still needs the type and
			// its base to build instances.
			OpenAccessEnhancedSlotCount = 0;
			// The inherited count is taken from the base so that any subclass numbering its fields
			// after this one lines up with SenderReceiverAnnotation.
			OpenAccessEnhancedInheritedFieldCount = SenderReceiverAnnotation.OpenAccessEnhancedGetManagedFieldCount();

			var fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SenderAnnotation), null, fields, typeof (SenderReceiverAnnotation), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount() {
			// With no own fields, subclasses see exactly the base's managed field count.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion
		#region OpenAccess specific methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			SenderAnnotation result = new SenderAnnotation();
			// The state manager is attached before the flags are reset, so the instance is managed
			// from the start.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			SenderAnnotation result = new SenderAnnotation();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			SenderAnnotation other;
			other = (SenderAnnotation)base.OpenAccessEnhancedMemberwiseClone();
			return other;
		}
		#endregion

		#endregion
	}
}
