using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    [DataContract(IsReference = true)]
    [Serializable]
    [ContextID(101, 700, 393)]
    public abstract class CompuScaleContents : DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, ICompuScaleContents
    {
        [GeneratedCode("AR", "")]
        public CompuScaleContents(BaseElement owner)
           : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected CompuScaleContents(CompuScaleContents source, IBaseElement newOwner, ICopyProtocol copyProtocol)
           : base(source, newOwner, copyProtocol)
        {
        }
    }
}
