/*
 * A persistent long name in one language that adds no fields or XML handling to LanguageSpecific;
 * it only registers itself with the ORM and makes copies that keep their type.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A long name in one language (L-4).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class LLongName : LanguageSpecific, ILLongName
    {
        static LLongName()
        {
            PersistentClassesRegistry.RegisterType(typeof(LLongName), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(LanguageSpecific), () => new LLongName());
        }

        [Obsolete("Only ORM purposes")]
        protected LLongName()
        {
        }

        public LLongName(BaseElement owner)
            : base(owner)
        {
        }

        protected LLongName(LLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protected copy constructor makes the copy an LLongName, with the copy protocol
            // passed on to the base.
            return new LLongName(this, newOwner, copyProtocol);
        }
    }
}
