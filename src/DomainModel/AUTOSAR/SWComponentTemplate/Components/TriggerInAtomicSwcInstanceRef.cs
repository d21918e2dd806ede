namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// This subrole of a trigger stands for its name in the context of its atomic SWC instance.
    /// </summary>
    /// <remarks>
    /// atp.Status=draft
    /// stereotype: instanceRef implementation
    /// Created from meta class R4.2::AUTOSAR::SWComponentTemplate::Components::TriggerInAtomicSwcInstanceRef.
    /// </remarks>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 287)]
    public abstract class TriggerInAtomicSwcInstanceRef : ARObject, ITriggerInAtomicSwcInstanceRef
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerInAtomicSwcInstanceRef"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="IBaseElement"/> object this class belongs to.</param>
        [GeneratedCode("AR", "")]
        public TriggerInAtomicSwcInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerInAtomicSwcInstanceRef"/> class by using a source object.
        /// </summary>
        /// <param name="source">The source object to use.</param>
        /// <param name="newOwner">The <see cref="IBaseElement"/> object this class belongs to.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object that provides the actual copy semantics.</param>
        [GeneratedCode("AR", "")]
        protected TriggerInAtomicSwcInstanceRef(TriggerInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion // Constructors
    }
}
