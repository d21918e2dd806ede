using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
///<summary>
/// Generated class that represents the AUTOSAR element 'GlobalSupervisionNeeds'.
///</summary>
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// This element contains the global supervision requirements.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101,700,979)]
    public class GlobalSupervisionNeeds : ServiceNeeds, IGlobalSupervisionNeeds
    {
        /// <summary>
        /// Create a new element of type 'GlobalSupervisionNeeds' 
        /// based on the default constructor of the class BaseElement which takes the owner as parameter. 
        /// A default name is generated automatically for the new element.  
        /// </summary>
        [GeneratedCode("AR", "")]
        public GlobalSupervisionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        { 
              
        }
        /// <summary>
        /// The default name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        static private string DefaultName
        { get { return "GlobalSupervisionNeeds"; } }

        /// <summary>
        /// Create a new element of type 'GlobalSupervisionNeeds' 
        ///  based on the constructor of the class BaseElement which takes the name and owner as parameter.
        /// Sets the parameter name as the name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public GlobalSupervisionNeeds(string name, BaseElement owner)
            : base(name, owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected GlobalSupervisionNeeds(GlobalSupervisionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        /// <summary>
        /// Method to create a copy of the element within a copy protocol.
        /// </summary>
        /// <remarks>
        /// The created entity is not added to the entity model of the given "owner" element. 
        /// The copy has to be added separately to the model (e.g. by setting the owner of the copy).
        /// </remarks>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new GlobalSupervisionNeeds(this, newOwner, copyProtocol);
        }

    }
}
