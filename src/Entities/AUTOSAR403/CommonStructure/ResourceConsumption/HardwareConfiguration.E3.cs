/*
 * Holds three optional text values of a hardware configuration, each reached through a descriptor
 * that is built on first use and wraps the backing field with a getter, a setter and a length
 * check. ReadFromXml lets the base class read its part first, then looks for
 * ADDITIONAL-INFORMATION, PROCESSOR-MODE and PROCESSOR-SPEED in that fixed order. WriteToXml emits
 * the same elements in the same order after the base output, so what it writes can be read back in
 * sequence. Copies are made through CreateElementForCopy and the copy constructor.
 */
using System;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    [ContextID(101, 700, 0x14B)]
    [global::Telerik.OpenAccess.Persistent]
    public partial class HardwareConfiguration : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IHardwareConfiguration
    {
    #region element internal fields
        /// <summary>
        /// Marked obsolete so that ordinary code gets a warning; unlike the public constructor, it
        /// runs OpenAccessEnhancedEntitySetup.
        /// </summary>
        [global::System.Obsolete("Only ORM purposes")]
		protected HardwareConfiguration() : base()
		{
			OpenAccessEnhancedEntitySetup();
		}
        
		/// <summary>
		/// The base constructor attaches the element to its owner; all three values start as null.
		/// </summary>
		public HardwareConfiguration(BaseElement owner)
			: base(owner)
		{
		}
		
		/// <summary>
		/// Called by CreateElementForCopy; this constructor only forwards to the base constructor
		/// with the copy protocol.
		/// </summary>
		protected HardwareConfiguration(HardwareConfiguration source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

        /// <summary>
        /// Read and written through the descriptor lambdas, and read directly by WriteToXml.
        /// </summary>
        private string additionalInformation;

        /// <summary>
        /// Stays null until AdditionalInformation is first read, then the same descriptor is
        /// reused.
        /// </summary>
        private IPrimitiveDescriptor<string> additionalInformationDescriptor;

        private string processorMode;

        private IPrimitiveDescriptor<string> processorModeDescriptor;

        private string processorSpeed;

        private IPrimitiveDescriptor<string> processorSpeedDescriptor;
    #endregion

    #region element accessor methods
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> AdditionalInformation
        {
            get
            {
                // The null check makes creation lazy, so each instance builds its descriptor at
                // most once.
                if (additionalInformationDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks _Checks = new PrimitiveDescriptor<string>.Checks();
                    // Each value is checked by the length helper with a limit of 256.
                    _Checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    // The getter and setter lambdas cast the owner they are given, so they reach
                    // the field of whichever HardwareConfiguration is passed to them.
                    additionalInformationDescriptor = new PrimitiveDescriptor<string>("AdditionalInformation", this, owner => ((HardwareConfiguration)owner).additionalInformation, (owner, value) => ((HardwareConfiguration)owner).additionalInformation = value, _Checks, true, true);
                }
                return additionalInformationDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> ProcessorMode
        {
            get
            {
                // Built lazily in the same way as AdditionalInformation, with the same 256 limit.
                if (processorModeDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks _Checks = new PrimitiveDescriptor<string>.Checks();
                    _Checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    processorModeDescriptor = new PrimitiveDescriptor<string>("ProcessorMode", this, owner => ((HardwareConfiguration)owner).processorMode, (owner, value) => ((HardwareConfiguration)owner).processorMode = value, _Checks, true, true);
                }
                return processorModeDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> ProcessorSpeed
        {
            get
            {
                // Built lazily in the same way as AdditionalInformation, with the same 256 limit.
                if (processorSpeedDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks _Checks = new PrimitiveDescriptor<string>.Checks();
                    _Checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    processorSpeedDescriptor = new PrimitiveDescriptor<string>("ProcessorSpeed", this, owner => ((HardwareConfiguration)owner).processorSpeed, (owner, value) => ((HardwareConfiguration)owner).processorSpeed = value, _Checks, true, true);
                }
                return processorSpeedDescriptor;
            }
        }
    #endregion

    #region element methods
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Creating the object through the copy constructor keeps the concrete type in the
            // copy.
            return new HardwareConfiguration(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content comes first in the stream, so it must be read before the child
            // elements.
            base.ReadFromXml(reader, header);
            // Cleared first, so the value stays null when the element is absent.
            AdditionalInformation.Set(null);
            if (reader.IsStartElement("ADDITIONAL-INFORMATION", reader.NamespaceURI)) //ELEMENT-START
            {
                // An element with content or attributes is read as text, and
                // ReadElementContentAsString moves the reader past it. An empty element such as
                // <ADDITIONAL-INFORMATION/> is skipped and the value stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    AdditionalInformation.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same pattern as above; this element is only seen when it follows
            // ADDITIONAL-INFORMATION.
            ProcessorMode.Set(null);
            if (reader.IsStartElement("PROCESSOR-MODE", reader.NamespaceURI)) //ELEMENT-START
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ProcessorMode.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same pattern; PROCESSOR-SPEED is expected last.
            ProcessorSpeed.Set(null);
            if (reader.IsStartElement("PROCESSOR-SPEED", reader.NamespaceURI)) //ELEMENT-START
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    ProcessorSpeed.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        public override void WriteToXml(XmlWriter writer)
        {
            // The base writes first, which matches the order ReadFromXml expects.
            base.WriteToXml(writer);
            // Both null and empty strings are left out, so an empty value reads back as null.
            if (!String.IsNullOrEmpty(additionalInformation))
            {
                 writer.WriteElementString("ADDITIONAL-INFORMATION", additionalInformation); //SIMPLE-ELEMENT
             }
            if (!String.IsNullOrEmpty(processorMode))
            {
                 writer.WriteElementString("PROCESSOR-MODE", processorMode); //SIMPLE-ELEMENT
             }
            if (!String.IsNullOrEmpty(processorSpeed))
            {
                 writer.WriteElementString("PROCESSOR-SPEED", processorSpeed); //SIMPLE-ELEMENT
             }
        }
    #endregion
    }
}
