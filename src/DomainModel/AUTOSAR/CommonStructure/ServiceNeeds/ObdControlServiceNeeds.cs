namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 262)]
    public class ObdControlServiceNeeds : DiagnosticCapabilityElement, IObdControlServiceNeeds
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ObdControlServiceNeeds(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ObdControlServiceNeeds";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ObdControlServiceNeeds(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ObdControlServiceNeeds(ObdControlServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdControlServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
