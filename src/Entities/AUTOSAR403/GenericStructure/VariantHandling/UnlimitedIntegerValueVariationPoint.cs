/*
 * Gives a variation point whose formula must evaluate to a 64-bit integer. CalculatedValue
 * evaluates the base formula over the whole long range and returns the result without a cast.
 * HasCalculatedValue reports whether that yields a value, and TrySetValue stores a number back as
 * formula text. The static constructor registers the type with the persistence registry and adds
 * no fields of its own.
 */
using System;
using System.Globalization;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// An integer attribute value of any size that may vary: a formula with an integral value.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class UnlimitedIntegerValueVariationPoint : AttributeValueVariationPoint, IUnlimitedIntegerValueVariationPoint
    {
        static UnlimitedIntegerValueVariationPoint()
        {
            PersistentClassesRegistry.RegisterType(typeof(UnlimitedIntegerValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint), () => new UnlimitedIntegerValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected UnlimitedIntegerValueVariationPoint()
        {
        }

        public UnlimitedIntegerValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected UnlimitedIntegerValueVariationPoint(UnlimitedIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public long? CalculatedValue()
        {
            return this.EvaluateInteger(long.MinValue, long.MaxValue);
        }

        public ElementCheckResult TrySetValue(long value)
        {
            // Invariant culture keeps the text independent of the current culture, so
            // long.MinValue is stored as "-9223372036854775808" whatever the user's settings.
            return this.TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }

        protected override bool HasCalculatedValue()
        {
            // True only when the long-range evaluation gives a value.
            return this.CalculatedValue().HasValue;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new UnlimitedIntegerValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
