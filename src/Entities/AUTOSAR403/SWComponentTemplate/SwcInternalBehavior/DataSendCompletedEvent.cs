using System;
using System.IO;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// Event raised when data sent through the variable access named by EventSourceRef has
	/// completed; stored by the ORM.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextID(101, 700, 305)]
	public class DataSendCompletedEvent : RTEEvent, IDataSendCompletedEvent
	{
		private ObjectReference eventSourceRef;

		/// <summary>
		/// Parameterless constructor for the ORM when it loads a stored instance; model code uses
		/// the constructors taking an owner.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DataSendCompletedEvent()
		: base()
		{
		}

		/// <summary>
		/// Generates a unique default name from DefaultName among the owner's elements.
		/// </summary>
		public DataSendCompletedEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{ }

		private static string DefaultName
		{
			get
			{
				string defaultNamebbfa422bf6414d24bdea233e750bbe6c = "DataSendCompletedEvent";

				return defaultNamebbfa422bf6414d24bdea233e750bbe6c;
			}
		}

		public DataSendCompletedEvent(string name, BaseElement owner)
			: base(name, owner)
		{ }

		/// <summary>
		/// Copy constructor used by CreateElementForCopy; copying of inherited content is left to
		/// the base class.
		/// </summary>
		protected DataSendCompletedEvent(DataSendCompletedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{ }

		[UncheckedGetter()]
		public IORPropertyDescriptor<IVariableAccess> EventSourceRef
		{
			[UncheckedGetter()]
			get
			{
				// The descriptor is created on first access and cached; the getter and setter
				// lambdas go through the owner argument, so the same descriptor always reads and
				// writes this element's eventSourceRef field.
				if (this.eventSourceRefDescriptor == null)
				{
					ORPropertyDescriptor<IVariableAccess>.Checks checks = new ORPropertyDescriptor<IVariableAccess>.Checks();
					// The field holds an ObjectReference, not the target element directly; the
					// descriptor handles resolving it to an IVariableAccess.
					ORPropertyDescriptor<IVariableAccess> propertyDescriptor = new ORPropertyDescriptor<IVariableAccess>("EventSourceRef", (BaseElement)this, (owner) => ((DataSendCompletedEvent)owner).eventSourceRef, (owner, newValue) => ((DataSendCompletedEvent)owner).eventSourceRef = newValue, checks, true, true);


					this.eventSourceRefDescriptor = propertyDescriptor;
				}
				return this.eventSourceRefDescriptor;
			}
		}
		private IORPropertyDescriptor<IVariableAccess> eventSourceRefDescriptor;

		#region ICloneableEntity Members

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.CreateElementForCopy"/> method.
		/// </summary>
		/// <param name="newOwner">See <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement"/>.</param>
		/// <param name="copyProtocol">See <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol"/>.</param>
		/// <returns>Returns the copy of this instance.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Each derived type overrides this so that a copy keeps its concrete type.
			return new DataSendCompletedEvent(this, newOwner, copyProtocol);
		}

		#endregion

		#region IReadWriteXml Members

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.ReadFromXml"/> method. Please see the documentation the .NET XmlReader also.
		/// Deserialize additional attributes and elements of Entity in XML.
		/// </summary>
		/// <param name="reader">The data source.</param>
		/// <param name="header">The identifiable header provides access to attributes of the XML element representing this instance.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads the shared RTEEvent content first, so the reader is positioned
			// at this type's own child elements when the check below runs.
			base.ReadFromXml(reader, header);
			// The reference is cleared before reading, so a missing EVENT-SOURCE-REF element
			// leaves it empty rather than keeping a value from before the read.
			this.EventSourceRef.Clear();
			// The element is optional: if the current element is not EVENT-SOURCE-REF, nothing is
			// consumed and the reference stays cleared.
			if (reader.IsStartElement("EVENT-SOURCE-REF", reader.NamespaceURI))
			{
				string strRef;
				string strType;
				// The path text and the DEST type go into the descriptor together with the
				// resolved target, so a reference whose target is not yet loaded still keeps its
				// path.
				this.EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out strRef, out strType), strRef, strType);
			}
		}

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.WriteToXml"/> method. Please see the documentation the .NET XmlWriter also.
		/// Serialize additional attributes and elements of Entity in XML.
		/// </summary>
		/// <param name="writer">The data destination.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// With no reference set, no EVENT-SOURCE-REF element is written at all.
			if (this.eventSourceRef != null)
			{
				// A reference without an export path is skipped, because an empty path cannot be
				// written as an element that reads back; the reference is then lost on export.
				if (!String.IsNullOrEmpty(this.eventSourceRef.ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.eventSourceRef, "EVENT-SOURCE-REF");
				}
			}
		}

		#endregion
	}


	/// <summary>
	/// Same as DataSendCompletedEvent, but raised when a write through the referenced variable
	/// access has completed. Its reading and writing logic matches that class, so a change to one
	/// should be made in both.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextID(101, 700, 306)]
	public class DataWriteCompletedEvent : RTEEvent, IDataWriteCompletedEvent
	{
		private ObjectReference eventSourceRef;

		[Obsolete("Only ORM purposes")]
		protected DataWriteCompletedEvent()
		: base()
		{
		}

		public DataWriteCompletedEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{ }

		private static string DefaultName
		{
			get
			{
				string defaultName32970120bc2b451b96a3d822b6bd7766 = "DataWriteCompletedEvent";

				return defaultName32970120bc2b451b96a3d822b6bd7766;
			}
		}

		public DataWriteCompletedEvent(string name, BaseElement owner)
			: base(name, owner)
		{ }

		protected DataWriteCompletedEvent(DataWriteCompletedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{ }

		[UncheckedGetter()]
		public IORPropertyDescriptor<IVariableAccess> EventSourceRef
		{
			[UncheckedGetter()]
			get
			{
				if (this.eventSourceRefDescriptor == null)
				{
					ORPropertyDescriptor<IVariableAccess>.Checks checks = new ORPropertyDescriptor<IVariableAccess>.Checks();
					ORPropertyDescriptor<IVariableAccess> propertyDescriptor = new ORPropertyDescriptor<IVariableAccess>("EventSourceRef", (BaseElement)this, (owner) => ((DataWriteCompletedEvent)owner).eventSourceRef, (owner, newValue) => ((DataWriteCompletedEvent)owner).eventSourceRef = newValue, checks, true, true);


					this.eventSourceRefDescriptor = propertyDescriptor;
				}
				return this.eventSourceRefDescriptor;
			}
		}
		private IORPropertyDescriptor<IVariableAccess> eventSourceRefDescriptor;

		#region ICloneableEntity Members

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.CreateElementForCopy"/> method.
		/// </summary>
		/// <param name="newOwner">See <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement"/>.</param>
		/// <param name="copyProtocol">See <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol"/>.</param>
		/// <returns>Returns the copy of this instance.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DataWriteCompletedEvent(this, newOwner, copyProtocol);
		}

		#endregion

		#region IReadWriteXml Members

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.ReadFromXml"/> method. Please see the documentation the .NET XmlReader also.
		/// Deserialize additional attributes and elements of Entity in XML.
		/// </summary>
		/// <param name="reader">The data source.</param>
		/// <param name="header">The identifiable header provides access to attributes of the XML element representing this instance.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base content is read first so the reader is positioned at EVENT-SOURCE-REF.
			base.ReadFromXml(reader, header);
			// Cleared first so an absent element leaves no earlier reference behind.
			this.EventSourceRef.Clear();
			if (reader.IsStartElement("EVENT-SOURCE-REF", reader.NamespaceURI))
			{
				string strRef;
				string strType;
				this.EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out strRef, out strType), strRef, strType);
			}
		}

		/// <summary>
		/// Implements the <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.WriteToXml"/> method. Please see the documentation the .NET XmlWriter also.
		/// Serialize additional attributes and elements of Entity in XML.
		/// </summary>
		/// <param name="writer">The data destination.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			if (this.eventSourceRef != null)
			{
				// References without an export path are not written and are lost on export.
				if (!String.IsNullOrEmpty(this.eventSourceRef.ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.eventSourceRef, "EVENT-SOURCE-REF");
				}
			}
		}

		#endregion
	}
}
