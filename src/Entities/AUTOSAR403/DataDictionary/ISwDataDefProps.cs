using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwDataDefProps"/>.
    /// </summary>
    public interface ISwDataDefProps : IARObject
    {
        /// <summary>Gets existing default SwDataDefPropsConditional or null.</summary>
        ISwDataDefPropsConditional GetConditional();

        /// <summary>The descriptor of SwDataDefPropsVariants.</summary>
        ICreateableListDescriptor<ISwDataDefPropsConditional> SwDataDefPropsVariants { get; }

        /// <summary>Gets existing default SwDataDefPropsConditional or creates a new one.</summary>
        ISwDataDefPropsConditional GetOrCreateDefault();
    }
}
