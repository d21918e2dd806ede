#pragma warning disable 0108

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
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
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    
    /// <summary>
    /// An activity of an NV block that the given mode switch event triggers (ROLE, SWC-MODE-SWITCH-EVENT-REF).
    /// </summary>
    [DataContract(IsReference=true)]
    public class ModeSwitchEventTriggeredActivity : RoleBasedSplitCarrier<ISwcModeSwitchEvent>, IModeSwitchEventTriggeredActivity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public ModeSwitchEventTriggeredActivity(BaseElement owner) : 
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
        protected ModeSwitchEventTriggeredActivity(ModeSwitchEventTriggeredActivity source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Property descriptor providing access to the reference property SwcModeSwitchEventRef, which is semantically equivalent to the swcModeSwitchEventRef of class ModeSwitchEventTriggeredActivity.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwcModeSwitchEvent> SwcModeSwitchEventRef => RoleRef;
        
        /// <summary>
        /// Descriptor of the reference SwcModeSwitchEventRef as static descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwcModeSwitchEventRefStatic
        {
            get
            {
                return ModeSwitchEventTriggeredActivityStatic.SwcModeSwitchEventRef ?? (ModeSwitchEventTriggeredActivityStatic.SwcModeSwitchEventRef = new PropertyDescriptorStatic("SwcModeSwitchEventRef"));
            }
        }
        
        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RoleRefStatic => SwcModeSwitchEventRefStatic;
        
        /// <inheritdoc/>
        protected override bool IsSplitableOwner(BaseElement owner) => owner is INvBlockDescriptor;
        
        /// <inheritdoc/>
        protected override string RoleRefTag => "SWC-MODE-SWITCH-EVENT-REF";
        
        /// <summary>
        /// Creates an element for copying with a certain owner and a certain copy protocol
        /// </summary>
        /// <param name="newOwner">The element's new owner.</param>
        /// <param name="copyProtocol">A copy protocol.</param>
        /// <returns>the created element for copying</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeSwitchEventTriggeredActivity(this, newOwner, copyProtocol);
        }
    }
}
