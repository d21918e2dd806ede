using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Interface of <see cref="CryptoKeySlotAllowedModification"/>.
    /// </summary>
    public interface ICryptoKeySlotAllowedModification : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the allow content type change.
        /// </summary>
        IPrimitiveDescriptor<bool?> AllowContentTypeChange { get; }

        /// <summary>
        /// Gets the exportability.
        /// </summary>
        IPrimitiveDescriptor<bool?> Exportability { get; }

        /// <summary>
        /// Gets the max number of allowed updates.
        /// </summary>
        IPrimitiveDescriptor<uint?> MaxNumberOfAllowedUpdates { get; }

        /// <summary>
        /// Gets the restrict update.
        /// </summary>
        IPrimitiveDescriptor<bool?> RestrictUpdate { get; }
    }
}
