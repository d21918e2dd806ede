/*
 * Models a group of calibration parameters with an optional short label and two references: one to
 * a variable data prototype for RAM and one to a parameter data prototype for ROM. Each value sits
 * in a descriptor that is created and bound to this element on first access. ReadFromXml lets the
 * base class read first and then takes the three child elements, clearing a value whose element is
 * missing when clearNonSplits is set, so a full read replaces rather than merges. WriteToXml
 * writes in the same order. The two HasNonSplits overloads and InternalDeleteNonSplitProperties
 * count each of the three members as non-split content unless it is named in the split key list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// <para>Represents the MC-PARAMETER-ELEMENT-GROUP: a group of calibration parameters with their locations in RAM and ROM.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class McParameterElementGroup : ARObject, IMcParameterElementGroup
    {
        /// <summary>
        /// Stays null until ShortLabel is first read. With EmitDefaultValue false, a descriptor
        /// that was never created is left out of data contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        /// <summary>
        /// Created lazily by RamLocationRef. It is typed to IVariableDataPrototype, so the RAM side
        /// can only point to a variable.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<IVariableDataPrototype> ramLocationRefDescriptor;

        /// <summary>
        /// Created lazily by RomLocationRef. It is typed to IParameterDataPrototype, so the ROM
        /// side can only point to a parameter.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<IParameterDataPrototype> romLocationRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public McParameterElementGroup(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected McParameterElementGroup(McParameterElementGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the short label of the group (SHORT-LABEL).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // Creates the descriptor on first access so the element can be built without
                // allocating every property.
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                // Binding is checked apart from the null test because the field can hold a
                // descriptor that is not yet bound to this owner and its static descriptor.
                if (!shortLabelDescriptor.IsInitialized)
                {
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic);
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic => McParameterElementGroupStatic.ShortLabel ?? (McParameterElementGroupStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the location of the group in RAM (RAM-LOCATION-REF).
        /// </summary>
        public IARPropertyDescriptor<IVariableDataPrototype> RamLocationRef
        {
            get
            {
                ramLocationRefDescriptor = ramLocationRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!ramLocationRefDescriptor.IsInitialized)
                {
                    // Binds the RAM reference to this owner through RamLocationRefStatic. The ROM
                    // reference below is set up the same way.
                    ramLocationRefDescriptor.Initialize(this, RamLocationRefStatic, true);
                }
                return ramLocationRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RamLocationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RamLocationRefStatic => McParameterElementGroupStatic.RamLocationRef ?? (McParameterElementGroupStatic.RamLocationRef = new PropertyDescriptorStatic("RamLocationRef"));

        /// <summary>
        /// Gets the location of the group in ROM (ROM-LOCATION-REF).
        /// </summary>
        public IARPropertyDescriptor<IParameterDataPrototype> RomLocationRef
        {
            get
            {
                romLocationRefDescriptor = romLocationRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
                if (!romLocationRefDescriptor.IsInitialized)
                {
                    romLocationRefDescriptor.Initialize(this, RomLocationRefStatic, true);
                }
                return romLocationRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="RomLocationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RomLocationRefStatic => McParameterElementGroupStatic.RomLocationRef ?? (McParameterElementGroupStatic.RomLocationRef = new PropertyDescriptorStatic("RomLocationRef"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base reads the inherited members first. The same clearNonSplits value then
            // governs this class's own elements.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            // A present SHORT-LABEL sets its text, so <SHORT-LABEL>G1</SHORT-LABEL> gives "G1".
            if ((child = node.Element(ns + "SHORT-LABEL")) != null)
            {
                ShortLabel.Set(child.Value);
            }
            else if (clearNonSplits && ShortLabel.Value != null)
            {
                // Clears a missing label only when one is set, so an empty label gets no redundant
                // Set call.
                ShortLabel.Set(null);
            }
            if ((child = node.Element(ns + "RAM-LOCATION-REF")) != null)
            {
                // The read protocol takes the reference element and fills RamLocationRef from it.
                protocol.HandleAutosarReference(child, RamLocationRef);
            }
            else if (clearNonSplits)
            {
                // Without RAM-LOCATION-REF in the node, a full read drops any RAM reference that
                // was set before.
                RamLocationRef.Clear();
            }
            if ((child = node.Element(ns + "ROM-LOCATION-REF")) != null)
            {
                protocol.HandleAutosarReference(child, RomLocationRef);
            }
            else if (clearNonSplits)
            {
                RomLocationRef.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // The base writes first, so inherited elements come before SHORT-LABEL,
            // RAM-LOCATION-REF and ROM-LOCATION-REF in the output.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A null or empty label is not written. A label of "" therefore reads back as null
            // after a full read.
            if (!string.IsNullOrEmpty(ShortLabel.Value))
            {
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
            // A reference is written only when its export path is non-empty. A reference without a
            // path is left out of the file.
            if (!string.IsNullOrEmpty(RamLocationRef.AUTOSARReference.ExportInformation.Path))
            {
                writer.WriteObjectReference(RamLocationRef.AUTOSARReference, "RAM-LOCATION-REF");
            }
            if (!string.IsNullOrEmpty(RomLocationRef.AUTOSARReference.ExportInformation.Path))
            {
                writer.WriteObjectReference(RomLocationRef.AUTOSARReference, "ROM-LOCATION-REF");
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the raw XML for non-split content. For example, with split keys
            // {"SHORT-LABEL"} and a node holding only SHORT-LABEL, the result is false unless the
            // base finds something.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null)
                || (!splitKeyList.Contains("RAM-LOCATION-REF") && node.Element(node.Name.Namespace + "RAM-LOCATION-REF") != null)
                || (!splitKeyList.Contains("ROM-LOCATION-REF") && node.Element(node.Name.Namespace + "ROM-LOCATION-REF") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Checks the same question against the in-memory values. A null label or a reference
            // with a null Value does not count.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null)
                || (!splitKeyList.Contains(RamLocationRef) && RamLocationRef.Value != null)
                || (!splitKeyList.Contains(RomLocationRef) && RomLocationRef.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Clears each of the three members that is not in the split key list. A member that is
            // in the list keeps its value.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ShortLabel))
            {
                ShortLabel.Set(null);
            }
            if (!splitKeyList.Contains(RamLocationRef))
            {
                RamLocationRef.Clear();
            }
            if (!splitKeyList.Contains(RomLocationRef))
            {
                RomLocationRef.Clear();
            }
        }
    }
}
