using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McSwEmulationMethodSupport"/>.
    /// </summary>
    public interface IMcSwEmulationMethodSupport : IARObject
    {
        /// <summary>
        /// sysdesk code generation information: {{primitive with blueprint org.sysd.Property.WS_3_2_2, missingly required for SHORT-LABEL}} }
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabelBlueprintValue { get; }

        /// <summary>
        /// sysdesk code generation information: {{missingly required organizational primitive with blueprint attributes for text that describes what a given value stands for, e.g. it is used as row title in a group box.}} }
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// Gets Category.
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>
        /// sysdesk code generation information: {{}} }
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
