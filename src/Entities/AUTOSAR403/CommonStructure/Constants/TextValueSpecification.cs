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
	/// Defines a ValueSpecification by providing a literal which is a string.
	/// </summary>
    [Persistent]
	[ContextIDAttribute(101, 700, 154)]
	public class TextValueSpecification : ValueSpecification, ITextValueSpecification
	{
		#region  Private fields...

		private string value;
		private IPrimitiveDescriptor<string> valueDescriptor;

		#endregion

		private void Initialize(BaseElement owner)
		{
		    // Every new instance created through the owner constructor gets this fixed short
		    // label.
		    ShortLabel.Set("TextValue");
		}

		public override String ReadableString()
		{
			// Returns the raw text literal, or null when no value is set.
			if (this.Value != null) return Value.Value;
			return null;
		}

		#region Persistence initialization.... (don't modify!)

		/// <summary>
		/// Constructor for Object/Relational-Mapping.
		/// DO NOT USE! Parameterless constructor for object/relational persistence purpose only!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected TextValueSpecification()
		{
		}

		#endregion

		/// <summary>
		/// 	Constructor, never call this.Use instead
		/// 	<see cref="ElementFactory.CreateElement(IBaseElement, Type)">torneTec.DesktopLayoutManager.ElementFactory.CreateElement</see>!
		/// </summary>
		/// <param name="owner">The local parent element which contains this new element</param>
		public TextValueSpecification(BaseElement owner)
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
		protected TextValueSpecification(TextValueSpecification source, IBaseElement newOwner,
		                                 ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#region Value
		[UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<string> Value
		{
			get
			{
				// The descriptor is created lazily and cached, with its delegates reading and
				// writing the private value field.
				if (valueDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

					// Text literals are limited by the 256-character check; longer values fail
					// this check set.
					checks.AddCheckSet((BaseElement owner, String value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));

					valueDescriptor = new PrimitiveDescriptor<string>("Value", this, delegate(BaseElement owner)
					                                  { return ((TextValueSpecification) owner).value; },
					                                  delegate(BaseElement owner, string value)
					                                  { ((TextValueSpecification) owner).value = value; }, checks, true, true);
				}
				return valueDescriptor;
			}
		}

		#endregion

		/// <summary>
		/// Copies are produced by the protected copy constructor, which leaves copying to the base
		/// class.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new TextValueSpecification(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Reset before reading so an absent VALUE element leaves the value null.
			Value.Set(null);
			if (reader.IsStartElement("VALUE", reader.NamespaceURI))
			{
				// An empty self-closing VALUE without attributes is skipped, so the value stays
				// null rather than becoming an empty string.
				if (!reader.IsEmptyElement || reader.HasAttributes)
					Value.Set(reader.ReadElementContentAsString());
				else
					XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Null and empty text are both omitted on write, so reading back gives null in either
			// case.
			if (!string.IsNullOrEmpty(value))
				writer.WriteElementString("VALUE", value);
		}
	}
}
