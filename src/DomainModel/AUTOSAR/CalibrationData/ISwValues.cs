using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Interface of <see cref="SwValues"/>.
    /// </summary>
    public interface ISwValues : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }

        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        ICreateableListDescriptor<INumericalOrText> Vtf { get; }

        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        IPrimitiveListDescriptor<string> Vt { get; }

        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        IPrimitiveListDescriptor<double> V { get; }

        /// <summary>
        /// Returns the descriptor that encapsulates the attribute. If necessary, the descriptor is installed first.
        /// </summary>
        ICreateableListDescriptor<IValueGroup> Vg { get; }
    }
}
