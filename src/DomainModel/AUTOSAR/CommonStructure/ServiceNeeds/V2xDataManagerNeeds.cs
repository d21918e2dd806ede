#pragma warning disable CS1591


using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region V2xDataManagerNeeds
    /// <summary>
    /// This meta-class represents the ability to express the V2x information which is provided by the V2xDataManager SW-C.<br/>
    /// During the project configuration, "this" SW-C can be connected to the V2xDataManager SW-C.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 1050)]
    public class V2xDataManagerNeeds : ServiceNeeds , IV2xDataManagerNeeds
    {
        /// <summary>
        /// Initializes a new instance of class V2xDataManagerNeeds.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public V2xDataManagerNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "V2xDataManagerNeeds";
            }
        }

        /// <summary>
        /// Initializes a new instance of class V2xDataManagerNeeds.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public V2xDataManagerNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        
        [GeneratedCode("AR", "")]
        protected V2xDataManagerNeeds(V2xDataManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new V2xDataManagerNeeds(this, newOwner, copyProtocol);
        }
    }
    #endregion
}
#pragma warning restore CS1591
