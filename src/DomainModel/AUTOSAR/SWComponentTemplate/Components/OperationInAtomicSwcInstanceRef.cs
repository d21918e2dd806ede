namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using System.Runtime.Serialization;
   using System.CodeDom.Compiler;


   [ContextIDAttribute(101, 700, 283)]
   [DataContract(IsReference = true)]
   public abstract class OperationInAtomicSwcInstanceRef : ARObject, IOperationInAtomicSwcInstanceRef
   {
      [GeneratedCode("AR", "")]
      public OperationInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
      {
      }

      [GeneratedCode("AR", "")]
      protected OperationInAtomicSwcInstanceRef(OperationInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
   }
}
