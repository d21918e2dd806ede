using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    /// <summary>
    /// Interface of <see cref="CryptoKeySlotInterface"/>: Specification of a crypto key slot.
    /// </summary>
    public interface ICryptoKeySlotInterface : ICryptoInterface
    {
        /// <summary>
        /// Gets the allocate shadow copy.
        /// </summary>
        IPrimitiveDescriptor<bool?> AllocateShadowCopy { get; }

        /// <summary>
        /// Gets the crypto alg id.
        /// </summary>
        IPrimitiveDescriptor<string> CryptoAlgId { get; }

        /// <summary>
        /// Gets the crypto object type.
        /// </summary>
        IPrimitiveDescriptor<CryptoObjectTypeEnum> CryptoObjectType { get; }

        /// <summary>
        /// Gets the key slot allowed modification.
        /// </summary>
        ICreateablePropertyDescriptor<ICryptoKeySlotAllowedModification> KeySlotAllowedModification { get; }

        /// <summary>
        /// Gets the key slot content allowed usages.
        /// </summary>
        ICreateableListDescriptor<ICryptoKeySlotContentAllowedUsage> KeySlotContentAllowedUsages { get; }

        /// <summary>
        /// Gets the slot capacity.
        /// </summary>
        IPrimitiveDescriptor<uint?> SlotCapacity { get; }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        IPrimitiveDescriptor<CryptoKeySlotTypeEnum> SlotType { get; }

        /// <summary>
        /// Gets the blueprint policys.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys { get; }
    }
}
