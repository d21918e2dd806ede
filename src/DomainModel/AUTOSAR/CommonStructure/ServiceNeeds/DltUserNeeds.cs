namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    /// <summary>
    /// Implementation of the AUTOSAR concept "DltUserNeeds" of the block
    /// "CommonStructure.ServiceNeeds".
    /// </summary>
    [ContextID(101, 700, 260)]
    [DataContract(IsReference = true)]
    public class DltUserNeeds : ServiceNeeds, IDltUserNeeds
    {
        #region Constructors and Destructors
    
        [GeneratedCode("AR", "")]
        public DltUserNeeds(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
    
        [GeneratedCode("AR", "")]
        private static string DefaultName => "DltUserNeeds";
    
        [GeneratedCode("AR", "")]
        public DltUserNeeds(string name, BaseElement owner) :
            base(name, owner)
        {
        }
    
        [GeneratedCode("AR", "")]
        protected DltUserNeeds(DltUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }
    
        #endregion
    
        #region Interface Implementations
    
        #region BaseElement
    
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new DltUserNeeds(this, newOwner, copyProtocol);
    
        #endregion
        #endregion
    }
}
