namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    [DataContract(IsReference=true)]
    [ContextID(((ushort)(101)), ((ushort)(700)), ((ushort)(291)))]
    public abstract class ModeGroupInAtomicSwcInstanceRef : ARObject, IModeGroupInAtomicSwcInstanceRef, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {

        public abstract IPortPrototype GetContextPort();

        public abstract IModeDeclarationGroupPrototype GetTargetModeGroup();

        public abstract ObjectReferenceState GetContextPortObjectReferenceState();

        public abstract ObjectReferenceState GetTargetModeGroupObjectReferenceState();

        [GeneratedCode("AR", "")]
        public ModeGroupInAtomicSwcInstanceRef(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ModeGroupInAtomicSwcInstanceRef(ModeGroupInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
    }
}
