using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
	/// <summary>
	/// Defines a ValueSpecification by providing a reference to any other element in the
	/// instance tree.
	/// </summary>
	[Persistent]
	[ContextIDAttribute(101, 700, 152)]
	public class ReferenceValueSpecification : ValueSpecification, IReferenceValueSpecification
	{
		#region  Private fields...

        private ObjectReference referenceValueRef;
		private ORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> referenceValueRefDescriptor;

		#endregion

		private void Initialize(BaseElement owner)
		{
			// Every new instance created through the owner constructor gets this fixed short
			// label.
			ShortLabel.Set("ReferenceToData");
		}

		public override String ReadableString()
		{
			// Renders a resolved reference as "->" followed by the target's short name, e.g.
			// "->SpeedLimit"; returns null while no target is set.
			if (ReferenceValueRef.Value != null) return "->" + (ReferenceValueRef.Value as IReferrable).ShortName;
			return null;
		}

		#region Persistence initialization.... (don't modify!)

		/// <summary>
		/// Constructor for Object/Relational-Mapping.
		/// DO NOT USE! Parameterless constructor for object/relational persistence purpose only!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ReferenceValueSpecification()
		{
		}

		#endregion

		/// <summary>
		/// 	Constructor, never call this.Use instead
		/// 	<see cref="ElementFactory.CreateElement(IBaseElement, Type)">torneTec.DesktopLayoutManager.ElementFactory.CreateElement</see>!
		/// </summary>
		/// <param name="owner">The local parent element which contains this new element</param>
		public ReferenceValueSpecification(BaseElement owner)
			: base(owner)
		{
			Initialize(owner);
		}

		/// <summary>
		/// Copy constructor. Should never be called directly! For internal use only.
		/// </summary>
		/// <param name="source">The source element (will not be the element for which the constructor is called)</param>
		/// <param name="newOwner">The element which will be the parent of the new element</param>
		/// <param name="copyProtocol">All information about copied elements is stored here</param>
		protected ReferenceValueSpecification(ReferenceValueSpecification source, IBaseElement newOwner,
		                                      ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

        #region ReferenceValueRef
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> ReferenceValueRef
        {
            get
            {
                // The descriptor is built once on first access and cached; the getter and setter
                // delegates cast the owner back to this type to reach the private field.
                if (referenceValueRefDescriptor == null)
                {
                    ORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef>.Checks checks = new ORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef>.Checks();
                    // Both persistence and property access go through these delegates, so the
                    // field must only be changed via this descriptor to keep checks applied.
                    referenceValueRefDescriptor = new ORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef>("ReferenceValueRef", this, delegate(BaseElement owner)
                                           { return ((ReferenceValueSpecification)owner).referenceValueRef; },
                                           delegate(BaseElement owner, ObjectReference value)
                                           { ((ReferenceValueSpecification)owner).referenceValueRef = value; }, checks, true, true);
                }
                return referenceValueRefDescriptor;
            }
        }

		#endregion

		/// <summary>
		/// Copies go through the protected copy constructor, which relies on the base class to
		/// carry over state.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ReferenceValueSpecification(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Cleared after the base header is read and before the optional child, so a missing
			// REFERENCE-VALUE-REF always leaves the reference empty.
			this.ReferenceValueRef.Clear();

			// When the element is absent the reference stays cleared, so a reused instance keeps
			// no stale target from an earlier read.
			if (reader.IsStartElement("REFERENCE-VALUE-REF", reader.NamespaceURI))
			{
				string tempVar;
				string tempVar2;
				// The two out values carry extra reference data from the XML and are passed
				// unchanged to the descriptor together with the reference content.
				ReferenceValueRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tempVar, out tempVar2), tempVar,
				                 tempVar2);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A reference is written only when it exists and has a non-empty export path;
			// otherwise no REFERENCE-VALUE-REF element is emitted, and reading that back yields an
			// empty reference.
			if (referenceValueRef != null)
				if (!String.IsNullOrEmpty(referenceValueRef.ReferenceState.ExportInformation.Path))
					XmlReaderHelper.WriteObjectReference(writer, referenceValueRef, "REFERENCE-VALUE-REF");
		}
	}
}
