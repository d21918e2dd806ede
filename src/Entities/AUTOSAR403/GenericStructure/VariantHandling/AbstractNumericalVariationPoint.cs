using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A numerical attribute value that may vary (a numerical value, a limit...).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class AbstractNumericalVariationPoint : AttributeValueVariationPoint
    {
        static AbstractNumericalVariationPoint()
        {
            PersistentClassesRegistry.RegisterType(typeof(AbstractNumericalVariationPoint), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(AttributeValueVariationPoint));
        }

        [Obsolete("Only ORM purposes")]
        protected AbstractNumericalVariationPoint()
        {
        }

        protected AbstractNumericalVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected AbstractNumericalVariationPoint(AbstractNumericalVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The number of fields that the ORM manages for this class and its bases.</summary>
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return AttributeValueVariationPoint.OpenAccessEnhancedGetManagedFieldCount();
        }
    }
}
