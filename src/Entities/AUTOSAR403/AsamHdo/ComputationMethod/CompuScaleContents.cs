using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The abstract contents of a compu scale (a constant or a rational formula). The model keeps
    /// them on <see cref="CompuScale"/> itself (COMPU-CONST, COMPU-RATIONAL-COEFFS).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class CompuScaleContents : ARObject
    {
        static CompuScaleContents()
        {
            PersistentClassesRegistry.RegisterType(typeof(CompuScaleContents), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected CompuScaleContents()
        {
        }

        /// <summary>A new instance contained in <paramref name="owner"/>.</summary>
        protected CompuScaleContents(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected CompuScaleContents(CompuScaleContents source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
