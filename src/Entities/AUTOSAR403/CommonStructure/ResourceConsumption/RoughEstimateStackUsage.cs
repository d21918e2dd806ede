/*
 * Adds an optional stack memory consumption in bytes to the StackUsage base. The value sits in a
 * private nullable field and is exposed through a descriptor that is built on first use and
 * reaches the field through lambdas. ReadFromXml lets the base parse first, then clears the value
 * and reads an optional MEMORY-CONSUMPTION element. WriteToXml writes that element after the base
 * output, and only when a value is set. CreateElementForCopy passes copying to the protected copy
 * constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    [ContextID(101, 700, 346)]
    [Telerik.OpenAccess.Persistent]
    public class RoughEstimateStackUsage : StackUsage, IRoughEstimateStackUsage
    {
        #region Private fields

        /// <summary>
        /// Null means no consumption was read or set. In that case WriteToXml leaves out
        /// MEMORY-CONSUMPTION entirely.
        /// </summary>
        private uint? memoryConsumption;

        private IPrimitiveDescriptor<uint?> memoryConsumptionDescriptor;

        #endregion

        #region Constructors

        [Obsolete("Only ORM purposes")]
        protected RoughEstimateStackUsage()
            : base()
        {
        }

        /// <summary>
        /// The name comes from ElementNameHelper.CreateNewDefaultName, using the owner and the
        /// "RoughEstimateStackUsage" default.
        /// </summary>
        public RoughEstimateStackUsage(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "RoughEstimateStackUsage";
            }
        }

        public RoughEstimateStackUsage(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected RoughEstimateStackUsage(RoughEstimateStackUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

       #region IRoughEstimateStackUsage Members

        /// <summary>
        ///            (Optional) Stack memory consumption in bytes.
        ///        
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> MemoryConsumption
        {
            get
            {
                // The descriptor is built once and reused. Its getter and setter lambdas cast the
                // owner back to this class so they can reach the private field.
                if (this.memoryConsumptionDescriptor == null)
                {
                    this.memoryConsumptionDescriptor = new PrimitiveDescriptor<uint?>("MemoryConsumption", this, owner => ((RoughEstimateStackUsage)owner).memoryConsumption, (owner, value) => ((RoughEstimateStackUsage)owner).memoryConsumption = value, new PrimitiveDescriptor<uint?>.Checks(), true, true);
                }

                return this.memoryConsumptionDescriptor;
            }
        }

        #endregion

        #region Instance methods

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoughEstimateStackUsage(this, newOwner, copyProtocol);
        }
        
        /// <inheritdoc/>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Resetting before the check keeps a reused object from holding an earlier value when
            // this read has no MEMORY-CONSUMPTION element.
            MemoryConsumption.Set(null);
            
            if (reader.IsStartElement("MEMORY-CONSUMPTION", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <MEMORY-CONSUMPTION/>, is skipped
                // and the value stays null. Any other form is parsed by ReadCustomUInt.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.MemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (this.memoryConsumption.HasValue)
            {
                // The invariant format fixes the digits regardless of the current culture. For
                // example, 2048 is written as <MEMORY-CONSUMPTION>2048</MEMORY-CONSUMPTION>.
                writer.WriteElementString("MEMORY-CONSUMPTION", this.memoryConsumption.Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        #endregion
    }
}
