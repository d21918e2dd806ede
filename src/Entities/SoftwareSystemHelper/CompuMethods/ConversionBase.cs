/*
 * Base for conversions that keep their computation in a property descriptor for ICompu. Subclasses
 * supply the kind, how a new computation is set and how the structure is checked, while clearing
 * and the emptiness test go straight to the shared descriptor.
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

    internal abstract class ConversionBase : IConversionBase
    {
        protected ICreateablePropertyDescriptor<ICompu> descriptor;

        public abstract ConversionKind Kind();

        public abstract ElementCheckResult TrySetNew();

        public abstract ElementCheckResult CheckStructure();

        /// <summary>
        /// Returns whatever the descriptor's own TryClear reports, with no extra checks here.
        /// </summary>
        public ElementCheckResult TryClear()
        {
            return this.descriptor.TryClear();
        }

        /// <summary>
        /// Empty means the descriptor holds no ICompu value at all; the contents of a value that is
        /// present are not inspected.
        /// </summary>
        public bool IsEmpty()
        {
            return this.descriptor.Value == null;
        }

        internal ConversionBase(ICreateablePropertyDescriptor<ICompu> descriptor)
        {
            this.descriptor = descriptor;
        }
    }
}
