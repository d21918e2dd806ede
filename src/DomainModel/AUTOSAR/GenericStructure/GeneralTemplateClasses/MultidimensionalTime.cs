/*
 * Holds a time value as two optional numbers, a CSE code and its factor, and moves them between an
 * XML element and the object model. Each number lives in a descriptor that its property creates
 * and binds to this object on first access, while the shared static descriptor is cached in
 * MultidimensionalTimeStatic. ReadFromXml fills both from the CSE-CODE and CSE-CODE-FACTOR child
 * elements after the base class reads its part, and WriteToXml writes them back after the base
 * output, skipping any without a value.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A time value given as ASAM CSE code (CSE-CODE) and factor (CSE-CODE-FACTOR).
    /// </summary>
    [DataContract(IsReference = true)]
    public class MultidimensionalTime : ARObject, IMultidimensionalTime
    {
        /// <summary>
        /// The field stays null until CseCode is first read; with EmitDefaultValue = false an
        /// untouched descriptor is left out of the data contract.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> cseCodeDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?> cseCodeFactorDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public MultidimensionalTime(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected MultidimensionalTime(MultidimensionalTime source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the CSE code of the time unit (CSE-CODE).
        /// </summary>
        public IPrimitiveDescriptor<uint?> CseCode
        {
            get
            {
                // Creates the descriptor on first use, and also binds an existing one that is not
                // yet initialized, so callers always get a descriptor tied to this object.
                cseCodeDescriptor = cseCodeDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!cseCodeDescriptor.IsInitialized)
                {
                    cseCodeDescriptor.Initialize(this, CseCodeStatic);
                }
                return cseCodeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="CseCode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CseCodeStatic =>
            MultidimensionalTimeStatic.CseCode ?? (MultidimensionalTimeStatic.CseCode = new PrimitiveDescriptorStatic("CseCode"));

        /// <summary>
        /// Gets the factor of the time unit (CSE-CODE-FACTOR).
        /// </summary>
        public IPrimitiveDescriptor<int?> CseCodeFactor
        {
            get
            {
                // Same lazy create-and-bind pattern as CseCode, using the factor's own static
                // descriptor.
                cseCodeFactorDescriptor = cseCodeFactorDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!cseCodeFactorDescriptor.IsInitialized)
                {
                    cseCodeFactorDescriptor.Initialize(this, CseCodeFactorStatic);
                }
                return cseCodeFactorDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="CseCodeFactor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CseCodeFactorStatic =>
            MultidimensionalTimeStatic.CseCodeFactor ?? (MultidimensionalTimeStatic.CseCodeFactor = new PrimitiveDescriptorStatic("CseCodeFactor"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Child elements are looked up in the node's own namespace, so they match whatever
            // namespace the file uses.
            var ns = node.Name.Namespace;
            // When CSE-CODE is absent, the null-conditional passes null to Set instead of leaving
            // the old value in place.
            CseCode.Set(node.Element(ns + "CSE-CODE")?.ReadCustomUInt(this));
            CseCodeFactor.Set(node.Element(ns + "CSE-CODE-FACTOR")?.ReadCustomInt(this));
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Base output is written first, so the base class's elements come before CSE-CODE.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Only present values are written; a null value produces no element at all.
            if (CseCode.Value.HasValue)
            {
                writer.WriteElementString("CSE-CODE", CseCode.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
            if (CseCodeFactor.Value.HasValue)
            {
                // Invariant culture keeps the number locale-free, e.g. a factor of -3 is written
                // as <CSE-CODE-FACTOR>-3</CSE-CODE-FACTOR>.
                writer.WriteElementString("CSE-CODE-FACTOR", CseCodeFactor.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
