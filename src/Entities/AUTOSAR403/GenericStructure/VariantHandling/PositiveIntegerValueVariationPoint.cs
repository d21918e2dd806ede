/*
 * Gives a variation point whose formula must evaluate to a value that fits a uint, so zero or
 * more. CalculatedValue evaluates the base formula between 0 and uint.MaxValue, HasCalculatedValue
 * reports whether that yields a value, and TrySetValue stores a number back as formula text. The
 * static constructor registers the type with the persistence registry and adds no fields of its
 * own.
 */
using System;
using System.Globalization;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A positive integer attribute value that may vary: a formula with a value of 0 or more.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class PositiveIntegerValueVariationPoint : AttributeValueVariationPoint, IPositiveIntegerValueVariationPoint
    {
        static PositiveIntegerValueVariationPoint()
        {
            PersistentClassesRegistry.RegisterType(typeof(PositiveIntegerValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint), () => new PositiveIntegerValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected PositiveIntegerValueVariationPoint()
        {
        }

        public PositiveIntegerValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected PositiveIntegerValueVariationPoint(PositiveIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public uint? CalculatedValue()
        {
            // The bounds 0 and uint.MaxValue are exactly the uint range, so any value returned
            // inside them fits the cast to uint?.
            return (uint?)this.EvaluateInteger(0, uint.MaxValue);
        }

        public ElementCheckResult TrySetValue(uint value)
        {
            return this.TrySetReadableContent(value.ToString(CultureInfo.InvariantCulture));
        }

        protected override bool HasCalculatedValue()
        {
            // True only when CalculatedValue has a value, so whatever makes the bounded evaluation
            // return null also makes this false.
            return this.CalculatedValue().HasValue;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PositiveIntegerValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
