using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a function inhibition: it stands for a function identifier (FID) of the function inhibition manager (FUNCTION-INHIBITION-NEEDS).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class FunctionInhibitionNeeds : ServiceNeeds, IFunctionInhibitionNeeds
    {
        static FunctionInhibitionNeeds()
        {
            PersistentClassesRegistry.RegisterType(typeof(FunctionInhibitionNeeds), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(ServiceNeeds), () => new FunctionInhibitionNeeds());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected FunctionInhibitionNeeds()
        {
        }

        /// <summary>A new element of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public FunctionInhibitionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "FunctionInhibitionNeeds"), owner)
        {
        }

        /// <summary>A new element named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public FunctionInhibitionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected FunctionInhibitionNeeds(FunctionInhibitionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FunctionInhibitionNeeds(this, newOwner, copyProtocol);
        }
    }
}
