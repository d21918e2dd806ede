using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The base of the two ways to give the values of a calibration parameter axis:
    /// <see cref="SwAxisGrouped"/> and <see cref="SwAxisIndividual"/>.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class SwCalprmAxisTypeProps : ARObject, ISwCalprmAxisTypeProps
    {
        static SwCalprmAxisTypeProps()
        {
            PersistentClassesRegistry.RegisterType(typeof(SwCalprmAxisTypeProps), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwCalprmAxisTypeProps()
        {
        }

        /// <summary>New axis values contained in <paramref name="owner"/>.</summary>
        protected SwCalprmAxisTypeProps(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SwCalprmAxisTypeProps(SwCalprmAxisTypeProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
