/*
 * Conversion that pairs a linear part with a text-table part: its kind is fixed here, and both
 * parts are left to subclasses to supply.
 */
namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.OID;
    using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
    using Telerik.OpenAccess.SPI.dataobjects;
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    internal abstract class LinearAndTexttable : ConversionBase, ILinearAndTextTableConversion
    {
        public LinearAndTexttable(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }

        /// <summary>
        /// Every subclass reports LinearAndTexttable unless it overrides Kind again.
        /// </summary>
        public override ConversionKind Kind()
        {
            return ConversionKind.LinearAndTexttable;
        }

        /// <summary>
        /// Subclasses decide how each part is obtained; this class keeps no state of its own beyond
        /// the inherited descriptor.
        /// </summary>
        public abstract ILinearConversion LinearPart { get; }

        public abstract ITexttableConversion TextPart { get; }
    }
}
