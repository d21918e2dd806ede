/*
 * Models a persistent mapping entity with three optional AutosarVariableRef children and one
 * optional VariationPoint, and moves them to and from XML. Each child is reached through a
 * property descriptor that is built on first use and then cached. Its getter and setter delegates
 * call the static OpenAccessEnhanced accessors. These accessors route reads and writes through the
 * OpenAccess state manager when one is attached, and use the private field directly when none is.
 * ReadFromXml and WriteToXml handle the four children in the same fixed element order after the
 * ARObject part, so a written mapping can be read back. The static constructor registers the four
 * fields with the OpenAccess registry. Their slot numbers, offset by the fields ARObject manages,
 * must stay in step with the accessors and the Replace/Provide switches.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent
{
    using System;

    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using Telerik.OpenAccess;

    /// <summary>
    /// Persisted by OpenAccess; the four private child fields occupy the slots directly after those
    /// managed by ARObject.
    /// </summary>
    [Persistent]
    [ContextID(SESubContextIdentifier.SWComponentTemplate, 700, 237)]
    public class NvBlockDataMapping : ARObject
, INvBlockDataMapping
    {
        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads; all four children start null.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected NvBlockDataMapping()
        {
        }

        /// <summary>
        /// Creates a mapping attached to owner; every child stays null until set through its
        /// descriptor or read from XML.
        /// </summary>
        public NvBlockDataMapping(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Called only from CreateElementForCopy; source, new owner and copy protocol are handed to
        /// ARObject, and nothing further is done with the four children in this body.
        /// </summary>
        protected NvBlockDataMapping(NvBlockDataMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region Properties

        /// <summary>
        /// The descriptor is created on the first get and stored in nvRamBlockElementDescriptor, so
        /// later gets return the same instance. Its delegates cast the owner back to
        /// NvBlockDataMapping and go through the static accessors, and its factory delegate builds
        /// a new AutosarVariableRef owned by this mapping. Unlike the other three descriptors, its
        /// last constructor flag is true.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> NvRamBlockElement
        {
            get
            {
                if (nvRamBlockElementDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    var desc = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("NvRamBlockElement", this, owner => OpenAccessEnhancedGetnvRamBlockElement((NvBlockDataMapping)owner), (owner, value) => OpenAccessEnhancedSetnvRamBlockElement((NvBlockDataMapping)owner, value), owner => new AutosarVariableRef(((NvBlockDataMapping)owner)), checks, true, true);
                    nvRamBlockElementDescriptor = desc;
                }
                return nvRamBlockElementDescriptor;
            }
        }

        /// <summary>
        /// Persisted slot 0. Reading this field directly can miss a value the state manager has not
        /// loaded yet; go through OpenAccessEnhancedGetnvRamBlockElement instead.
        /// </summary>
        private AutosarVariableRef nvRamBlockElement;
        private ICreateablePropertyDescriptor<IAutosarVariableRef> nvRamBlockElementDescriptor;

        /// <summary>
        /// Built and cached like NvRamBlockElement, with the readNvData accessors and a final flag
        /// of false.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> ReadNvData
        {
            get
            {
                if (readNvDataDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    var desc = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("ReadNvData", this, owner => OpenAccessEnhancedGetreadNvData((NvBlockDataMapping)owner), (owner, value) => OpenAccessEnhancedSetreadNvData((NvBlockDataMapping)owner, value), owner => new AutosarVariableRef(((NvBlockDataMapping)owner)), checks, true, false);
                    readNvDataDescriptor = desc;
                }
                return readNvDataDescriptor;
            }
        }

        /// <summary>
        /// Persisted slot 1; access it through the readNvData accessors so lazy loading and change
        /// tracking apply.
        /// </summary>
        private AutosarVariableRef readNvData;
        private ICreateablePropertyDescriptor<IAutosarVariableRef> readNvDataDescriptor;

        /// <summary>
        /// Built and cached like ReadNvData, but wired to the writtenNvData accessors.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> WrittenNvData
        {
            get
            {
                if (writtenNvDataDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks();
                    var desc = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("WrittenNvData", this, owner => OpenAccessEnhancedGetwrittenNvData((NvBlockDataMapping)owner), (owner, value) => OpenAccessEnhancedSetwrittenNvData((NvBlockDataMapping)owner, value), owner => new AutosarVariableRef(((NvBlockDataMapping)owner)), checks, true, false);
                    writtenNvDataDescriptor = desc;
                }
                return writtenNvDataDescriptor;
            }
        }

        /// <summary>
        /// Persisted slot 3, not 2: the slot order follows the registry array in the static
        /// constructor, not the order of the properties or XML elements.
        /// </summary>
        private AutosarVariableRef writtenNvData;
        private ICreateablePropertyDescriptor<IAutosarVariableRef> writtenNvDataDescriptor;

#endregion
        #region IVariationPoint Members

        /// <summary>
        /// Descriptor for the optional variation point, created and cached on first access like the
        /// other three, with a factory that makes a VariationPoint owned by this mapping.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
                    var desc = new CreateablePropertyDescriptor<IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((NvBlockDataMapping)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((NvBlockDataMapping)owner, value), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((NvBlockDataMapping)owner)), checks, true, false);
                    variationPointDescriptor = desc;
                }
                return variationPointDescriptor;
            }
        }

        #endregion
        /// <summary>
        /// Persisted slot 2, matching fields[2] in the static constructor and case 2 in the
        /// Replace/Provide switches.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;

        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Set once in the static constructor to the number of fields ARObject manages; it is added
        /// to each local slot number 0 to 3 to get the absolute field number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4, the number of slots this class adds on top of ARObject.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Copy hook that builds the copy through the protected copy constructor, so the new
        /// element belongs to newOwner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvBlockDataMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the ARObject part first, then checks for up to four optional child elements,
        /// always in the order NV-RAM-BLOCK-ELEMENT, READ-NV-DATA, WRITTEN-NV-DATA,
        /// VARIATION-POINT. An element that appears out of this order is not matched by its check.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // When the current element matches, an existing child is reused, or a new one is made
            // with SetNew. The child reads its own content, and the reader is moved on before the
            // next name is tested.
            if (reader.IsStartElement("NV-RAM-BLOCK-ELEMENT", reader.NamespaceURI))
            {
                var value = (ARObject)NvRamBlockElement.Value;
                if (value == null)
                {
                    value = (ARObject)NvRamBlockElement.SetNew();
                }
                value.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (NvRamBlockElement.Value != null)
            {
                NvRamBlockElement.Clear();
            }
            // Same reuse-or-create pattern for the read reference.
            if (reader.IsStartElement("READ-NV-DATA", reader.NamespaceURI))
            {
                var value = (ARObject)ReadNvData.Value;
                if (value == null)
                {
                    value = (ARObject)ReadNvData.SetNew();
                }
                value.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (ReadNvData.Value != null)
            {
                ReadNvData.Clear();
            }
            // Same pattern for the written reference, which must follow READ-NV-DATA in the input.
            if (reader.IsStartElement("WRITTEN-NV-DATA", reader.NamespaceURI))
            {
                var value = (ARObject)WrittenNvData.Value;
                if (value == null)
                {
                    value = (ARObject)WrittenNvData.SetNew();
                }
                value.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (WrittenNvData.Value != null)
            {
                WrittenNvData.Clear();
            }
            // The variation point is read last, mirroring its position in WriteToXml.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                var value = (ARObject)VariationPoint.Value;
                if (value == null)
                {
                    value = (ARObject)VariationPoint.SetNew();
                }
                value.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the ARObject part, then one wrapper element per non-null child, in the same order
        /// ReadFromXml expects. A null child produces no element, which ReadFromXml turns back into
        /// a cleared child.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The static getter is used instead of the field so that an unloaded value is fetched
            // through the state manager before the null test.
            if (OpenAccessEnhancedGetnvRamBlockElement(this) != null)
            {
                writer.WriteStartElement("NV-RAM-BLOCK-ELEMENT");
                OpenAccessEnhancedGetnvRamBlockElement(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetreadNvData(this) != null)
            {
                writer.WriteStartElement("READ-NV-DATA");
                OpenAccessEnhancedGetreadNvData(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetwrittenNvData(this) != null)
            {
                writer.WriteStartElement("WRITTEN-NV-DATA");
                OpenAccessEnhancedGetwrittenNvData(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Returns the NV RAM block reference. With a state manager attached and slot not yet
        /// loaded, the value comes from the state manager; otherwise the field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef OpenAccessEnhancedGetnvRamBlockElement(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                // Absolute field number. For example, if ARObject manages 10 fields this is 10,
                // and the written reference below is 13.
                int offset = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot goes to the state manager, which gets the current field
                // value along with the slot number.
                if (!om.IsLoaded(owner, offset))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(om.GetObjectField(owner, offset, owner.nvRamBlockElement));
                }
            }
            // Reached when the object is detached (no state manager) or the slot is already
            // loaded.
            return owner.nvRamBlockElement;
        }

        /// <summary>
        /// Sets the NV RAM block reference. With a state manager attached, the field is not
        /// assigned here; the state manager receives the old and new values for slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnvRamBlockElement(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                // Old value first, new value second, at the same absolute slot the getter uses.
                om.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.nvRamBlockElement, value);
            }
            else
            {
                // Detached objects store the value directly, with no tracking.
                owner.nvRamBlockElement = value;
            }
        }

        /// <summary>
        /// Same load-on-demand logic as the NV RAM block getter, using slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef OpenAccessEnhancedGetreadNvData(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                int offset = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!om.IsLoaded(owner, offset))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(om.GetObjectField(owner, offset, owner.readNvData));
                }
            }
            return owner.readNvData;
        }

        /// <summary>
        /// Setter for slot 1; routed through the state manager when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreadNvData(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                om.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.readNvData, value);
            }
            else
            {
                owner.readNvData = value;
            }
        }

        /// <summary>
        /// Variation point getter, using slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                // Must stay 2 to match fields[2] and case 2 below; changing one of them without
                // the others would read or write the wrong field.
                int offset = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!om.IsLoaded(owner, offset))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(om.GetObjectField(owner, offset, owner.variationPoint));
                }
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Variation point setter for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                om.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        /// <summary>
        /// Written-data getter, using slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef OpenAccessEnhancedGetwrittenNvData(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                int offset = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!om.IsLoaded(owner, offset))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(om.GetObjectField(owner, offset, owner.writtenNvData));
                }
            }
            return owner.writtenNvData;
        }

        /// <summary>
        /// Written-data setter for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwrittenNvData(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager om = owner.OpenAccessEnhancedStateManager;
            if ((om != null))
            {
                om.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.writtenNvData, value);
            }
            else
            {
                owner.writtenNvData = value;
            }
        }

        /// <summary>
        /// Called by the state manager to push a value into one field, assigning the private field
        /// directly and skipping the setter. The local slot is fieldNumber minus the inherited
        /// count. With 10 inherited, fieldNumber 13 gives case 3 (writtenNvData), while fieldNumber
        /// 5 gives -5 and is passed to ARObject.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.nvRamBlockElement = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.readNvData = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.variationPoint = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this.writtenNvData = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current value of the numbered field
        /// to the state manager, with numbers below this class's range going to ARObject.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.nvRamBlockElement);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.readNvData);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.writtenNvData);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to the registry as a CreateInstance delegate; uses the protected
        /// parameterless constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping();
        }

        /// <summary>
        /// Registers the class with OpenAccess once per type. It records the slot count, reads
        /// ARObject's managed field count as the offset, and describes the four fields in slot
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static NvBlockDataMapping()
        {
            int registerNumber = 4;
            OpenAccessEnhancedSlotCount = registerNumber;
            // The base count must be known before any slot arithmetic. Every offset in the
            // accessors and switches depends on this value.
            int slot = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedInheritedFieldCount = slot;
            // Array index equals local slot number. Fields are found by their private names
            // through reflection, so renaming a field makes GetField return null for that entry.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping).GetField("nvRamBlockElement", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "NvRamBlockElement");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping).GetField("readNvData", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "ReadNvData");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping).GetField("variationPoint", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "VariationPoint");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping).GetField("writtenNvData", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "WrittenNvData");
            // ARObject is registered as the persistent base type.
            System.Type typeInfo = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type i = null;
            // The second argument is passed as null, alongside the field table, the base type and
            // the factory delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping), i, fields, typeInfo, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total managed fields up to this class: 4 plus the inherited count. With 10 inherited
        /// this returns 14. It hides ARObject's version with new, so the static call used depends
        /// on the type named by the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Creates an empty mapping bound to stateManager; the id argument is not used in this
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping result = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping();
            // The state manager is attached before the flags are replaced, so the new instance is
            // managed before its fields are populated.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Same as the overload above, but without an object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping result = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// The clone comes from ARObject's version and is cast back; no field of this class gets
        /// extra handling here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping result = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent.NvBlockDataMapping)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
