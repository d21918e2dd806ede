/*
 * Models a rough estimate of heap usage that holds one optional unsigned memory-consumption value.
 * The value is stored in a private nullable field and reached through a lazily built descriptor,
 * whose getter and setter delegates read and write that field on the owning element. XML reading
 * and writing first hand the shared content to the base class, then handle a single
 * MEMORY-CONSUMPTION element.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	[ContextID(101, 700, 342)]
	[Persistent]
	public class RoughEstimateHeapUsage : HeapUsage, IRoughEstimateHeapUsage
	{
		private uint? memoryConsumption;
		private IPrimitiveDescriptor<uint?> memoryConsumptionDescriptor;

		[Obsolete("Only ORM purposes")]
		protected RoughEstimateHeapUsage()
		{
		}

		/// <summary>
		/// The name is generated from the owner and the default name, then passed to the named
		/// constructor.
		/// </summary>
		public RoughEstimateHeapUsage(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				string name = "RoughEstimateHeapUsage";
				return name;
			}
		}

		public RoughEstimateHeapUsage(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		protected RoughEstimateHeapUsage(RoughEstimateHeapUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<uint?> MemoryConsumption
		{
			get
			{
				// The descriptor is built on first access and cached, so every later call returns
				// the same instance.
				if (memoryConsumptionDescriptor == null)
				{
					PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
					var primitiveDescriptor1 = new PrimitiveDescriptor<uint?>("MemoryConsumption", this, delegate(BaseElement owner)
					{
						var retVal = ((RoughEstimateHeapUsage)owner).memoryConsumption;
						return retVal;
					}, delegate(BaseElement owner, uint? value)
					{
						((RoughEstimateHeapUsage)owner).memoryConsumption = value;
					}, checks);
					memoryConsumptionDescriptor = primitiveDescriptor1;
				}
				return memoryConsumptionDescriptor;
			}
		}

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RoughEstimateHeapUsage(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing first means that when the element is absent, no value from an earlier read
			// is left behind.
			MemoryConsumption.Set((uint?)null);
			if (reader.IsStartElement("MEMORY-CONSUMPTION", reader.NamespaceURI))
			{
				// An empty element with no attributes is skipped and the value stays null.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					MemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// A null value writes no element at all, so the read path sees it as absent.
			if (memoryConsumption.HasValue)
			{
				writer.WriteElementString("MEMORY-CONSUMPTION", memoryConsumption.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
		}
	}
}
