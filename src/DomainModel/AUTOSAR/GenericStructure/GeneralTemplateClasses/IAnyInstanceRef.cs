using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An instance reference of any kind: a target feature in the context of features, below a base classifier.
    /// </summary>
    public interface IAnyInstanceRef : IAtpInstanceRef, ISplitCarrier
    {
        /// <summary>
        /// Gets the classifier the reference starts from (BASE-REF).
        /// </summary>
        IARPropertyDescriptor<IAtpClassifier> BaseRef { get; }

        /// <summary>
        /// Gets the context of the target, outermost first (CONTEXT-ELEMENT-REF).
        /// </summary>
        IARListDescriptor<IContextElementRef> ContextElementRefs { get; }

        /// <summary>
        /// Gets the target of the reference (TARGET-REF).
        /// </summary>
        IARPropertyDescriptor<ITargetRef> TargetRef { get; }

    }
}
