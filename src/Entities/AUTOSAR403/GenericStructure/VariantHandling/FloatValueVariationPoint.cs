/*
 * Reads the variable formula as a floating point number, returning its result unchanged or null
 * when it has none. It adds no persisted fields and registers a factory for the parameterless
 * constructor. Setting a value replaces the formula with the number's text, and copying creates a
 * new object of this class.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A floating point attribute value that may vary: a formula.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class FloatValueVariationPoint : AttributeValueVariationPoint, IFloatValueVariationPoint
    {
        static FloatValueVariationPoint()
        {
            // The empty field list means all persisted state comes from
            // AttributeValueVariationPoint.
            PersistentClassesRegistry.RegisterType(typeof(FloatValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint), () => new FloatValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected FloatValueVariationPoint()
        {
        }

        public FloatValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected FloatValueVariationPoint(FloatValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public double? CalculatedValue()
        {
            // No conversion is applied, so NaN or infinities from the formula pass through as they
            // are.
            return this.EvaluateFormula();
        }

        public ElementCheckResult TrySetValue(double value)
        {
            // The number is turned into text by XmlReaderHelper.FormatDouble; the returned result
            // says whether the change was allowed.
            return this.TrySetReadableContent(XmlReaderHelper.FormatDouble(value));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Keeps the copy of the same concrete type, passing this object as the source.
            return new FloatValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
