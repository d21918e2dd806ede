using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 303)]
    public abstract class VariableInAtomicSwcInstanceRef : ARObject, IVariableInAtomicSwcInstanceRef
    {
        [GeneratedCode("AR", "")]
        public VariableInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance</param>
        /// <param name="newOwner">Owner of the new instance</param>
        /// <param name="copyProtocol">Used copy protocol</param>
        [GeneratedCode("AR", "")]
        protected VariableInAtomicSwcInstanceRef(VariableInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
