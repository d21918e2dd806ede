/*
 * Reads the variable formula as a boolean: any non-zero result is true, zero is false, and no
 * result is null. It adds no persisted fields, which is why the field list is empty, and registers
 * a factory so that stored objects can be rebuilt through the parameterless constructor. Writing a
 * value replaces the formula text with a literal, and copying creates a new object of this class.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A boolean attribute value that may vary: a formula, true (non-zero) or false (0).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class BooleanValueVariationPoint : AttributeValueVariationPoint, IBooleanValueVariationPoint
    {
        static BooleanValueVariationPoint()
        {
            // The factory uses the parameterless constructor that is kept for this purpose.
            PersistentClassesRegistry.RegisterType(typeof(BooleanValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint), () => new BooleanValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected BooleanValueVariationPoint()
        {
        }

        public BooleanValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected BooleanValueVariationPoint(BooleanValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public bool? CalculatedValue()
        {
            double? value = this.EvaluateFormula();
            // Example: 2.5 gives true and 0 gives false; NaN also gives true, because NaN != 0
            // holds.
            return value.HasValue ? value.Value != 0 : (bool?)null;
        }

        public ElementCheckResult TrySetValue(bool value)
        {
            // Writes the literal text "true" or "false"; the result of TrySetReadableContent says
            // whether the change was allowed.
            return this.TrySetReadableContent(value ? "true" : "false");
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Keeps the copy of the same concrete type, passing this object as the source.
            return new BooleanValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
