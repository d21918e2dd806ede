#pragma warning disable 0108

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    
    /// <summary>
    /// The assignment of an implementation data type to the role that it plays for a service (ROLE, USED-IMPLEMENTATION-DATA-TYPE-REF).
    /// </summary>
    [DataContract(IsReference=true)]
    public class RoleBasedDataTypeAssignment : RoleBasedSplitCarrier<IAbstractImplementationDataType>, IRoleBasedDataTypeAssignment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public RoleBasedDataTypeAssignment(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Constructor used for copying.
        /// </summary>
        /// <param name="source">Element used as source.</param>
        /// <param name="newOwner">The element's new owner.</param>
        /// <param name="copyProtocol">A copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected RoleBasedDataTypeAssignment(RoleBasedDataTypeAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Property descriptor providing access to the reference property UsedImplementationDataTypeRef, which is semantically equivalent to the usedImplementationDataTypeRef of class RoleBasedDataTypeAssignment.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IAbstractImplementationDataType> UsedImplementationDataTypeRef => RoleRef;
        
        /// <summary>
        /// Descriptor of the reference UsedImplementationDataTypeRef as static descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic UsedImplementationDataTypeRefStatic
        {
            get
            {
                return RoleBasedDataTypeAssignmentStatic.UsedImplementationDataTypeRef ?? (RoleBasedDataTypeAssignmentStatic.UsedImplementationDataTypeRef = new PropertyDescriptorStatic("UsedImplementationDataTypeRef"));
            }
        }
        
        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RoleRefStatic => UsedImplementationDataTypeRefStatic;
        
        /// <inheritdoc/>
        protected override bool IsSplitableOwner(BaseElement owner) => owner is ISwcServiceDependency;
        
        /// <inheritdoc/>
        protected override string RoleRefTag => "USED-IMPLEMENTATION-DATA-TYPE-REF";
        
        /// <summary>
        /// Creates an element for copying with a certain owner and a certain copy protocol
        /// </summary>
        /// <param name="newOwner">The element's new owner.</param>
        /// <param name="copyProtocol">A copy protocol.</param>
        /// <returns>the created element for copying</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedDataTypeAssignment(this, newOwner, copyProtocol);
        }
    }
}
