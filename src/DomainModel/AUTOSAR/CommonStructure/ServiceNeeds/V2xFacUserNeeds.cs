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
    #region V2xFacUserNeeds
    /// <summary>
    /// This meta-class represents the ability to express the V2xFacUser SW-C which uses the V2x communication stack services.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 1000)]
    public class V2xFacUserNeeds : ServiceNeeds , IV2xFacUserNeeds
    {
        /// <summary>
        /// Initializes a new instance of class V2xFacUserNeeds.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public V2xFacUserNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "V2xFacUserNeeds";
            }
        }

        /// <summary>
        /// Initializes a new instance of class V2xFacUserNeeds.
        /// </summary>
        
        [GeneratedCode("AR", "")]
        public V2xFacUserNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        
        [GeneratedCode("AR", "")]
        protected V2xFacUserNeeds(V2xFacUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new V2xFacUserNeeds(this, newOwner, copyProtocol);
        }
    }
    #endregion
}
#pragma warning restore CS1591
