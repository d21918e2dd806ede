using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwAxisGrouped"/>: Represents an <b>&lt;SW-AXIS-GROUPED&gt;</b> element in the XML file XML tag definition:<c><code> &lt;xsd:element name="SW-AXIS-GROUPED" type="SW-AXIS-GROUPED"/&gt; &lt;xsd:complexType name="SW-AXIS-GROUPED" final="#all"&gt; &lt;xsd:all&gt; &lt;xsd:e
    /// </summary>
    public interface ISwAxisGrouped : torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwCalprmAxisTypeProps
    {
        /// <summary>
        /// Gets the shared axis type (SHARED-AXIS-TYPE-REF).
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> SharedAxisTypeRef { get; }

        /// <summary>
        /// Represents the <c>AR-PARAMETER</c> element from the meta-model via the <see cref="ArParameter"/> property. Properties that are stored as a reference inside another property are marked with a (&lt;&#8211;&gt;) icon.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarParameterRef> ArParameter { get; }
    }
}
