using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using GenStructGenTemplClass = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
	/// <summary>
	/// Implementation of class <c>CompuRationalCoeffs</c> which represents the <c>AR-TOP::AsamHdo::ComputationMethod::CompuRationalCoeffs</c> entity.
	/// </summary>
	[ContextIDAttribute(101, 700, 363)]
	[Persistent]
	public class CompuRationalCoeffs : GenStructGenTemplClass.ARObject, ICompuRationalCoeffs
	{
		/// <summary>
		/// CompuRationalCoeffs class constructor.
		/// It is for ORM purposes and should not be used in code.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected CompuRationalCoeffs()
		{
		}

		/// <summary>
		/// CompuRationalCoeffs class constructor which creates a new CompuRationalCoeffs entity for the given owner.
		/// </summary>
		public CompuRationalCoeffs(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// CompuRationalCoeffs class constructor which creates a new CompuRationalCoeffs cloned entity for the given owner.
		/// </summary>
		protected CompuRationalCoeffs(CompuRationalCoeffs source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		private CompuNominatorDenominator compuNumerator;
		private ICreateablePropertyDescriptor<ICompuNominatorDenominator> compuNumeratorDescriptor;

		/// <summary>
		/// Provides access to an entity property. The given <c>ICreateablePropertyDescriptor</c> object allows accessing the value of the property and to perform enabled actions on it.
		/// </summary>
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<ICompuNominatorDenominator> CompuNumerator
		{
			get
			{
				// The descriptor is created lazily, once per instance. Its getter and setter
				// lambdas cast the owner to this class, so they act on the backing field of
				// whatever owner they are given.
				if (compuNumeratorDescriptor == null)
				{
					compuNumeratorDescriptor = new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>("CompuNumerator",
						this,
						(BaseElement owner) => ((CompuRationalCoeffs)owner).compuNumerator,
						(BaseElement owner, CompuNominatorDenominator value) => { ((CompuRationalCoeffs)owner).compuNumerator = value; },
						(BaseElement owner) => new CompuNominatorDenominator(owner),
						new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>.Checks(),
						true, true);
				}
				return compuNumeratorDescriptor;
			}
		}

		private CompuNominatorDenominator compuDenominator;
		private ICreateablePropertyDescriptor<ICompuNominatorDenominator> compuDenominatorDescriptor;

		/// <summary>
		/// Provides access to an entity property. The given <c>ICreateablePropertyDescriptor</c> object allows accessing the value of the property and to perform enabled actions on it.
		/// </summary>
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<ICompuNominatorDenominator> CompuDenominator
		{
			get
			{
				// Same lazy setup as the numerator. The factory creates the child with this entity
				// as its owner.
				if (compuDenominatorDescriptor == null)
				{
					compuDenominatorDescriptor = new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>("CompuDenominator",
						this,
						(BaseElement owner) => ((CompuRationalCoeffs)owner).compuDenominator,
						(BaseElement owner, CompuNominatorDenominator value) => { ((CompuRationalCoeffs)owner).compuDenominator = value; },
						(BaseElement owner) => new CompuNominatorDenominator(owner),
						new CreateablePropertyDescriptor<ICompuNominatorDenominator, CompuNominatorDenominator>.Checks(),
						true, true);
				}
				return compuDenominatorDescriptor;
			}
		}
		#region Copy and clone methods

		/// <summary>
		/// Creates a CompuRationalCoeffs entity as a cloned element of the source CompuRationalCoeffs entity.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// The copy goes through the protected cloning constructor, so the base class controls
			// how the properties are copied into the new owner.
			return new CompuRationalCoeffs(this, newOwner, copyProtocol);
		}
		#endregion Copy and clone methods

		#region Xml methods

		/// <summary>
		/// Reads the data of a CompuRationalCoeffs entity from XML.
		/// </summary>
		/// <param name="reader">The XmlReader object to read the data from.</param>
		/// <param name="header">The IdentifiableHeader object the current entity was contained by in the XML file.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Reads are order-dependent: the numerator element must come before the denominator
			// element, because each check only looks at the reader's current element. A
			// denominator placed first would leave the numerator cleared.
			if (reader.IsStartElement("COMPU-NUMERATOR", reader.NamespaceURI))
			{
				// An existing numerator object is reused and read into, not replaced. A new one is
				// created through the descriptor only when none is set.
				var p = CompuNumerator.Value as GenStructGenTemplClass.ARObject;
				if (p == null)
				{
					p = CompuNumerator.SetNew() as GenStructGenTemplClass.ARObject;
				}
				p.ReadFromXml(reader);
				// The child reads its own content. This call then moves the reader past the
				// COMPU-NUMERATOR element so the denominator check sees the next sibling.
				reader.SkipOutToNext();
			}
			else if (CompuNumerator.Value != null)
			{
				// An absent element clears any value that already exists, so after reading, the
				// property matches the XML. Stale coefficients from an earlier state are not kept.
				CompuNumerator.Clear();
			}

			if (reader.IsStartElement("COMPU-DENOMINATOR", reader.NamespaceURI))
			{
				// The denominator uses the same rule as the numerator: reuse it if present,
				// otherwise create it through the descriptor's factory.
				var p = CompuDenominator.Value as GenStructGenTemplClass.ARObject;
				if (p == null)
				{
					p = CompuDenominator.SetNew() as GenStructGenTemplClass.ARObject;
				}
				p.ReadFromXml(reader);
				reader.SkipOutToNext();
			}
			else if (CompuDenominator.Value != null)
			{
				// The denominator is cleared whenever no COMPU-DENOMINATOR element follows,
				// mirroring the numerator handling.
				CompuDenominator.Clear();
			}
		}

		/// <summary>
		/// Writes the data of a CompuRationalCoeffs entity to XML.
		/// </summary>
		/// <param name="writer">The XmlWriter object to write the data to.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// This writes the backing field directly rather than going through the descriptor. A
			// null coefficient set produces no element, which the reader then treats as "clear".
			if (compuNumerator != null)
			{
				writer.WriteStartElement("COMPU-NUMERATOR");
				compuNumerator.WriteToXml(writer);
				writer.WriteEndElement(); //"COMPU-NUMERATOR"
			}

			// The element order written here, numerator then denominator, is the order ReadFromXml
			// expects.
			if (compuDenominator != null)
			{
				writer.WriteStartElement("COMPU-DENOMINATOR");
				compuDenominator.WriteToXml(writer);
				writer.WriteEndElement(); //"COMPU-DENOMINATOR"
			}
		}
		#endregion Xml methods
	}
}
