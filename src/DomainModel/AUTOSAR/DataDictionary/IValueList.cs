using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="ValueList"/>: IsReference=true keeps shared references and cycles to owners intact during DataContract serialization.
    /// </summary>
    public interface IValueList : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the mixed content.
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentDescriptor MixedContent { get; }

        /// <summary>
        /// Gets the vf.
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint> Vf { get; }

        /// <summary>
        /// Gets the v.
        /// </summary>
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptor<double> V { get; }
    }
}
