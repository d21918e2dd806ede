/*
 * Keeps the communication settings of a receiver of mode switches: two optional flags and an
 * optional reference to a mode declaration group prototype. These three fields are read from and
 * written to XML after the elements of RPortComSpec, in one fixed order, and are reached from
 * outside through descriptor objects created on first use. The static constructor registers the
 * fields with the persistence registry. Replace and provide number them after the fields inherited
 * from RPortComSpec, so the order of registration, the switch cases and the count of 3 must stay
 * in step.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The communication attributes of a required mode switch port.
    /// </summary>
    [ContextID(101, 700, 158)]
    [Telerik.OpenAccess.Persistent]
    public class ModeSwitchReceiverComSpec : RPortComSpec, IModeSwitchReceiverComSpec
    {
        /// <summary>
        /// Count of persistent fields owned by the base classes, set once in the static
        /// constructor; subtracting it maps this class's field numbers to 0, 1 and 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null means no ENHANCED-MODE-API element: reading leaves it null and writing skips it.
        /// </summary>
        private bool? enhancedModeApi;

        /// <summary>
        /// Not persisted; built on the first call to EnhancedModeApi and then reused.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<bool?> enhancedModeApiDescriptor;

        /// <summary>
        /// Null when the element has no MODE-GROUP-REF, in which case WriteToXml writes no
        /// reference.
        /// </summary>
        private ObjectReference modeGroupRef;

        [TransientField]
        private IORPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;

        private bool? supportsAsynchronousModeSwitch;

        [TransientField]
        private IPrimitiveDescriptor<bool?> supportsAsynchronousModeSwitchDescriptor;

        static ModeSwitchReceiverComSpec()
        {
            // Must be set before any field number is used. For example, if RPortComSpec reported 5
            // fields, this class's fields would be numbers 5, 6 and 7.
            OpenAccessEnhancedInheritedFieldCount = RPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
            // The entries must stay in the order of cases 0, 1 and 2 in the replace and provide
            // switches. The two nullable flags pass true as the second argument and the reference
            // passes false.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchReceiverComSpec).GetField("enhancedModeApi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EnhancedModeApi"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchReceiverComSpec).GetField("modeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModeGroupRef"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchReceiverComSpec).GetField("supportsAsynchronousModeSwitch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SupportsAsynchronousModeSwitch"),
            };
            // The factory calls the protected parameterless constructor, so the persistence layer
            // can create instances without an owner.
            PersistentClassesRegistry.RegisterType(typeof(ModeSwitchReceiverComSpec), null, fields, typeof(RPortComSpec), () => new ModeSwitchReceiverComSpec());
        }

        [Obsolete("Only ORM purposes")]
        protected ModeSwitchReceiverComSpec()
        {
        }

        public ModeSwitchReceiverComSpec(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Called only by CreateElementForCopy; the source, new owner and copy protocol go to the
        /// base constructor.
        /// </summary>
        protected ModeSwitchReceiverComSpec(ModeSwitchReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>Whether the enhanced mode API is used (ENHANCED-MODE-API); null if not set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool?> EnhancedModeApi
        {
            get
            {
                // The getter and setter cast the owner back to this class to reach the private
                // field. This lets the descriptor read and change enhancedModeApi without a public
                // field.
                return this.enhancedModeApiDescriptor ?? (this.enhancedModeApiDescriptor = new PrimitiveDescriptor<bool?>(
                    "EnhancedModeApi", this, owner => ((ModeSwitchReceiverComSpec)owner).enhancedModeApi, (owner, value) => ((ModeSwitchReceiverComSpec)owner).enhancedModeApi = value, new PrimitiveDescriptor<bool?>.Checks(), true, false));
            }
        }

        /// <summary>The mode group of the interface that the com spec is for (MODE-GROUP-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
        {
            get
            {
                // Same lazy pattern as EnhancedModeApi. Here the descriptor wraps the
                // ObjectReference field rather than a plain value.
                return this.modeGroupRefDescriptor ?? (this.modeGroupRefDescriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>(
                    "ModeGroupRef", this, owner => ((ModeSwitchReceiverComSpec)owner).modeGroupRef, (owner, value) => ((ModeSwitchReceiverComSpec)owner).modeGroupRef = value, new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks(), true, false));
            }
        }

        /// <summary>Whether the receiver supports asynchronous mode switches; null if not set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool?> SupportsAsynchronousModeSwitch
        {
            get
            {
                return this.supportsAsynchronousModeSwitchDescriptor ?? (this.supportsAsynchronousModeSwitchDescriptor = new PrimitiveDescriptor<bool?>(
                    "SupportsAsynchronousModeSwitch", this, owner => ((ModeSwitchReceiverComSpec)owner).supportsAsynchronousModeSwitch, (owner, value) => ((ModeSwitchReceiverComSpec)owner).supportsAsynchronousModeSwitch = value, new PrimitiveDescriptor<bool?>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeSwitchReceiverComSpec(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base elements are read first. The three elements are then matched only in the order
        /// ENHANCED-MODE-API, MODE-GROUP-REF, SUPPORTS-ASYNCHRONOUS-MODE-SWITCH. Because
        /// IsStartElement only tests the current node, an element that comes out of this order is
        /// not picked up here.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Reset before reading, so reading into an existing object does not keep a value from
            // earlier when the element is absent.
            this.enhancedModeApi = null;
            if (reader.IsStartElement("ENHANCED-MODE-API", reader.NamespaceURI))
            {
                // An empty element without attributes, such as <ENHANCED-MODE-API/>, is stepped
                // over and leaves the value null. Otherwise the trimmed text goes to
                // XmlConvert.ToBoolean, which accepts "true", "false", "1" or "0" and throws
                // FormatException for any other text.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.enhancedModeApi = XmlConvert.ToBoolean(reader.ReadElementContentAsString().Trim());
                    // Moves past whitespace and comments so the next IsStartElement test sees the
                    // next element.
                    reader.MoveToContent();
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Cleared through the descriptor before reading, so a missing MODE-GROUP-REF leaves no
            // old reference behind.
            this.ModeGroupRef.Clear();
            if (reader.IsStartElement("MODE-GROUP-REF", reader.NamespaceURI))
            {
                // Returns the reference path and, through the out parameters, the destination and
                // reference base, which Set stores together.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.ModeGroupRef.Set(path, destination, referenceBase);
            }

            // Reset and parsed by the same rules as ENHANCED-MODE-API above.
            this.supportsAsynchronousModeSwitch = null;
            if (reader.IsStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.supportsAsynchronousModeSwitch = XmlConvert.ToBoolean(reader.ReadElementContentAsString().Trim());
                    reader.MoveToContent();
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Writes in the same order that ReadFromXml expects, and omits every unset value, so a
        /// round trip keeps nulls as nulls.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (this.enhancedModeApi != null)
            {
                // XmlConvert.ToString writes the bool as "true" or "false".
                writer.WriteElementString("ENHANCED-MODE-API", XmlConvert.ToString(this.enhancedModeApi.Value));
            }

            if (this.modeGroupRef != null)
            {
                XmlReaderHelper.WriteObjectReference(writer, this.modeGroupRef, "MODE-GROUP-REF");
            }

            if (this.supportsAsynchronousModeSwitch != null)
            {
                writer.WriteElementString("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", XmlConvert.ToString(this.supportsAsynchronousModeSwitch.Value));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 3 is the number of fields registered in the static constructor.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Numbers below or above this class's range fall to default and go to the base. With 5
            // inherited fields, number 6 gives case 1 and replaces modeGroupRef.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.enhancedModeApi = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 1:
                    this.modeGroupRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.supportsAsynchronousModeSwitch = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// The reverse of replace: the current value of the numbered field is handed to the state
        /// manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.enhancedModeApi);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeGroupRef);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.supportsAsynchronousModeSwitch);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
