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
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    
    /// <summary>
    /// The assignment of a port prototype to the role that it plays for a service (PORT-PROTOTYPE-REF, ROLE).
    /// </summary>
    [DataContract(IsReference=true)]
    public class RoleBasedPortAssignment : RoleBasedSplitCarrier<IPortPrototype>, IRoleBasedPortAssignment
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public RoleBasedPortAssignment(BaseElement owner) : 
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
        protected RoleBasedPortAssignment(RoleBasedPortAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Property descriptor providing access to the reference property PortPrototypeRef, which is semantically equivalent to the portPrototypeRef of class RoleBasedPortAssignment.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPortPrototype> PortPrototypeRef => RoleRef;
        
        /// <summary>
        /// Descriptor of the reference PortPrototypeRef as static descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PortPrototypeRefStatic
        {
            get
            {
                return RoleBasedPortAssignmentStatic.PortPrototypeRef ?? (RoleBasedPortAssignmentStatic.PortPrototypeRef = new PropertyDescriptorStatic("PortPrototypeRef"));
            }
        }
        
        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RoleRefStatic => PortPrototypeRefStatic;
        
        /// <inheritdoc/>
        protected override bool IsSplitableOwner(BaseElement owner) => (owner is ISwcServiceDependency) || (owner is NvBlockComponent.INvBlockDescriptor);
        
        /// <inheritdoc/>
        protected override string RoleRefTag => "PORT-PROTOTYPE-REF";
        
        /// <inheritdoc/>
        protected override bool RoleRefBeforeRole => true;
        
        /// <summary>
        /// Creates an element for copying with a certain owner and a certain copy protocol
        /// </summary>
        /// <param name="newOwner">The element's new owner.</param>
        /// <param name="copyProtocol">A copy protocol.</param>
        /// <returns>the created element for copying</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedPortAssignment(this, newOwner, copyProtocol);
        }
    }
}
