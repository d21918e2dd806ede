/*
 * Stores a variability-dependent mode declaration group prototype reference as one unparsed string
 * that is persisted through the ORM. Reading from XML runs the base reader first and then keeps
 * everything left in the reader as the string. Writing reverses this: base output first, then the
 * stored string. The copy and XML paths read and write the string only through the static helpers,
 * which skip the state manager when the object is unmanaged. Slot numbering depends on the static
 * constructor reading ARObject's managed field count before the type is registered.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// A reference to a mode declaration group prototype that may be subject to variability
    /// (MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL: MODE-DECLARATION-GROUP-PROTOTYPE-REF,
    /// VARIATION-POINT). The model does not break its content down: it keeps it as read and writes
    /// it back unchanged.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class ModeDeclarationGroupPrototypeRefConditional : ARObject
    {
        /// <summary>
        /// Number of managed fields above this class, fixed once in the static constructor. The
        /// content field's slot number is this value plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This class contributes exactly one managed slot, the content string.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Holds the stored element content, persisted under the name "Content".
        /// </summary>
        private string content;

        static ModeDeclarationGroupPrototypeRefConditional()
        {
            // Must run before the field list and registration. For example, 4 inherited fields put
            // content at slot 4 and give a managed total of 5.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototypeRefConditional).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Content"),
            };
            PersistentClassesRegistry.RegisterType(typeof(ModeDeclarationGroupPrototypeRefConditional), null, fields, typeof(ARObject), () => new ModeDeclarationGroupPrototypeRefConditional());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected ModeDeclarationGroupPrototypeRefConditional()
        {
        }

        /// <summary>A new, empty element contained in <paramref name="owner"/>.</summary>
        public ModeDeclarationGroupPrototypeRefConditional(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected ModeDeclarationGroupPrototypeRefConditional(ModeDeclarationGroupPrototypeRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Copies through the helpers, not the raw field, so an unloaded source value is
            // fetched and a managed copy's state manager is told of the new value.
            OpenAccessEnhancedSetcontent(this, OpenAccessEnhancedGetcontent(source));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationGroupPrototypeRefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Only the part the base reader left behind is captured, because the base reads first.
            OpenAccessEnhancedSetcontent(this, XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Follows the base output, so the order on write matches the order on read.
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(ModeDeclarationGroupPrototypeRefConditional owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unmanaged objects (flags 0 or less), objects without a state manager, and loaded
            // slots return the field directly. Any other case asks the state manager, passing the
            // current field value.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(ModeDeclarationGroupPrototypeRefConditional owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Only flags of exactly 0 or a missing state manager allow a direct write. Otherwise
            // the state manager receives the slot number with the old and the new string.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.content = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Inherited count plus this class's one slot, which is what a subclass would read as
            // its own inherited count.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the ORM's global field number to this class's
            // slot 0. With 4 inherited fields, number 4 replaces content and any other number is
            // passed to ARObject.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.content = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                // Provides the raw backing field for this slot. Any other field number is answered
                // by the base class below.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
