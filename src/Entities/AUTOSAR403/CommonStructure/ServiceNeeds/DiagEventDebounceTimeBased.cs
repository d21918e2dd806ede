/*
 * Stores two optional numeric thresholds, one for failed and one for passed, for a time-based
 * diagnostic event debounce algorithm. Each threshold is exposed through a descriptor that is
 * created on first use and reads or writes the private field through delegates. XML reading and
 * writing first let the base class handle its own content, then handle TIME-FAILED-THRESHOLD
 * followed by TIME-PASSED-THRESHOLD, and the reader expects the elements in that order.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
	[Persistent]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 255)]
	public class DiagEventDebounceTimeBased : DiagEventDebounceAlgorithm, IDiagEventDebounceTimeBased
	{
		#region Fields

		/// <summary>
		/// Backing storage for the descriptors below, which reach these fields only through their
		/// getter and setter delegates.
		/// </summary>
		private ORDouble timeFailedThreshold;
		private IPrimitiveDescriptor<double?> timeFailedThresholdDescriptor;
		private ORDouble timePassedThreshold;
		private IPrimitiveDescriptor<double?> timePassedThresholdDescriptor;
		#endregion

		#region Constructors

		/// <summary>
		/// Exists only so the ORM can create instances; code should use the public constructors.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected DiagEventDebounceTimeBased()
		{
		}

		/// <summary>
		/// Builds a default name from the owner and the DefaultName text, then chains to the named
		/// constructor.
		/// </summary>
		public DiagEventDebounceTimeBased(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				string name = "DiagEventDebounceTimeBased";
				return name;
			}
		}

		public DiagEventDebounceTimeBased(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Used by CreateElementForCopy and passes the source and copy protocol to the base class.
		/// </summary>
		protected DiagEventDebounceTimeBased(DiagEventDebounceTimeBased source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region PrimitiveDescriptors

		[UncheckedGetter]
		public IPrimitiveDescriptor<double?> TimeFailedThreshold
		{
			get
			{
				// The descriptor is built once and cached in the field, so every later call
				// returns the same instance.
				if (timeFailedThresholdDescriptor == null)
				{
					PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
					// The delegates cast the owner back to this type so the descriptor can get and
					// set the private field.
					PrimitiveDescriptor<double?> descr = new PrimitiveDescriptor<double?>(
						"TimeFailedThreshold",
						this,
						delegate(BaseElement owner) { return (double?)((DiagEventDebounceTimeBased)owner).timeFailedThreshold; },
					delegate(BaseElement owner, double? value) { ((DiagEventDebounceTimeBased)owner).timeFailedThreshold = (ORDouble)value; }, checks, true, true);
					timeFailedThresholdDescriptor = descr;
				}
				return timeFailedThresholdDescriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<double?> TimePassedThreshold
		{
			get
			{
				if (timePassedThresholdDescriptor == null)
				{
					PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
					PrimitiveDescriptor<double?> descr = new PrimitiveDescriptor<double?>(
						"TimePassedThreshold",
						this,
						delegate(BaseElement owner) { return (double?)((DiagEventDebounceTimeBased)owner).timePassedThreshold; },
					delegate(BaseElement owner, double? value) { ((DiagEventDebounceTimeBased)owner).timePassedThreshold = (ORDouble)value; }, checks, true, true);
					timePassedThresholdDescriptor = descr;
				}
				return timePassedThresholdDescriptor;
			}
		}
		#endregion

		#region BaseElement Members

		/// <summary>
		/// Copying goes through the protected copy constructor so the base class can apply the copy
		/// protocol.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DiagEventDebounceTimeBased(this, newOwner, copyProtocol);
		}
		#endregion

		#region IXmlPackableRead Members

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			#region "TIME-FAILED-THRESHOLD" double? 0..1
			// Resetting to null first means a missing element leaves the threshold unset instead
			// of keeping an earlier value.
			TimeFailedThreshold.Set(null);
			if (reader.IsStartElement("TIME-FAILED-THRESHOLD", reader.NamespaceURI))
			{
				// A bare empty element such as <TIME-FAILED-THRESHOLD/> is skipped and the value
				// stays null.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					TimeFailedThreshold.Set(XmlReaderHelper.ReadCustomDouble(reader));
				}
			}
			#endregion

			#region "TIME-PASSED-THRESHOLD" double? 0..1
			TimePassedThreshold.Set(null);
			// IsStartElement only checks the current node, so this element is found only when it
			// follows TIME-FAILED-THRESHOLD.
			if (reader.IsStartElement("TIME-PASSED-THRESHOLD", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					TimePassedThreshold.Set(XmlReaderHelper.ReadCustomDouble(reader));
				}
			}
			#endregion
		}
		#endregion

		#region IXmlPackableWrite Members

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			#region "TIME-FAILED-THRESHOLD" double? 0..1
			// The element is written only when the field differs from the converted null, which
			// mirrors the optional 0..1 read.
			if (timeFailedThreshold != (ORDouble)default(double?))
			{
				// Invariant formatting writes 0.5 as "0.5" on every culture, which
				// ReadCustomDouble reads back.
				writer.WriteElementString("TIME-FAILED-THRESHOLD", TimeFailedThreshold.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			#endregion

			#region "TIME-PASSED-THRESHOLD" double? 0..1
			// Written after the failed threshold to match the order the reader expects.
			if (timePassedThreshold != (ORDouble)default(double?))
			{
				writer.WriteElementString("TIME-PASSED-THRESHOLD", TimePassedThreshold.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			#endregion
		}
		#endregion
	}
}
