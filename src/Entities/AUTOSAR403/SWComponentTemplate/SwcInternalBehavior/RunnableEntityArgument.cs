/*
 * Holds one optional string, symbol, behind a descriptor that is built lazily and carries an
 * identifier-pattern check and a length check. Instances come from an owner, or from
 * CreateElementForCopy, which uses the protected copy constructor. Reading XML clears the symbol
 * before it looks for a SYMBOL element, and writing emits that element only for a non-empty
 * symbol.
 */
using System;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// M1 Metaclass:
	/// 
	/// RunnableEntityArgument owned by superclass ARObject
	/// </summary>
	[ContextIDAttribute(101, 700, 278)]
	[Persistent]
	public class RunnableEntityArgument 
		: ARObject, IRunnableEntityArgument
	{
		#region Constructors

		/// <summary>
		/// Constructor for the use by ORM.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RunnableEntityArgument()
			: base()
		{
		}



		public RunnableEntityArgument(BaseElement owner)
			:
			base(owner)
		{
		}

		#endregion

		#region Copy Constructor

		protected RunnableEntityArgument(
			RunnableEntityArgument source,
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
			:
			base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region Attributes

		[UncheckedGetterAttribute()]  
		public IPrimitiveDescriptor<string> Symbol
		{
			get
			{
				// The descriptor is built on first access and cached, so every later call returns
				// the same instance.
				if (this.symbolDescriptor == null)
				{
					var openChecks = new PrimitiveDescriptor<string>.Checks();
								// The whole identifier group is optional, so the empty string also
								// fits this pattern.
								openChecks.AddCheckSet((owner, value) => (ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?")));
					openChecks.AddCheckSet((owner, value) => (ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));

					var descriptor = new PrimitiveDescriptor<string>(
						"Symbol",
						this,
						owner => ((RunnableEntityArgument) owner).symbol,
						(owner, value) => ((RunnableEntityArgument) owner).symbol = value,
						openChecks,
						true,
						true);
					this.symbolDescriptor = descriptor;
				}
				return this.symbolDescriptor;
			}
		}
		private string symbol;
		private IPrimitiveDescriptor<string> symbolDescriptor;

		#endregion

		#region Cloning and Copying

		public override BaseElement CreateElementForCopy(
			IBaseElement newOwner,
			ICopyProtocol copyProtocol)
		{
			return new RunnableEntityArgument(
				this,
				newOwner,
				copyProtocol);
		}

		#endregion


		#region XML Persistence

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Clearing first means a reader with no SYMBOL element leaves the symbol null instead
			// of keeping an earlier value.
			Symbol.Set(null);

			if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
			{
				// An empty SYMBOL element with no attributes is skipped and the symbol stays null.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					Symbol.Set(reader.ReadElementContentAsString());
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// Null and empty symbols are both omitted, so an empty string is read back as null.
			if (!String.IsNullOrEmpty(this.symbol))
			{
				writer.WriteElementString("SYMBOL", this.symbol);
			}
		}


		#endregion
	}
}
