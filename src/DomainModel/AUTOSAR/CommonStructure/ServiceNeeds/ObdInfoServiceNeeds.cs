namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 263)]
    public class ObdInfoServiceNeeds : DiagnosticCapabilityElement, IObdInfoServiceNeeds
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ObdInfoServiceNeeds(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ObdInfoServiceNeeds";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ObdInfoServiceNeeds(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ObdInfoServiceNeeds(ObdInfoServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdInfoServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
