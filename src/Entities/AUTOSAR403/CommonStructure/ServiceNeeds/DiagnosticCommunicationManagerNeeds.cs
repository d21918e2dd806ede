/*
 * Represents a diagnostic capability element as a persistent object that declares no data of its
 * own, so all its persisted state comes from DiagnosticCapabilityElement. New elements get a name
 * generated from their owner. Copies go through CreateElementForCopy and the protected copy
 * constructor. The fluent mapping is an empty configuration for the type. The OpenAccess members
 * offset field numbers past the inherited ones, pass every field request to the base class, and
 * register the type with a factory in the static constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{	
	using System;
	using System.ComponentModel;
	using System.Xml.XPath;
	
	using torneTec.ZalmeRa.Entities;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	
	using torneTec.ZalmeRa.Entities.AUTOSAR403;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
	
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Metadata.Fluent;
	
	
	/// <summary>
	/// Declares no fields, so each constructor only chains to a base constructor and the base class
	/// holds all state.
	/// </summary>
	[ContextID(101, 700, 248)]
	[PersistentAttribute]
	public class DiagnosticCommunicationManagerNeeds: DiagnosticCapabilityElement, 
		IDiagnosticCommunicationManagerNeeds
	{
		#region ORM
		/// <summary>Only ORM purposes</summary>
		[Obsolete("Only ORM purposes")]
		protected DiagnosticCommunicationManagerNeeds()
		: base()
		{
		}
		
		#endregion
	
		#region construct
		
		/// <summary>Constructor</summary>
		/// <param name="owner">Owner of this element.</param>
		public DiagnosticCommunicationManagerNeeds(BaseElement owner)
		: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		
		/// <summary>Default name for new elements</summary>
		private static string DefaultName
		{
			// The owner-only constructor passes this string to
			// ElementNameHelper.CreateNewDefaultName and then chains to the named constructor with
			// the generated name.
			get
			{
				return "DiagnosticCommunicationManagerNeeds";
			}
		}
		/// <summary>Constructor with name param</summary>
		public DiagnosticCommunicationManagerNeeds(string name, BaseElement owner)
		: base(name, owner)
		{
		}
		/// <summary>Constructor for copy</summary>
		protected DiagnosticCommunicationManagerNeeds(DiagnosticCommunicationManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// Builds the copy through the protected copy constructor, so the base class copies the
		/// state of this source under the new owner and copy protocol.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) 
		{
			return new DiagnosticCommunicationManagerNeeds(this, newOwner, copyProtocol);
		}
	
		#endregion
		
		#region mapping method
		/// <summary>method containing mapping for this element.</summary>
		internal static MappingConfiguration DiagnosticCommunicationManagerNeedsMapping()
		{
			// No members are configured because the class declares no persisted members; the
			// configuration only names the type.
			MappingConfiguration<DiagnosticCommunicationManagerNeeds> mapping = new MappingConfiguration<DiagnosticCommunicationManagerNeeds>();
			return mapping;
		}
		#endregion
		
		#region OpenAccess
		/// <summary>Only OpenAccess purposes</summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>Only OpenAccess purposes</summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The switch is relative to the inherited count and has no cases, so every field
			// number falls through to the base call; for example, with 12 inherited fields, field
			// 12 becomes case 0 and still goes to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The same empty offset switch as in the replace method, so reading any field is
			// handled by the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to RegisterType below; it uses the parameterless constructor, which
			// only chains to the base parameterless constructor.
			DiagnosticCommunicationManagerNeeds result = new DiagnosticCommunicationManagerNeeds();
			return result;
		}	
		/// <summary>Only OpenAccess purposes</summary>
		#pragma warning disable 0169
		#pragma warning disable 0414
		#pragma warning disable 0108
		#pragma warning disable 0072
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static DiagnosticCommunicationManagerNeeds() {
			OpenAccessEnhancedSlotCount = 0;
			// Set once here; the field switches subtract this value and GetManagedFieldCount
			// returns it.
			OpenAccessEnhancedInheritedFieldCount = DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
	
			// The list is empty because the class declares no persistent fields of its own.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] declaredFieldStates = 
				new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{};
			
			Type baseType__ = typeof(DiagnosticCapabilityElement);
			Type baseKeyTypeId__ = null;
			// Registers the type with its base type, a null key type, the empty field list and the
			// factory above; this runs once, when the static constructor runs.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DiagnosticCommunicationManagerNeeds), baseKeyTypeId__, declaredFieldStates, baseType__, OpenAccessEnhancedCreateInstance);
			
		}
		#pragma warning restore 0072
		#pragma warning restore 0108
		#pragma warning restore 0414
		#pragma warning restore 0169
	
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The class adds zero fields, so the result equals the inherited count; numbering that
			// starts from this result begins right after the inherited fields.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Creates a blank instance, attaches the given state manager and resets its flags, in
			// that order, before returning it.
			DiagnosticCommunicationManagerNeeds result = new DiagnosticCommunicationManagerNeeds(); 
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Follows the same steps as the overload that takes an object id.
			DiagnosticCommunicationManagerNeeds result = new DiagnosticCommunicationManagerNeeds();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		/// <summary>Only OpenAccess purposes</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base class does the cloning; the cast only narrows the result, because this
			// class has no fields of its own to copy.
			DiagnosticCommunicationManagerNeeds result = (DiagnosticCommunicationManagerNeeds)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion


	}

}
