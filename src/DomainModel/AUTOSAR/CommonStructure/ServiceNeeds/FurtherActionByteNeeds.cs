using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
///<summary>
/// Generated class that represents the AUTOSAR element 'FurtherActionByteNeeds'.
///</summary>
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// This element specifies the need for the Further Action Byte which can be used
    //  for concrete implementations of the UDS SecurityAccess Service.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101,700,1004)]
    public class FurtherActionByteNeeds : DoIpServiceNeeds, IFurtherActionByteNeeds
    {
        /// <summary>
        /// Create a new element of type 'FurtherActionByteNeeds' 
        /// based on the default constructor of the class BaseElement which takes the owner as parameter. 
        /// A default name is generated automatically for the new element.  
        /// </summary>
        [GeneratedCode("AR", "")]
        public FurtherActionByteNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        { 
              
        }
        /// <summary>
        /// The default name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        static private string DefaultName
        { get { return "FurtherActionByteNeeds"; } }

        /// <summary>
        /// Create a new element of type 'FurtherActionByteNeeds' 
        ///  based on the constructor of the class BaseElement which takes the name and owner as parameter.
        /// Sets the parameter name as the name of the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public FurtherActionByteNeeds(string name, BaseElement owner)
            : base(name, owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected FurtherActionByteNeeds(FurtherActionByteNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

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
            return new FurtherActionByteNeeds(this, newOwner, copyProtocol);
        }

    }
}
