using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// One variant of a SW-DATA-DEF-PROPS (SW-DATA-DEF-PROPS-CONDITIONAL): the data definition
    /// properties of <see cref="SwDataDefPropsContent"/>, held in
    /// <see cref="SwDataDefProps.SwDataDefPropsVariants"/>.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SwDataDefPropsConditional : SwDataDefPropsContent, ISwDataDefPropsConditional
    {
        static SwDataDefPropsConditional()
        {
            PersistentClassesRegistry.RegisterType(typeof(SwDataDefPropsConditional), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(SwDataDefPropsContent), () => new SwDataDefPropsConditional());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwDataDefPropsConditional()
        {
        }

        /// <summary>A new variant contained in <paramref name="owner"/> (its <see cref="SwDataDefProps"/>).</summary>
        public SwDataDefPropsConditional(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SwDataDefPropsConditional(SwDataDefPropsConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwDataDefPropsConditional(this, newOwner, copyProtocol);
        }
    }
}
