using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    /// <summary>
    /// The interface of <see cref="SwValues"/>.
    /// </summary>
    public interface ISwValues : IARObject
    {
        /// <summary>The descriptor of V.</summary>
        IPrimitiveListDescriptor<double> V { get; }

        /// <summary>The descriptor of Vt.</summary>
        IPrimitiveListDescriptor<string> Vt { get; }

        /// <summary>The descriptor of Vf.</summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>The descriptor of Vg.</summary>
        ICreateableListDescriptor<IValueGroup> Vg { get; }
    }
}
