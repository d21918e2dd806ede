/*
 * Models an element that holds three optional unsigned identifiers and moves them between memory
 * and XML. Each identifier is reached through a descriptor that is created on first use and reads
 * and writes its backing field through delegates. ReadFromXml and WriteToXml let the base class
 * handle its content first. They then process the three child elements in one fixed order, and
 * absent values are left null or skipped. Copies go through a protected constructor that forwards
 * the source, the new owner and the copy protocol to the base.
 */
using System;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using System.Globalization;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


    [ContextIDAttribute(101, 700, 264)]
    public partial class ObdMonitorServiceNeeds : DiagnosticCapabilityElement, IObdMonitorServiceNeeds
    {

        #region ORM Constructor

        /// <summary>
        /// Default constructor necessary for ORM
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ObdMonitorServiceNeeds()
        {
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds a default name from the owner and the DefaultName text, then chains to the named
        /// constructor.
        /// </summary>
        public ObdMonitorServiceNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }
        private static string DefaultName
        {
            get { return "ObdMonitorServiceNeeds"; }
        }

        public ObdMonitorServiceNeeds(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; it forwards to the base copy constructor and sets none of
        /// the three identifiers itself.
        /// </summary>
        protected ObdMonitorServiceNeeds(ObdMonitorServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        #endregion


        #region Descriptors
        /// <summary>
        /// The descriptor is built once and then reused. Its getter and setter delegates cast the
        /// owner back to this type and use onBoardMonitorId directly, so a value set through the
        /// descriptor is the value WriteToXml sees.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> OnBoardMonitorId { get { if (onBoardMonitorIdDescriptor == null) { var checks = new PrimitiveDescriptor<uint?>.Checks(); onBoardMonitorIdDescriptor = new PrimitiveDescriptor<uint?>("OnBoardMonitorId", this, owner => ((ObdMonitorServiceNeeds)owner).onBoardMonitorId, (owner, value) => ((ObdMonitorServiceNeeds)owner).onBoardMonitorId = value, checks, true, true); } return onBoardMonitorIdDescriptor; } }
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> TestId { get { if (testIdDescriptor == null) { var checks = new PrimitiveDescriptor<uint?>.Checks(); testIdDescriptor = new PrimitiveDescriptor<uint?>("TestId", this, owner => ((ObdMonitorServiceNeeds)owner).testId, (owner, value) => ((ObdMonitorServiceNeeds)owner).testId = value, checks, true, true); } return testIdDescriptor; } }
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> UnitAndScalingId { get { if (unitAndScalingIdDescriptor == null) { var checks = new PrimitiveDescriptor<uint?>.Checks(); unitAndScalingIdDescriptor = new PrimitiveDescriptor<uint?>("UnitAndScalingId", this, owner => ((ObdMonitorServiceNeeds)owner).unitAndScalingId, (owner, value) => ((ObdMonitorServiceNeeds)owner).unitAndScalingId = value, checks, true, true); } return unitAndScalingIdDescriptor; } }
        #endregion

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdMonitorServiceNeeds(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clearing first means that when the element is missing from the input, the value ends
            // up null instead of keeping an earlier one.
            OnBoardMonitorId.Set(null);
            if (reader.IsStartElement("ON-BOARD-MONITOR-ID", reader.NamespaceURI))
            {
                // An empty tag without attributes carries no number, so it is skipped and the
                // value stays null. For example, <ON-BOARD-MONITOR-ID/> gives null, while
                // <ON-BOARD-MONITOR-ID>5</ON-BOARD-MONITOR-ID> gives 5.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    OnBoardMonitorId.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Each element is only matched at the reader's current position, in this fixed order.
            // If ON-BOARD-MONITOR-ID came after TEST-ID, it would not be read.
            TestId.Set(null);
            if (reader.IsStartElement("TEST-ID", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    TestId.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Follows the same clear-then-read pattern as the two identifiers above, and is
            // checked last.
            UnitAndScalingId.Set(null);
            if (reader.IsStartElement("UNIT-AND-SCALING-ID", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    UnitAndScalingId.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, which matches the order in which ReadFromXml consumes
            // it.
            base.WriteToXml(writer);
            if (this.onBoardMonitorId.HasValue)
            {
                // Invariant formatting keeps the text independent of the current culture, so a
                // value of 42 is written as the element text 42.
                writer.WriteElementString("ON-BOARD-MONITOR-ID", this.onBoardMonitorId.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (this.testId.HasValue)
            {
                writer.WriteElementString("TEST-ID", this.testId.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (this.unitAndScalingId.HasValue)
            {
                writer.WriteElementString("UNIT-AND-SCALING-ID", this.unitAndScalingId.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

    }
}
