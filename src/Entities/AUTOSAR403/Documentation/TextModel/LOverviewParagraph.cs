/*
 * A persistent overview paragraph in one language that adds nothing to LanguageSpecific; it
 * registers itself with the ORM and creates copies of its own type.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A overview paragraph in one language (L-2).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class LOverviewParagraph : LanguageSpecific, ILOverviewParagraph
    {
        static LOverviewParagraph()
        {
            // The empty field array means nothing is persisted beyond LanguageSpecific's language
            // and mixed content; the lambda lets the ORM build empty instances.
            PersistentClassesRegistry.RegisterType(typeof(LOverviewParagraph), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(LanguageSpecific), () => new LOverviewParagraph());
        }

        [Obsolete("Only ORM purposes")]
        protected LOverviewParagraph()
        {
        }

        public LOverviewParagraph(BaseElement owner)
            : base(owner)
        {
        }

        protected LOverviewParagraph(LOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies through the protected copy constructor so the copy stays an
            // LOverviewParagraph.
            return new LOverviewParagraph(this, newOwner, copyProtocol);
        }
    }
}
