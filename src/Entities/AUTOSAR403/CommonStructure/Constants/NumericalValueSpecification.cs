/*
 * Represents one numerical value as a value specification that holds a single numerical variation
 * point. The point is reached only through a lazily built property descriptor. Formula text,
 * checking and evaluation are all passed on to the held point. When the point is absent, each of
 * these has its own fallback: an empty string, a failed check result, or null. XML reading and
 * writing handle the base content first and then an optional VALUE child element; reading clears
 * the point when that element is missing, so the object matches the XML.
 */
using System;
using System.Xml;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// Specification of a value of a single numerical variable or parameter.
    /// </summary>
    [ContextID(101, 700, 150)]
    [Persistent]
    public class NumericalValueSpecification: ValueSpecification, INumericalValueSpecification
    {
        /// <summary>
        /// Backing field for the variation point; the descriptor's getter and setter lambdas read
        /// and write it, and WriteToXml reads it directly.
        /// </summary>
        private NumericalValueVariationPoint value;

        /// <summary>
        /// Cached descriptor, built on the first access to Value and reused after that.
        /// </summary>
        private ICreateablePropertyDescriptor<INumericalValueVariationPoint> valueDescriptor;

        /// <summary>
        /// Gets the value.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value
        {
            get
            {
                // The lambdas take the owner as a parameter and cast it, so they do not capture
                // this instance; the descriptor passes itself as that owner.
                if (valueDescriptor == null)
                {
                    CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks checks =
                        new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks();
                    valueDescriptor = new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>(
                        "Value",
                        this,
                        owner => ((NumericalValueSpecification)owner).value,
                        (owner, newValue) => { ((NumericalValueSpecification)owner).value = newValue; },
                        owner => new NumericalValueVariationPoint((NumericalValueSpecification)owner),
                        checks,
                        true,
                        true);
                }
                return valueDescriptor;
            }
        }

        private void Initialize(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
        {
            // A new instance starts with an empty variation point and the short label "Value";
            // only the public constructor runs this.
            Value.SetNew();
            ShortLabel.Set("Value");
        }

        /// <summary>
        /// Gets the scalar value
        /// </summary>
        public override string ReadableString()
        {
            // Returns an empty string when no point exists, the same result an empty formula would
            // give.
            if (this.Value.Value!=null)
            {
                return this.Value.Value.ReadableContent();
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the scalar value.
        /// </summary>
        public ElementCheckResult TrySetScalarFormula(string text)
        {
            // Checks writeability first, so a read-only element gets the failed result back and no
            // point is created or changed.
            ElementCheckResult result = CheckIsWriteable();
            if (!result)
            {
                return result;
            }
            // Creates the point on demand, so setting text also works after ReadFromXml has
            // cleared it.
            if (this.Value.Value == null)
            {
                this.Value.SetNew();
            }
            return this.Value.Value.TrySetReadableContent(text);
        }

        /// <summary>
        /// Evaluates the formula assigned to scalar value.
        /// </summary>
        public ElementCheckResult CheckCalculatedValue()
        {
            if (this.Value.Value != null)
            {
                return this.Value.Value.CheckValue();
            }
            // With no point, the check fails with the empty-formula message; the exception is only
            // built if the delegate is invoked.
            return new ElementCheckResult(DomainModelMessage.EmptyFormulaMessage,delegate() { return new EmptyFormulaException(); });
        }

        /// <summary>
        /// Evaluates the the formula assigned to scalar value
        /// and returns the calculated value.
        /// </summary>
        /// <returns>The calculated value as double.</returns>
        public Nullable<double> CalculatedValue()
        {
            if (this.Value.Value != null)
            {
                return this.Value.Value.CalculatedValue();
            }
            // Null here means there is no point at all; a point may also return null from its own
            // calculation.
            return null;
        }

        /// <summary>
        /// Do not use!<br/>
        /// Just for ORM purposes of ZalmeRa core.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected NumericalValueSpecification()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NumericalValueSpecification (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base (owner)
        {
            Initialize (owner);
        }

        /// <summary>
        /// Constructor used for copy mechanism.
        /// </summary>
        protected NumericalValueSpecification (NumericalValueSpecification source,
                                               torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner,
                                               torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base (source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Overridden for copy mechanism.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner,
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy constructor does not call Initialize, so this path sets no new point or
            // short label here.
            return new NumericalValueSpecification(this, newOwner, copyProtocol);
        }

        /// <summary> 
        /// Inits the "Value" object from xml stream.
        ///</summary> 
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            #region Value
 
            // Base content is read first, so the reader must be left positioned at the possible
            // VALUE element.
            base.ReadFromXml(reader, header);

            // Matches VALUE in whatever namespace the reader is currently using.
            if (reader.IsStartElement("VALUE", reader.NamespaceURI))
            {
                ARObject value = (ARObject)this.Value.Value;
                if (value == null)
                {
                    // An existing point is reused so that its identity is kept; a new one is
                    // created only when none exists.
                    value = (ARObject)this.Value.SetNew();
                }
                value.ReadFromXml(reader);
                // Moves the reader past the VALUE element once its content has been read.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // A missing VALUE element clears any existing point; for example, re-reading XML
                // without VALUE leaves Value.Value null and makes ReadableString return "".
                if (this.Value.Value != null)
                {
                    this.Value.Clear();
                }
            }
            #endregion
 
        }

        /// <summary> 
        /// Writes the "Value" object into xml output stream.
        /// </summary> 
        public override void WriteToXml(XmlWriter writer)
        {
            #region Value
            base.WriteToXml(writer);

            // Reads the field directly rather than the descriptor, so writing never builds the
            // descriptor; a null point writes no VALUE element, which the reader then turns back
            // into a cleared point.
            if (this.value != null)
            {
                writer.WriteStartElement("VALUE");
                ((ARObject)this.value).WriteToXml(writer);
                writer.WriteEndElement();
            }
            #endregion
        }

    }

}
