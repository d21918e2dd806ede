using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RuleArguments"/>.
    /// </summary>
    public interface IRuleArguments : IARObject, ISplittable
    {
        /// <summary>
        /// Gets MixedContent.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }

        /// <summary>
        /// Gets V.
        /// </summary>
        IPrimitiveListDescriptor<double> V { get; }

        /// <summary>
        /// Gets Vf.
        /// </summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>
        /// Gets Vt.
        /// </summary>
        IPrimitiveListDescriptor<string> Vt { get; }

        /// <summary>
        /// Gets Vtf.
        /// </summary>
        ICreateableListDescriptor<INumericalOrText> Vtf { get; }

        /// <summary>
        /// Gets VariationPoint.
        /// </summary>
        ICreateableListDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
