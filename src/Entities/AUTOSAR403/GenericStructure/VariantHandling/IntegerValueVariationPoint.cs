/*
 * Gives a variation point whose formula must evaluate to a 32-bit int. CalculatedValue evaluates
 * the base formula within the int range, HasCalculatedValue reports whether that yields a value,
 * and TrySetValue stores a number back as formula text. The static constructor registers the type
 * with the persistence registry under AttributeValueVariationPoint and adds no fields of its own.
 */
using System;
using System.Globalization;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// An integer attribute value that may vary: a formula with an integral value.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class IntegerValueVariationPoint : AttributeValueVariationPoint, IIntegerValueVariationPoint
    {
        static IntegerValueVariationPoint()
        {
            PersistentClassesRegistry.RegisterType(typeof(IntegerValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint), () => new IntegerValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected IntegerValueVariationPoint()
        {
        }

        public IntegerValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected IntegerValueVariationPoint(IntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public int? CalculatedValue()
        {
            // The bounds passed are exactly the int range, so any value the evaluation returns
            // inside them fits the cast to int?.
            return (int?)this.EvaluateInteger(int.MinValue, int.MaxValue);
        }

        public ElementCheckResult TrySetValue(int value)
        {
            // Invariant culture keeps the stored text independent of the current culture's number
            // format, so -5 is stored as "-5" whatever the user's settings.
            return this.TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }

        protected override bool HasCalculatedValue()
        {
            return this.CalculatedValue().HasValue;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IntegerValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
