namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    [DataContract(IsReference = true)]
    [ContextID (101, 700, 455)]
    public class WarningIndicatorRequestedBitNeeds : DiagnosticCapabilityElement, IWarningIndicatorRequestedBitNeeds
    {

#region constructors

        [GeneratedCode ("AR", "")]
        public WarningIndicatorRequestedBitNeeds (BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
                    
        }

        [GeneratedCode ("AR", "")]
        private static string DefaultName
        { 
            get { return "WarningIndicatorRequestedBitNeeds"; }
        }

        [GeneratedCode ("AR", "")]
        public WarningIndicatorRequestedBitNeeds (string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode ("AR", "")]
        protected WarningIndicatorRequestedBitNeeds(WarningIndicatorRequestedBitNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
#endregion

        [GeneratedCode ("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new WarningIndicatorRequestedBitNeeds(this, newOwner, copyProtocol);
        }
    }
}
