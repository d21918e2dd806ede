/*
 * Defines a persistent model element that holds one connection kind, a group string, two single
 * references and a list of references, and moves them to and from XML. Each stored value lives in
 * a private field that is read and written through static accessors. When a Telerik OpenAccess
 * state manager is attached, these accessors route reads of unloaded fields, and all writes,
 * through it; otherwise they use the field directly. Public descriptor properties are built lazily
 * and wrap those same accessors, and ReadFromXml and WriteToXml use descriptors and accessors to
 * parse and emit elements in one fixed order. The static constructor registers the five fields
 * with the persistence registry, and each field's position there must match the slot numbers used
 * by the accessors and the replace and provide hooks.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    using System;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.Linq.Expressions;
    using Core = torneTec.ZalmeRa.Entities.EntityFoundation.Core;

    /// <summary>
    /// Persistent class whose five own fields are numbered after the managed fields of
    /// DiagnosticCapabilityElement, so their absolute field numbers start at the inherited count.
    /// </summary>
    [ContextIDAttribute(101, 0x2bc, 0x10a)]
    [Telerik.OpenAccess.Persistent]
    public class ObdRatioServiceNeeds : DiagnosticCapabilityElement, IObdRatioServiceNeeds
    {
        #region Fields
        /// <summary>
        /// Stored value for RATE-BASED-MONITORED-EVENT-REF, persistent slot 2; WriteToXml emits
        /// nothing while it is null.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference rateBasedMonitoredEventRef;
        /// <summary>
        /// Each descriptor field here caches the object built on the first read of its public
        /// property and stays null until then.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IDiagnosticEventNeeds> rateBasedMonitoredEventRefDescriptor;
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference usedFidRef;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<IFunctionInhibitionNeeds> usedFidRefDescriptor;
        /// <summary>
        /// Starts as an empty list, so a new element has zero secondary references rather than
        /// null; WriteToXml reads Count from whatever list the slot 4 getter returns.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> usedSecondaryFidRefs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<IFunctionInhibitionNeeds> usedSecondaryFidRefsDesriptor;
        /// <summary>
        /// Persistent slot 0; the state manager handles it as an int, so every manager call casts
        /// to and from int.
        /// </summary>
        private ObdRatioConnectionKindEnum connectionType;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ObdRatioConnectionKindEnum> connectionTypeDescriptor;
        /// <summary>
        /// Persistent slot 1; null means no group, and WriteToXml treats an empty string the same
        /// way.
        /// </summary>
        private string iumprGroup;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> iumprGroupDescriptor;
        /// <summary>
        /// Managed field count of the base chain, set once in the static constructor; adding it to
        /// the local slots 0 to 4 gives absolute field numbers.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of this class's own persistent fields, set to 5 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor for the persistence layer; OpenAccessEnhancedCreateInstance
        /// and both OpenAccessEnhancedNewInstance overloads build instances through it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ObdRatioServiceNeeds()
        {
        }

        /// <summary>
        /// Gets a name from ElementNameHelper using the owner and DefaultName, then chains to the
        /// named constructor.
        /// </summary>
        public ObdRatioServiceNeeds(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, ObdRatioServiceNeeds.DefaultName, null), owner)
        {
        }

        /// <summary>
        /// This is the default name that is used (when no other name is given
        /// by the user)
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string clsid = "ObdRatioServiceNeeds";
                return clsid;
            }
        }

        /// <summary>
        /// Passes name and owner to the base; this class's fields keep their initial values,
        /// including the empty secondary list.
        /// </summary>
        public ObdRatioServiceNeeds(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
        }
        #endregion

        #region Copy Constructor

        /// <summary>
        /// Hands source, new owner and copy protocol to the base constructor; this body adds no
        /// steps of its own.
        /// </summary>
        protected ObdRatioServiceNeeds(ObdRatioServiceNeeds source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        /// <summary>
        /// Builds the descriptor on first access and returns the cached one afterwards. Its getter
        /// and setter lambdas cast the owner and call the static accessors, so reads and writes
        /// pass through the persistence layer. No check set is added for the enum.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<ObdRatioConnectionKindEnum> ConnectionType
        {
            get
            {
                if (connectionTypeDescriptor == null)
                {
                    var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ObdRatioConnectionKindEnum>.Checks();
                    var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ObdRatioConnectionKindEnum>("ConnectionType", this, owner => OpenAccessEnhancedGetconnectionType((ObdRatioServiceNeeds)owner), (owner, value) => OpenAccessEnhancedSetconnectionType((ObdRatioServiceNeeds)owner, value), checks, true, true);
                    connectionTypeDescriptor = descriptor;
                }
                return connectionTypeDescriptor;
            }
        }

        /// <summary>
        /// Same lazy pattern as ConnectionType, plus one check set that passes the value and 0x100
        /// (256) to ElementCheckResultHelper.IsStringShorterThanSpecificLimit.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> IumprGroup
        {
            get
            {
                if (iumprGroupDescriptor == null)
                {
                    var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 0x100));
                    var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("IumprGroup", this, owner => OpenAccessEnhancedGetiumprGroup((ObdRatioServiceNeeds)owner), (owner, value) => OpenAccessEnhancedSetiumprGroup((ObdRatioServiceNeeds)owner, value), checks, true, true);
                    iumprGroupDescriptor = descriptor;
                }
                return iumprGroupDescriptor;
            }
        }

        /// <summary>
        /// Lazy reference descriptor typed to IDiagnosticEventNeeds. The stored value is an
        /// ObjectReference that is read and written through the slot 2 accessors.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IDiagnosticEventNeeds> RateBasedMonitoredEventRef
        {
            get
            {
                if (rateBasedMonitoredEventRefDescriptor == null)
                {
                    var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IDiagnosticEventNeeds>.Checks();
                    var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IDiagnosticEventNeeds>("RateBasedMonitoredEventRef", this, owner => OpenAccessEnhancedGetrateBasedMonitoredEventRef((ObdRatioServiceNeeds)owner), (owner, value) => OpenAccessEnhancedSetrateBasedMonitoredEventRef((ObdRatioServiceNeeds)owner, value), checks, true, true);
                    rateBasedMonitoredEventRefDescriptor = descriptor;
                }
                return rateBasedMonitoredEventRefDescriptor;
            }
        }

        /// <summary>
        /// Same pattern as RateBasedMonitoredEventRef, typed to IFunctionInhibitionNeeds. Its last
        /// constructor flag is false, where the other single-value descriptors pass true.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IFunctionInhibitionNeeds> UsedFidRef
        {
            get
            {
                if (usedFidRefDescriptor == null)
                {
                    var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IFunctionInhibitionNeeds>.Checks();
                    var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IFunctionInhibitionNeeds>("UsedFidRef", this, owner => OpenAccessEnhancedGetusedFidRef((ObdRatioServiceNeeds)owner), (owner, value) => OpenAccessEnhancedSetusedFidRef((ObdRatioServiceNeeds)owner, value), checks, true, false);
                    usedFidRefDescriptor = descriptor;
                }
                return usedFidRefDescriptor;
            }
        }

        /// <summary>
        /// Lazy list descriptor. Unlike the single-value descriptors, it gets a getter lambda and
        /// no setter, so it works from the list instance that
        /// OpenAccessEnhancedGetusedSecondaryFidRefs returns.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IFunctionInhibitionNeeds> UsedSecondaryFidRefs
        {
            get
            {
                if (usedSecondaryFidRefsDesriptor == null)
                {
                    var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IFunctionInhibitionNeeds>.Checks();
                    var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<IFunctionInhibitionNeeds>("UsedSecondaryFidRefs", this, owner => OpenAccessEnhancedGetusedSecondaryFidRefs((ObdRatioServiceNeeds)owner), checks, true, null, 0, 255);
                    usedSecondaryFidRefsDesriptor = descriptor;
                }
                return usedSecondaryFidRefsDesriptor;
            }
        }

        /// <summary>
        /// Copy hook that returns a new instance built by the protected copy constructor with the
        /// given owner and protocol.
        /// </summary>
        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new ObdRatioServiceNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this class's children after the base content, in the order CONNECTION-TYPE,
        /// IUMPR-GROUP, RATE-BASED-MONITORED-EVENT-REF, USED-FID-REF, USED-SECONDARY-FID-REFS. Each
        /// step tests only the element under the reader, so an element out of this order is not
        /// read by its step. Every value is reset first, so an absent element leaves a default,
        /// null or empty value and not an earlier one.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base content must be consumed first so that the reader sits on the first child
            // this class owns.
            base.ReadFromXml(reader, header);
            ConnectionType.Set(default(ObdRatioConnectionKindEnum));
            if (reader.IsStartElement("CONNECTION-TYPE", reader.NamespaceURI))
            {
                // An empty element without attributes carries no value: it is skipped and the
                // reset value stays. An element with attributes is read even if it is empty.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsString consumes the whole element, which leaves the
                    // reader past it for the next test.
                    string text1 = reader.ReadElementContentAsString();
                    // Only the exact texts API-USE and OBSERVER map to members, and the comparison
                    // is case sensitive. For example, api-use falls to the else branch and resets
                    // the value.
                    if (text1 == "API-USE")
                    {
                        // Recognized values are written through the static accessor directly,
                        // while the reset and fallback go through the descriptor's Set.
                        OpenAccessEnhancedSetconnectionType(this, ObdRatioConnectionKindEnum.api_use);
                    }
                    else if (text1 == "OBSERVER")
                    {
                        OpenAccessEnhancedSetconnectionType(this, ObdRatioConnectionKindEnum.observer);
                    }
                    else
                    {
                        ConnectionType.Set(default(ObdRatioConnectionKindEnum));
                    }
                }
                else
                {
                    // Moves past the valueless element so that the next test sees the following
                    // sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Null, not an empty string, marks a missing group.
            IumprGroup.Set(null);
            if (reader.IsStartElement("IUMPR-GROUP", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // The read text goes through the descriptor, the one built with the 0x100
                    // length check set, rather than the static accessor.
                    IumprGroup.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Clearing before the test means that a missing element leaves no reference from an
            // earlier state.
            RateBasedMonitoredEventRef.Clear();
            if (reader.IsStartElement("RATE-BASED-MONITORED-EVENT-REF", reader.NamespaceURI))
            {
                string target;
                string text2;
                // ReadObjectReferenceContent returns the reference and fills two strings through
                // out parameters; all three go to Set together.
                RateBasedMonitoredEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out target, out text2), target, text2);
            }
            UsedFidRef.Clear();
            if (reader.IsStartElement("USED-FID-REF", reader.NamespaceURI))
            {
                string str3;
                string str4;
                UsedFidRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out str3, out str4), str3, str4);
            }
            // Clears the list first so that a missing wrapper yields an empty list.
            UsedSecondaryFidRefs.Clear();
            if (reader.IsStartElement("USED-SECONDARY-FID-REFS", reader.NamespaceURI))
            {
                // An empty wrapper has no children, so only the final skip runs.
                if (!reader.IsEmptyElement)
                {
                    // Read moves into the wrapper and MoveToContent skips whitespace and comments,
                    // so the loop starts on the first child or on the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Stops at the wrapper's end tag. The loop relies on each
                    // ReadObjectReferenceContent call moving the reader past one child, because
                    // nothing else here advances it.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        string str5;
                        string str6;
                        UsedSecondaryFidRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out str5, out str6), str5, str6);
                    }
                }
                // Moves the reader past the wrapper in both the empty and the filled case.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        /// Writes the base content first, then this class's elements in the same order ReadFromXml
        /// expects, so the output can be read back. A value that is absent writes no element.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Only api_use and observer produce CONNECTION-TYPE. Any other enum value writes
            // nothing, and ReadFromXml then restores the default.
            switch (OpenAccessEnhancedGetconnectionType(this))
            {
                case ObdRatioConnectionKindEnum.api_use:
                    writer.WriteElementString("CONNECTION-TYPE", "API-USE");
                    break;

                case ObdRatioConnectionKindEnum.observer:
                    writer.WriteElementString("CONNECTION-TYPE", "OBSERVER");
                    break;
            }
            // Both null and empty omit IUMPR-GROUP, so an empty group reads back as null.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetiumprGroup(this)))
            {
                writer.WriteElementString("IUMPR-GROUP", OpenAccessEnhancedGetiumprGroup(this));
            }
            if (OpenAccessEnhancedGetrateBasedMonitoredEventRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetrateBasedMonitoredEventRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                // A reference is written only when its export path is non-empty. A set reference
                // with an empty path is left out of the output.
                if (!string.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrateBasedMonitoredEventRef(this), "RATE-BASED-MONITORED-EVENT-REF");
                }
            }
            if (OpenAccessEnhancedGetusedFidRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetusedFidRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                // Same path rule as the rate-based reference.
                if (!string.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetusedFidRef(this), "USED-FID-REF");
                }
            }
            // The wrapper is written whenever the list has entries, even if every entry is skipped
            // for an empty path. In that case an empty USED-SECONDARY-FID-REFS element results,
            // which ReadFromXml reads as an empty list.
            if (OpenAccessEnhancedGetusedSecondaryFidRefs(this).Count > 0)
            {
                writer.WriteStartElement("USED-SECONDARY-FID-REFS");
                foreach (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference reference in OpenAccessEnhancedGetusedSecondaryFidRefs(this))
                {
                    // Each entry is filtered on its own, so entries with a path are kept even when
                    // others are dropped.
                    if (!string.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "USED-SECONDARY-FID-REF");
                    }
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Wrappers that take a BaseElement, cast it and call the iumprGroup accessors; an owner of
        /// another type throws InvalidCastException at the cast.
        /// </summary>
        private static string GetIumprGroupValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) { return OpenAccessEnhancedGetiumprGroup((ObdRatioServiceNeeds)owner); }
        private static void SetIumprGroupValue(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, string value) { OpenAccessEnhancedSetiumprGroup((ObdRatioServiceNeeds)owner, value); }
        
        /// <summary>
        /// Asks the state manager only when flags are positive, a manager is attached and slot 0 is
        /// not loaded; otherwise it returns the field. The current value goes in as int and the
        /// result is cast back. Example: with 12 inherited fields, the manager is asked for field
        /// 12.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObdRatioConnectionKindEnum OpenAccessEnhancedGetconnectionType(ObdRatioServiceNeeds owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                    {
                        return (ObdRatioConnectionKindEnum)stateManager.GetField<int>(owner, fieldIndex, (int)owner.connectionType);
                    }
                }
            }
            return owner.connectionType;
        }
        /// <summary>
        /// With non-zero flags and an attached manager, the write goes to the manager with old and
        /// new int values and the method returns without touching the field. The getter tests flags
        /// greater than zero and this setter tests not equal to zero, so negative flags route
        /// writes but not reads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconnectionType(ObdRatioServiceNeeds owner, ObdRatioConnectionKindEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.connectionType, (int)value);
                    return;
                }
            }
            owner.connectionType = value;
        }
        
        /// <summary>
        /// Same rule as the connectionType getter for slot 1, using the string variant of the
        /// manager call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiumprGroup(ObdRatioServiceNeeds owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                    {
                        return stateManager.GetStringField(owner, fieldIndex, owner.iumprGroup);
                    }
                }
            }
            return owner.iumprGroup;
        }
        /// <summary>
        /// Same rule as the connectionType setter, passing the old and new strings to
        /// SetStringField for slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiumprGroup(ObdRatioServiceNeeds owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.iumprGroup, value);
                    return;
                }
            }
            owner.iumprGroup = value;
        }
        
        /// <summary>
        /// Reference getter for slot 2. Unlike the primitive accessors, it does not test the flags,
        /// only whether a manager is attached and whether the slot is loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetrateBasedMonitoredEventRef(ObdRatioServiceNeeds owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.rateBasedMonitoredEventRef);
                }
            }
            return owner.rateBasedMonitoredEventRef;
        }
        /// <summary>
        /// Any attached manager takes the write with old and new references, and the field is then
        /// left as is; otherwise the field is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrateBasedMonitoredEventRef(ObdRatioServiceNeeds owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.rateBasedMonitoredEventRef, value);
                return;
            }
            owner.rateBasedMonitoredEventRef = value;
        }
        
        /// <summary>
        /// Slot 3 getter with the same rule as slot 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetusedFidRef(ObdRatioServiceNeeds owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.usedFidRef);
                }
            }
            return owner.usedFidRef;
        }
        /// <summary>
        /// Slot 3 setter with the same rule as slot 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetusedFidRef(ObdRatioServiceNeeds owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.usedFidRef, value);
                return;
            }
            owner.usedFidRef = value;
        }
        
        /// <summary>
        /// For an unloaded slot 4, returns the list the manager supplies, so callers may receive a
        /// different instance than the initial empty list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetusedSecondaryFidRefs(ObdRatioServiceNeeds owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                {
                    return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField(owner, fieldIndex, owner.usedSecondaryFidRefs);
                }
            }
            return owner.usedSecondaryFidRefs;
        }
        /// <summary>
        /// Replaces the whole list object for slot 4, through the manager when one is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetusedSecondaryFidRefs(ObdRatioServiceNeeds owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.usedSecondaryFidRefs, value);
                return;
            }
            owner.usedSecondaryFidRefs = value;
        }
        
        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count gives the local slot
        /// 0 to 4, and the manager supplies the value to store; other numbers go to the base.
        /// Example: with 12 inherited fields, field 14 maps to case 2 and replaces
        /// rateBasedMonitoredEventRef.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.connectionType = (ObdRatioConnectionKindEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.iumprGroup = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this.rateBasedMonitoredEventRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.usedFidRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    this.usedSecondaryFidRefs = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Works in the other direction: hands the current field value to the manager, using the
        /// same slot mapping as OpenAccessEnhancedReplaceField. connectionType is passed as int, as
        /// in the accessors.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.connectionType);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.iumprGroup);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rateBasedMonitoredEventRef);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedFidRef);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usedSecondaryFidRefs);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory handed to RegisterType, which builds instances through the parameterless
        /// constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ObdRatioServiceNeeds();
        }
        /// <summary>
        /// Runs once before the type is first used. Both counts are set before the array is sized
        /// and before any accessor computes an index. Array positions 0 to 4 define the slot
        /// numbers used by the accessors and both switches, so these must stay in step. Fields are
        /// found by reflection by name, so renaming a field without its string here gives a null
        /// FieldInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ObdRatioServiceNeeds()
        {
            OpenAccessEnhancedSlotCount = 5;
            OpenAccessEnhancedInheritedFieldCount = DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The primitive slots 0 and 1 pass true as the second flag, while the reference slots
            // 2 to 4 pass false.
            fieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdRatioServiceNeeds).GetField("connectionType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ConnectionType");
            fieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdRatioServiceNeeds).GetField("iumprGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IumprGroup");
            fieldInfoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdRatioServiceNeeds).GetField("rateBasedMonitoredEventRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RateBasedMonitoredEventRef");
            fieldInfoArray[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdRatioServiceNeeds).GetField("usedFidRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UsedFidRef");
            fieldInfoArray[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdRatioServiceNeeds).GetField("usedSecondaryFidRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UsedSecondaryFidRefs");
            // Registers the field table with DiagnosticCapabilityElement as the persistent base
            // and OpenAccessEnhancedCreateInstance as the factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ObdRatioServiceNeeds), null, fieldInfoArray, typeof(DiagnosticCapabilityElement), OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Total of inherited and own managed fields, the value a class registered on top of this
        /// one reads as its inherited count, the way this class reads
        /// DiagnosticCapabilityElement's. Example: 12 inherited plus 5 gives 17.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Builds an instance with the parameterless constructor, attaches the given state manager,
        /// then refreshes the flags. The overload without an id runs the same steps.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ObdRatioServiceNeeds persistenceCapable = new ObdRatioServiceNeeds();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ObdRatioServiceNeeds persistenceCapable = new ObdRatioServiceNeeds();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        /// <summary>
        /// The clone comes from the base and is only cast here; no field of this class gets
        /// separate handling.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ObdRatioServiceNeeds persistenceCapable = (ObdRatioServiceNeeds)base.OpenAccessEnhancedMemberwiseClone();
            return persistenceCapable;
        }
    }
}
