/*
 * Gives a variation point whose formula evaluates to a double. CalculatedValue returns the base
 * formula's result as it stands, with no range bounds, and TrySetValue writes a number back as
 * formula text. The static constructor registers the type with the persistence registry under
 * AbstractNumericalVariationPoint and adds no fields of its own. Its factory lambda calls the
 * protected parameterless constructor.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A numerical attribute value that may vary: a formula.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class NumericalValueVariationPoint : AbstractNumericalVariationPoint, INumericalValueVariationPoint
    {
        static NumericalValueVariationPoint()
        {
            PersistentClassesRegistry.RegisterType(typeof(NumericalValueVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AbstractNumericalVariationPoint), () => new NumericalValueVariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected NumericalValueVariationPoint()
        {
        }

        public NumericalValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected NumericalValueVariationPoint(NumericalValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public double? CalculatedValue()
        {
            return this.EvaluateFormula();
        }

        public ElementCheckResult TrySetValue(double value)
        {
            // The double is formatted by XmlReaderHelper.FormatDouble rather than by ToString, so
            // the stored text takes that helper's format and not the current culture's.
            return this.TrySetReadableContent(XmlReaderHelper.FormatDouble(value));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NumericalValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
