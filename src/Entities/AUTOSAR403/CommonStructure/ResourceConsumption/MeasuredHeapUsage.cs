/*
 * A model element, marked persistent for the ORM, that records measured heap usage as optional
 * unsigned 32-bit average, maximum and minimum memory consumption values plus an optional test
 * pattern string. Each value lives in a private field and is reached only through a descriptor
 * created on first access, whose getter and setter lambdas read and write that field. ReadFromXml
 * lets the base class consume its content first, then reads the four child elements in a fixed
 * order, clearing each value before looking for it. WriteToXml emits the same elements in the same
 * order, skipping values that are absent. Copies are produced by CreateElementForCopy through the
 * protected copy constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq.Expressions;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
	[ContextID(101, 700, 340)]
	[Telerik.OpenAccess.Persistent]
	public class MeasuredHeapUsage : HeapUsage, IMeasuredHeapUsage, IHeapUsage, IIdentifiable, IMultilanguageReferrable, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
	{
		#region Fields
		
		/// <summary>
		/// Backing values start as null and are changed only through the matching descriptor's
		/// setter lambda.
		/// </summary>
		private UInt32? averageMemoryConsumption;
		private IPrimitiveDescriptor<UInt32?> averageMemoryConsumptionDescriptor;
		private UInt32? maximumMemoryConsumption;
		private IPrimitiveDescriptor<UInt32?> maximumMemoryConsumptionDescriptor;
		private UInt32? minimumMemoryConsumption;
		private IPrimitiveDescriptor<UInt32?> minimumMemoryConsumptionDescriptor;
		private string testPattern;
		private IPrimitiveDescriptor<string> testPatternDescriptor;
		
		#endregion // Fields

		#region Constructors

		/// <summary>
		/// Parameterless constructor for the ORM only; the Obsolete attribute makes the compiler
		/// warn on any other use.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected MeasuredHeapUsage()
		{
			return;
		}

		/// <summary>
		/// Builds a default name from the owner and DefaultName with ElementNameHelper, then chains
		/// to the (name, owner) constructor.
		/// </summary>
		public MeasuredHeapUsage(BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), 
						owner)
		{
			return;
		}

		#endregion // Constructors

		#region Constructors (Helpers)
		
		/// <summary>
		/// Base text that ElementNameHelper uses when generating a default element name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				const string name = "MeasuredHeapUsage";
				return name;
			}
		}

		public MeasuredHeapUsage(string name, BaseElement owner) : 
				base(name, 
						owner)
		{
			return;
		}

		/// <summary>
		/// Copy constructor used by CreateElementForCopy; it passes source, new owner and copy
		/// protocol to the base constructor and adds no steps of its own.
		/// </summary>
		protected MeasuredHeapUsage(MeasuredHeapUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, 
						newOwner, 
						copyProtocol)
		{
			return;
		}
		
		#endregion // Constructors (Helpers)

		#region Properties

		/// <summary>Object of the Average Memory Consumption</summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<UInt32?> AverageMemoryConsumption
		{
			get
			{
				// The descriptor is built once and cached, so every later call returns the same
				// instance.
				if (averageMemoryConsumptionDescriptor == null)
				{
					PrimitiveDescriptor<UInt32?>.Checks checks = new PrimitiveDescriptor<UInt32?>.Checks();
					// The lambdas cast their owner argument to MeasuredHeapUsage, so this
					// descriptor only works with an instance of this class as owner.
					PrimitiveDescriptor<UInt32?> temp = new PrimitiveDescriptor<UInt32?>("AverageMemoryConsumption", this, (owner) => ((MeasuredHeapUsage) owner).averageMemoryConsumption, (owner, value) => ((MeasuredHeapUsage) owner).averageMemoryConsumption = value, checks, true, true);
					this.averageMemoryConsumptionDescriptor = temp;
				}
				
				return this.averageMemoryConsumptionDescriptor;
			}
		}

		/// <summary>Object of the Maximum Memory Consumption</summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<UInt32?> MaximumMemoryConsumption
		{
			get
			{
				if (maximumMemoryConsumptionDescriptor == null)
				{
					PrimitiveDescriptor<UInt32?>.Checks checks = new PrimitiveDescriptor<UInt32?>.Checks();
					PrimitiveDescriptor<UInt32?> temp = new PrimitiveDescriptor<UInt32?>("MaximumMemoryConsumption", this, (owner) => ((MeasuredHeapUsage) owner).maximumMemoryConsumption, (owner, value) => ((MeasuredHeapUsage) owner).maximumMemoryConsumption = value, checks, true, true);
					this.maximumMemoryConsumptionDescriptor = temp;
				}
				
				return this.maximumMemoryConsumptionDescriptor;
			}
		}

		/// <summary>Object of the Minimum Memory Consumption</summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<UInt32?> MinimumMemoryConsumption
		{
			get
			{
				if (minimumMemoryConsumptionDescriptor == null)
				{
					PrimitiveDescriptor<UInt32?>.Checks checks = new PrimitiveDescriptor<UInt32?>.Checks();
					// Unlike the average and maximum descriptors, this one passes false as the
					// last constructor argument.
					PrimitiveDescriptor<UInt32?> temp = new PrimitiveDescriptor<UInt32?>("MinimumMemoryConsumption", this, (owner) => ((MeasuredHeapUsage) owner).minimumMemoryConsumption, (owner, value) => ((MeasuredHeapUsage) owner).minimumMemoryConsumption = value, checks, true, false);
					this.minimumMemoryConsumptionDescriptor = temp;
				}
				
				return this.minimumMemoryConsumptionDescriptor;
			}
		}

		/// <summary>Object of the Test Pattern</summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> TestPattern
		{
			get
			{
				if (testPatternDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// Adds a check that runs IsStringShorterThanSpecificLimit against a limit of
					// 256 whenever the helper is applied to a value.
					checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>) ((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));
					PrimitiveDescriptor<string> temp = new PrimitiveDescriptor<string>("TestPattern", this, (owner) => ((MeasuredHeapUsage) owner).testPattern, (owner, value) => ((MeasuredHeapUsage) owner).testPattern = value, checks, true, false);
					this.testPatternDescriptor = temp;
				}
				
				return this.testPatternDescriptor;
			}
		}
		
		#endregion // Properties

		#region Methods ( Helpers)

		/// <summary>
		/// Creates the copy through the protected copy constructor, passing the new owner and copy
		/// protocol along unchanged.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			MeasuredHeapUsage result = new MeasuredHeapUsage(this, newOwner, copyProtocol);
			return result;
		}

		#endregion // Methods ( Helpers)

		#region IXmlReadable Interface

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) // InterfaceMethod
		{
			base.ReadFromXml(reader, header);

			// Clearing first means an absent element leaves the value null instead of keeping one
			// from earlier content.
			this.AverageMemoryConsumption.Set(null);
			// Only the reader's current element is tested, so the four elements are recognized
			// only in this order; one out of order is not read here.
			if (reader.IsStartElement("AVERAGE-MEMORY-CONSUMPTION", reader.NamespaceURI))
			{
				// An empty element with no attributes, such as a bare self-closing tag, is skipped
				// and the value stays null.
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// The element content is parsed by XmlReaderHelper.ReadCustomUInt and stored
					// through the descriptor's setter.
					this.AverageMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
			}

			this.MaximumMemoryConsumption.Set(null);
			if (reader.IsStartElement("MAXIMUM-MEMORY-CONSUMPTION", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					this.MaximumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
			}

			this.MinimumMemoryConsumption.Set(null);
			if (reader.IsStartElement("MINIMUM-MEMORY-CONSUMPTION", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					this.MinimumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
			}

			// Same pattern as the numeric values: cleared first, then read as text if the element
			// is present.
			this.TestPattern.Set(null);
			if (reader.IsStartElement("TEST-PATTERN", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// ReadElementContentAsString returns the text content and advances the reader
					// past the end tag, ready for whatever follows.
					this.TestPattern.Set(reader.ReadElementContentAsString());
				}
			}
		}

		public override void WriteToXml(XmlWriter writer) // InterfaceMethod
		{
			// Base content is written first, matching ReadFromXml, which lets the base read before
			// these elements.
			base.WriteToXml(writer);

			// Elements are written only for values that are present, in the same order ReadFromXml
			// expects them.
			if (this.AverageMemoryConsumption.Get().HasValue == true)
			{
				// Formatting with the invariant culture keeps the written number independent of
				// the current culture.
				writer.WriteElementString("AVERAGE-MEMORY-CONSUMPTION", this.AverageMemoryConsumption.Get().Value.ToString(NumberFormatInfo.InvariantInfo));
			}
			if (this.MaximumMemoryConsumption.Get().HasValue == true)
			{
				writer.WriteElementString("MAXIMUM-MEMORY-CONSUMPTION", this.MaximumMemoryConsumption.Get().Value.ToString(NumberFormatInfo.InvariantInfo));
			}
			if (this.MinimumMemoryConsumption.Get().HasValue == true)
			{
				writer.WriteElementString("MINIMUM-MEMORY-CONSUMPTION", this.MinimumMemoryConsumption.Get().Value.ToString(NumberFormatInfo.InvariantInfo));
			}
			// Both null and an empty string are skipped, so an empty test pattern is not written
			// and reads back as null.
			if (string.IsNullOrEmpty(this.TestPattern.Get()) == false)
			{
				writer.WriteElementString("TEST-PATTERN", this.TestPattern.Get());
			}
		}
		
		#endregion // IXmlReadable Interface
	}
}
