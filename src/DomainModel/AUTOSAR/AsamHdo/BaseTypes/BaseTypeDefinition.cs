using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.Core;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    [DataContract(IsReference = true)]
    [Serializable]
    [ContextID(101, 700, 389)]
    public abstract class BaseTypeDefinition : DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IBaseTypeDefinition
    {
        [GeneratedCode("AR", "")]
        public BaseTypeDefinition(BaseElement owner)
           : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BaseTypeDefinition(BaseTypeDefinition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
           : base(source, newOwner, copyProtocol)
        {
        }
    }
}
