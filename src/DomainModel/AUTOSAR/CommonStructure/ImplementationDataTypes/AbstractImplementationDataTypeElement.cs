namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;

    [ContextIDAttribute(101, 700, 1007)]
    [DataContract(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public abstract class AbstractImplementationDataTypeElement : Identifiable, IAbstractImplementationDataTypeElement
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public AbstractImplementationDataTypeElement(BaseElement owner) :
                    this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "AbstractImplementationDataTypeElement";
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public AbstractImplementationDataTypeElement(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy Constructor
        /// This method was generated for internal reasons. There is no need to use them in your applications.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected AbstractImplementationDataTypeElement(AbstractImplementationDataTypeElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
    }
}
