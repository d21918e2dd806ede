using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
//-- special code header protected area: any special usings, other preparations can be hand coded inside this protected block
//-- special code header protected end
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using ReferrableRefConditionalSubtypes = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;



namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 424)]
    public class DoIpGidSynchronizationNeeds : DoIpServiceNeeds, IDoIpGidSynchronizationNeeds
    {
        #region Structors
        
        /// <summary>
        /// Initialize a new instance of class <see cref="DoIpGidSynchronizationNeeds"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DoIpGidSynchronizationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static String DefaultName
        {
            get
            {
                return "DoIpGidSynchronizationNeeds";
            }
        }



        /// <summary>
        /// Initialize a new instance of class <see cref="DoIpGidSynchronizationNeeds"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DoIpGidSynchronizationNeeds(String name, BaseElement owner)
            : base(name, owner)
        {
            //-- special code initializing protected area: further initializing statements can be hand coded inside this constructor
            //-- special code initializing protected end
        }


        /// <summary>
        /// Constructor for cloning purposes
        /// </summary>
        /// <param name="source">source object</param>
        /// <param name="newOwner">owner object of the clone</param>
        [GeneratedCode("AR", "")]
        protected DoIpGidSynchronizationNeeds(DoIpGidSynchronizationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            //-- special code copy constructor protected area: further copy statements can be inserted inside this block
            //-- special code copy constructor protected end
        }


        /// <summary>
        /// Creates a new instance of this element for a copy operation. The other parameters specify the owner and
        /// additional objects in the root that are affected by such a copy operation.
        /// </summary>
        /// <param name="newOwner">the future owner of the new element instance</param>
        /// <param name="copyProtocol">protocol object to store relationships if the copy operates with the new element as root</param>
        /// <returns>the new instance</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpGidSynchronizationNeeds(this, newOwner, copyProtocol);
        }




        #endregion
    }
}
