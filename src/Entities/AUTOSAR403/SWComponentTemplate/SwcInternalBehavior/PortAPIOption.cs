/*
 * Holds one PORT-API-OPTION entry: two optional flags, a list of port argument values, a reference
 * to a port and an optional variation point. Each of these is stored in a private field and
 * reached through a lazily built descriptor, whose get and set delegates call the static
 * OpenAccessEnhanced accessors. Those accessors hand the read or write to the Telerik OpenAccess
 * state manager whenever one is attached, so lazy loading and change tracking both work.
 * ReadFromXml and WriteToXml map the fields to child elements in one fixed order.
 * TryGetReferredElement turns the port reference into a "port\interface" label by searching the
 * project's application component ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Concrete implementation of the "PORT-API-OPTION" element
    /// </summary>
    [ContextID(101, 700, 321)]
    [Telerik.OpenAccess.Persistent]
    public class PortAPIOption : ARObject, ObjectReference.ITargetDeletionObserver, IPortAPIOption, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Null means the ENABLE-TAKE-ADDRESS element was absent or empty; WriteToXml then omits
        /// the element instead of writing false.
        /// </summary>
        private Nullable<bool> enableTakeAddress;
        /// <summary>
        /// Built on first access to EnableTakeAddress and cached afterwards.
        /// </summary>
        private IPrimitiveDescriptor<Nullable<bool>> enableTakeAddressDescriptor;

        /// <summary>
        /// Uses the same null convention as enableTakeAddress, for the INDIRECT-API element.
        /// </summary>
        private Nullable<bool> indirectApi;
        private IPrimitiveDescriptor<Nullable<bool>> indirectApiDescriptor;

        /// <summary>
        /// Starts as an empty list, so a newly built object has no null collection; persistent slot
        /// 2.
        /// </summary>
        private IList<PortDefinedArgumentValue> portArgValues = new List<PortDefinedArgumentValue>();
        private ICreateableListDescriptor<IPortDefinedArgumentValue> portArgValuesDescriptor;

        /// <summary>
        /// Persistent slot 3; it stays null until a reference is set or read from XML.
        /// </summary>
        private ObjectReference portRef;
        private IORPropertyDescriptor<PortAPIOptionSubtypes.IPortRef> portRefDescriptor;

        /// <summary>
        /// Persistent slot 4; it is null while no VARIATION-POINT exists.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        #region Constructors/Destructors

        /// <summary>
        /// Parameterless constructor for the ORM; OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads call it, and the Obsolete attribute warns
        /// ordinary callers away.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected PortAPIOption()
        {
        }

        /// <summary>
        /// Creates the option as a child of owner; the descriptors that create children use this
        /// constructor with the option itself as owner.
        /// </summary>
        public PortAPIOption(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; it copies nothing itself and only passes source, new owner
        /// and copy protocol to the base constructor.
        /// </summary>
        protected PortAPIOption(PortAPIOption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region ITargetDeletionObserver

        /// <summary>
        /// Called when the object behind a reference held here is deleted; the option removes
        /// itself rather than keeping a dangling port reference. The descriptor argument is
        /// ignored, so any observed reference triggers this.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            base.Delete();
        }

        #endregion

        #region Attribute climbing


        /// <summary>
        /// Returns the result of resolving PortRef unchanged; on success element holds the port
        /// short name, with "\" and the interface name appended when a match is found. Example:
        /// port "PpSpeed" whose provided interface is "IfSpeed" gives "PpSpeed\IfSpeed".
        /// </summary>
        public ElementCheckResult TryGetReferredElement(out string element)
        {
            // On failure the caller receives an empty string rather than null.
            element = string.Empty;
            PortAPIOptionSubtypes.IPortRef portRef;
            ElementCheckResult result = PortRef.TryGet(out portRef);
            if (result)
            {
                element = portRef.ShortName.Value;

                // Walks only the elements held directly in each package of the root AUTOSAR model,
                // and of those only application software component types and their port
                // prototypes.
                IAUTOSAR autosar = GetProject().RootAUTOSAR.Value;
                List<IPortPrototype> portList = autosar.ArPackages.SelectMany(p => p.Elements.OfType<IApplicationSwComponentType>().SelectMany(t => t.Ports.OfType<IPortPrototype>())).ToList();

                foreach (IPortPrototype port in portList)
                {
                    // Ports are matched by SdId, not by name, so two ports with the same short
                    // name cannot be confused.
                    if (portRef.SdId.Equals(port.SdId))
                    {
                        string interfaceName = null;
                        if (port is IPPortPrototype)
                        {
                            // A provided port reports its provided interface; an unset interface
                            // reference leaves interfaceName null.
                            interfaceName = ((IPPortPrototype)port).ProvidedInterfaceTref.Value == null ? null : ((IPPortPrototype)port).ProvidedInterfaceTref.Value.ShortName.Value;
                        }
                        else if (port is IRPortPrototype)
                        {
                            // A required port reports its required interface; a port of any other
                            // kind keeps interfaceName null.
                            interfaceName = ((IRPortPrototype)port).RequiredInterfaceTref.Value == null ? null : ((IRPortPrototype)port).RequiredInterfaceTref.Value.ShortName.Value;
                        }

                        // A match without an interface name does not end the search; the loop
                        // moves on, and if nothing better is found only the bare port name is
                        // returned.
                        if (!string.IsNullOrEmpty(interfaceName))
                        {
                            // Returns at the first match that has an interface, so later ports
                            // with the same SdId are never examined.
                            element += @"\" + interfaceName;
                            return result;
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter delegate goes through OpenAccessEnhancedGetenableTakeAddress and the setter
        /// through OpenAccessEnhancedSetenableTakeAddress, so reads and writes made through the
        /// descriptor reach the state manager.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<Nullable<bool>> EnableTakeAddress
        {
            get
            {
                if (enableTakeAddressDescriptor == null)
                {
                    enableTakeAddressDescriptor =
                        new PrimitiveDescriptor<Nullable<bool>>(
                            "EnableTakeAddress", this,
                            owner => OpenAccessEnhancedGetenableTakeAddress(((PortAPIOption) owner)), (owner, value) => PortAPIOption.OpenAccessEnhancedSetenableTakeAddress((PortAPIOption) owner, value),
                            new PrimitiveDescriptor<Nullable<bool>>.Checks(),
                            true, true);

                }
                return enableTakeAddressDescriptor;
            }
        }

        /// <summary>
        /// Built the same way as EnableTakeAddress, but bound to the indirectApi field through its
        /// static accessors.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<Nullable<bool>> IndirectApi
        {
            get
            {
                if (indirectApiDescriptor == null)
                {
                    indirectApiDescriptor =
                        new PrimitiveDescriptor<Nullable<bool>>(
                            "IndirectApi", this,
                            owner => OpenAccessEnhancedGetindirectApi(((PortAPIOption) owner)), (owner, value) => OpenAccessEnhancedSetindirectApi((PortAPIOption) owner, value),
                            new PrimitiveDescriptor<Nullable<bool>>.Checks(),
                            true, true);

                }
                return indirectApiDescriptor;
            }
        }

        /// <summary>
        /// Besides reading the list, the descriptor can create new entries; each one is a
        /// PortDefinedArgumentValue owned by this option, which ReadFromXml relies on through
        /// AddNew.
        /// </summary>
        public ICreateableListDescriptor<IPortDefinedArgumentValue> PortArgValues
        {
            get
            {
                if (portArgValuesDescriptor == null)
                {
                    portArgValuesDescriptor =
                        new CreateableListDescriptor<IPortDefinedArgumentValue, PortDefinedArgumentValue>(
                            "PortArgValues", this,
                            owner => OpenAccessEnhancedGetportArgValues(((PortAPIOption) owner)),
                            owner => new PortDefinedArgumentValue((BaseElement)((PortAPIOption)owner)),
                            new CreateableListDescriptor<IPortDefinedArgumentValue, PortDefinedArgumentValue>.Checks(),
                            true);

                }
                return portArgValuesDescriptor;
            }
        }

        /// <summary>
        /// Wraps the portRef ObjectReference; ReadFromXml fills it through Set with the type and
        /// text read from XML, and TryGetReferredElement resolves it through TryGet.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<PortAPIOptionSubtypes.IPortRef> PortRef
        {
            get
            {
                if (portRefDescriptor == null)
                {
                    portRefDescriptor =
                        new ORPropertyDescriptor<PortAPIOptionSubtypes.IPortRef>(
                            "PortRef", this,
                            owner => OpenAccessEnhancedGetportRef(((PortAPIOption) owner)), (owner, value) => PortAPIOption.OpenAccessEnhancedSetportRef((PortAPIOption) owner, value),
                            new ORPropertyDescriptor<PortAPIOptionSubtypes.IPortRef>.Checks(),
                            true, true);

                }
                return portRefDescriptor;
            }
        }

        /// <summary>
        /// Can create a VariationPoint owned by this option on demand (SetNew). Its last
        /// constructor flag differs from the other descriptors here, so do not copy its arguments
        /// blindly.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    variationPointDescriptor =
                        new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>(
                            "VariationPoint", this,
                            owner => OpenAccessEnhancedGetvariationPoint(((PortAPIOption) owner)), (owner, value) => PortAPIOption.OpenAccessEnhancedSetvariationPoint((PortAPIOption) owner, value),
                            owner => new VariationPoint((BaseElement)((PortAPIOption)owner)),
                            new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>.Checks(),
                            true, false);

                }
                return variationPointDescriptor;
            }
        }

        #endregion

        #region Overrides of BaseElement

        /// <summary>
        /// Copying goes through the protected copy constructor, so a copy keeps the concrete type
        /// PortAPIOption.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PortAPIOption(this, newOwner, copyProtocol);
        }

        #endregion

        #region Overrides of XmlSerializableObject

        /// <summary>
        /// Expects the children in the order ENABLE-TAKE-ADDRESS, INDIRECT-API, PORT-ARG-VALUES,
        /// PORT-REF, VARIATION-POINT; an element out of that order is not matched by the check
        /// meant for it.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);


            // Each value is reset before its element is checked, so an element missing from the
            // input leaves null or empty, not the value from an earlier read.
            EnableTakeAddress.Set(null);
            if (reader.IsStartElement("ENABLE-TAKE-ADDRESS", reader.NamespaceURI))
            {
                // An empty element with no attributes is skipped and the value stays null; content
                // that is not an xs:boolean makes ReadElementContentAsBoolean throw.
                if ((!reader.IsEmptyElement) || (reader.HasAttributes))
                {
                    EnableTakeAddress.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            IndirectApi.Set(null);
            if (reader.IsStartElement("INDIRECT-API", reader.NamespaceURI))
            {
                if ((!reader.IsEmptyElement) || (reader.HasAttributes))
                {
                    IndirectApi.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // The list is cleared first, so reading replaces the entries instead of appending to
            // them.
            PortArgValues.Clear();
            if (reader.IsStartElement("PORT-ARG-VALUES", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement) && !(reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves past the start tag to the first child; the loop then runs until the
                    // closing PORT-ARG-VALUES tag.
                    reader.Read();
                    reader.MoveToContent();

                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // The child's tag name is not checked, so every child element becomes a
                        // new PortDefinedArgumentValue owned by this option.
                        ARObject item = (ARObject)PortArgValues.AddNew();
                        item.ReadFromXml(reader);

                        // Moves past whatever the item did not consume, so the loop always reaches
                        // the next sibling or the end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Consumes the closing PORT-ARG-VALUES tag, which leaves the reader at
                    // VARIATION-POINT or at the parent's end.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            PortRef.Clear();
            if (reader.IsStartElement("PORT-REF", reader.NamespaceURI))
            {
                string text;
                string type;
                // ReadObjectReferenceContent returns the reference together with its type and
                // text, and all three go into Set.
                PortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out type, out text), type, text);
            }

            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and read into; a new one is created only
                // when none exists yet.
                ARObject obj = (ARObject)(object)VariationPoint.Value;
                if (obj == null)
                    obj = (ARObject)VariationPoint.SetNew();

                obj.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Without the element, any existing variation point is removed, so the object ends
                // up matching the input.
                if (VariationPoint.Value != null)
                    VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the children in the same order ReadFromXml expects, so written output can be read
        /// back.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // A null flag writes nothing, while true and false are written as lowercase text, the
            // form ReadElementContentAsBoolean accepts.
            if (OpenAccessEnhancedGetenableTakeAddress(this).HasValue)
            {
                writer.WriteElementString("ENABLE-TAKE-ADDRESS", OpenAccessEnhancedGetenableTakeAddress(this).Value ? "true" : "false");
            }
            if (OpenAccessEnhancedGetindirectApi(this).HasValue)
            {
                writer.WriteElementString("INDIRECT-API", OpenAccessEnhancedGetindirectApi(this).Value ? "true" : "false");
            }
            // An empty list writes no wrapper at all; reading that output back also gives an empty
            // list, so empty lists survive a write and read.
            if (((PortAPIOption)this).PortArgValues.Count > 0)
            {
                writer.WriteStartElement("PORT-ARG-VALUES");

                foreach (PortDefinedArgumentValue portValue in PortArgValues)
                {
                    // Each entry gets its own PORT-DEFINED-ARGUMENT-VALUE wrapper, and the entry
                    // writes only its contents inside it.
                    writer.WriteStartElement("PORT-DEFINED-ARGUMENT-VALUE");
                    portValue.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetportRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetportRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                // A reference whose export information has no path is dropped from the output,
                // even though portRef is not null.
                if (!String.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetportRef(this), "PORT-REF");
                }
            }

            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion

        /// <summary>
        /// Reads persistent slot 0. With a state manager attached and positive flags, a field not
        /// yet loaded is fetched through the state manager, which receives the current field value;
        /// otherwise the field is returned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<bool> OpenAccessEnhancedGetenableTakeAddress(PortAPIOption owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slots are numbered after the fields ARObject manages. Example: if ARObject
                    // manages 7 fields, enableTakeAddress is field 7 and indirectApi is field 8.
                    int fieldNumber = 0 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<bool>(owner, fieldNumber, owner.enableTakeAddress);
                    return owner.enableTakeAddress;
                }
            }
            return owner.enableTakeAddress;
        }

        /// <summary>
        /// The setter tests for nonzero flags, not for positive ones as the getter does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetenableTakeAddress(PortAPIOption owner, global::System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The state manager receives the old and the new value; this method returns
                    // without assigning the field itself.
                    stateManager.SetNullableField<bool>(owner, 0 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount, owner.enableTakeAddress, value);
                    return;
                }
            }
            // With no state manager, or with flags of zero, the value is stored directly in the
            // field.
            owner.enableTakeAddress = value;
        }

        /// <summary>
        /// Uses the same scheme as the enableTakeAddress getter, but for slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<bool> OpenAccessEnhancedGetindirectApi(PortAPIOption owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 1 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<bool>(owner, fieldNumber, owner.indirectApi);
                    return owner.indirectApi;
                }
            }
            return owner.indirectApi;
        }

        /// <summary>
        /// Uses the same scheme as the enableTakeAddress setter, but for slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindirectApi(PortAPIOption owner, global::System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<bool>(owner, 1 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount, owner.indirectApi, value);
                    return;
                }
            }
            owner.indirectApi = value;
        }

        /// <summary>
        /// Reads slot 2. Unlike the flag accessors, this one checks only for a state manager and
        /// ignores the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<PortDefinedArgumentValue> OpenAccessEnhancedGetportArgValues(PortAPIOption owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 2 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (global::System.Collections.Generic.IList<PortDefinedArgumentValue>)stateManager.GetObjectField(owner, fieldNumber, owner.portArgValues);
                return owner.portArgValues;
            }
            return owner.portArgValues;
        }

        /// <summary>
        /// Replaces the whole list in slot 2, passing through the state manager when one is
        /// attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportArgValues(PortAPIOption owner, global::System.Collections.Generic.IList<PortDefinedArgumentValue> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount, owner.portArgValues, value);
                return;
            }
            owner.portArgValues = value;
        }

        /// <summary>
        /// Reads slot 3, and like the list accessor checks only for a state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetportRef(PortAPIOption owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 3 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldNumber, owner.portRef);
                return owner.portRef;
            }
            return owner.portRef;
        }

        /// <summary>
        /// Writes slot 3; through the state manager when attached, otherwise directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportRef(PortAPIOption owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount, owner.portRef, value);
                return;
            }
            owner.portRef = value;
        }

        /// <summary>
        /// Reads slot 4, and like the list accessor checks only for a state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(PortAPIOption owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 4 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint);
                return owner.variationPoint;
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Writes slot 4; through the state manager when attached, otherwise directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(PortAPIOption owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        /// <summary>
        /// Lets the state manager overwrite one field by its absolute number. The relative numbers
        /// 0 to 4 belong to this class, and every other number is passed to ARObject.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The cases must keep the same numbering as the accessors and the registry in the
            // static constructor; if one of them changes, a value ends up in the wrong field.
            switch (fieldNumber - PortAPIOption.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
					enableTakeAddress = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					return;
                case 1:
					indirectApi = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					return;
                case 2:
					portArgValues = (global::System.Collections.Generic.IList<PortDefinedArgumentValue>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
                case 3:
					portRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
                case 4:
					variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Hands the current value of one field to the state manager, using the same numbering as
        /// OpenAccessEnhancedReplaceField; other numbers go to the base class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - PortAPIOption.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
					OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, enableTakeAddress);
					break;
                case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, indirectApi);
					break;
                case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, portArgValues);
					break;
                case 3:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, portRef);
					break;
                case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
					break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory registered in the static constructor; it builds a bare instance through the
        /// ORM-only constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new PortAPIOption();
        }

        /// <summary>
        /// Reads ARObject's managed field count, then registers this type's five persistent fields
        /// with OpenAccess.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static PortAPIOption()
        {
            PortAPIOption.OpenAccessEnhancedSlotCount = 5;
            // Requires ARObject's own count to be ready; every field number in this class is an
            // offset from this value.
            PortAPIOption.OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // The fields are found by reflection using their private names, so renaming a field
            // means changing the string here too. The array index must equal the slot number the
            // accessors use.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption).GetField("enableTakeAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "EnableTakeAddress");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption).GetField("indirectApi", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IndirectApi");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption).GetField("portArgValues", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "PortArgValues");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption).GetField("portRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "PortRef");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            global::System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            global::System.Type ormPersistentType = null;
            // Passes ARObject as the base type, null as the ORM type, and the factory defined
            // above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption), ormPersistentType, registryFieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(PortAPIOption.OpenAccessEnhancedCreateInstance));
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + PortAPIOption.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance bound to the given state manager, then refreshes its flags;
        /// the id argument is not used.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption obj = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        /// <summary>
        /// Works like the overload above, but takes no id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption obj = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        /// <summary>
        /// Adds nothing to the base clone; it only casts the result to this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption target = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption)base.OpenAccessEnhancedMemberwiseClone();
            return target;
        }

        /// <summary>
        /// Set once in the static constructor; it is the offset added to every slot number 0 to 4.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 5 in the static constructor, the number of persistent fields this class adds on
        /// top of ARObject's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
