/*
 * Holds an interpolation routine entry: an optional short label, an optional default flag and a
 * reference to the BSW module entry that implements it. All three are persisted fields, registered
 * in the static constructor in the order shortLabel, isDefault, interpolationRoutineRef. That
 * order sets their field indexes 0, 1 and 2 after the base's managed fields. Each value is exposed
 * through a descriptor that is created on first use and reads or writes the private field through
 * lambdas. ReadFromXml resets each field and then reads the elements in a fixed order. WriteToXml
 * writes them in that same order and skips the ones that are null.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// An interpolation routine that a measurement and calibration tool may use for a record layout: the BSW module entry that implements it.
    /// </summary>
    [ContextID(101, 700, 386)]
    [Telerik.OpenAccess.Persistent]
    public class InterpolationRoutine : ARObject, IInterpolationRoutine
    {
        /// <summary>
        /// Managed-field count of ARObject, set once in the static constructor and used as the base
        /// index for the three fields below.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Field index 0 of this class; null means there is no SHORT-LABEL.
        /// </summary>
        private string shortLabel;

        [TransientField]
        private IPrimitiveDescriptor<string> shortLabelDescriptor;

        /// <summary>
        /// Field index 1; nullable so that a missing IS-DEFAULT stays distinct from false.
        /// </summary>
        private bool? isDefault;

        [TransientField]
        private IPrimitiveDescriptor<bool?> isDefaultDescriptor;

        /// <summary>
        /// Field index 2; holds the reference to the implementing entry, written out only when it
        /// is not null.
        /// </summary>
        private ObjectReference interpolationRoutineRef;

        [TransientField]
        private IORPropertyDescriptor<IBswModuleEntry> interpolationRoutineRefDescriptor;

        static InterpolationRoutine()
        {
            // Calling the base static method runs ARObject's static constructor first, so the
            // offset is known before the fields are registered.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array order must stay shortLabel, isDefault, interpolationRoutineRef, matching
            // cases 0, 1 and 2 in the switches; each GetField name must also equal the field name,
            // or GetField returns null.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InterpolationRoutine).GetField("shortLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortLabel"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InterpolationRoutine).GetField("isDefault", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsDefault"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InterpolationRoutine).GetField("interpolationRoutineRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InterpolationRoutineRef"),
            };
            PersistentClassesRegistry.RegisterType(typeof(InterpolationRoutine), null, fields, typeof(ARObject), () => new InterpolationRoutine());
        }

        [Obsolete("Only ORM purposes")]
        protected InterpolationRoutine()
        {
        }

        /// <summary>
        /// Unlike the set classes, this element takes no name and is created only with its owner.
        /// </summary>
        public InterpolationRoutine(BaseElement owner)
            : base(owner)
        {
        }

        protected InterpolationRoutine(InterpolationRoutine source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The SHORT-LABEL of the routine; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // Cached after the first call; the lambdas read and write shortLabel directly on
                // the cast owner.
                return this.shortLabelDescriptor ?? (this.shortLabelDescriptor = new PrimitiveDescriptor<string>(
                    "ShortLabel", this, owner => ((InterpolationRoutine)owner).shortLabel, (owner, value) => ((InterpolationRoutine)owner).shortLabel = value, new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        /// <summary>Whether this is the default routine (IS-DEFAULT); null if not set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool?> IsDefault
        {
            get
            {
                // Same lazy pattern for the nullable flag, so the descriptor can report and accept
                // null as well as true or false.
                return this.isDefaultDescriptor ?? (this.isDefaultDescriptor = new PrimitiveDescriptor<bool?>(
                    "IsDefault", this, owner => ((InterpolationRoutine)owner).isDefault, (owner, value) => ((InterpolationRoutine)owner).isDefault = value, new PrimitiveDescriptor<bool?>.Checks(), true, false));
            }
        }

        /// <summary>The entry that implements the routine (INTERPOLATION-ROUTINE-REF).</summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IBswModuleEntry> InterpolationRoutineRef
        {
            get
            {
                // Reference descriptor over interpolationRoutineRef; ReadFromXml fills it through
                // Clear and Set, not through the field.
                return this.interpolationRoutineRefDescriptor ?? (this.interpolationRoutineRefDescriptor = new ORPropertyDescriptor<IBswModuleEntry>(
                    "InterpolationRoutineRef", this, owner => ((InterpolationRoutine)owner).interpolationRoutineRef, (owner, value) => ((InterpolationRoutine)owner).interpolationRoutineRef = value, new ORPropertyDescriptor<IBswModuleEntry>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InterpolationRoutine(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Each field is reset before it is read, so an element that is absent in the XML
            // leaves that field null rather than keeping an earlier value.
            this.shortLabel = null;
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // Only a self-closing tag with no attributes is skipped: <SHORT-LABEL/> leaves
                // null, while <SHORT-LABEL></SHORT-LABEL> gives an empty string.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.shortLabel = reader.ReadElementContentAsString();
                    // ReadElementContentAsString leaves the reader after the end tag;
                    // MoveToContent then skips whitespace so the next IsStartElement test sees the
                    // following element.
                    reader.MoveToContent();
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            this.isDefault = null;
            if (reader.IsStartElement("IS-DEFAULT", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // The text is trimmed before conversion, so " true " gives true;
                    // XmlConvert.ToBoolean also accepts 1 and 0 and throws FormatException for any
                    // other text.
                    this.isDefault = XmlConvert.ToBoolean(reader.ReadElementContentAsString().Trim());
                    reader.MoveToContent();
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // The old reference is cleared first, so an absent INTERPOLATION-ROUTINE-REF leaves no
            // reference behind.
            this.InterpolationRoutineRef.Clear();
            if (reader.IsStartElement("INTERPOLATION-ROUTINE-REF", reader.NamespaceURI))
            {
                // The helper returns the reference path and puts the destination type and the
                // reference base in the out parameters; all three are passed to Set.
                string path = XmlReaderHelper.ReadObjectReferenceContent(reader, out string destination, out string referenceBase);
                this.InterpolationRoutineRef.Set(path, destination, referenceBase);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null fields are left out, so reading the output again gives null for them, the same
            // as before writing.
            if (this.shortLabel != null)
            {
                writer.WriteElementString("SHORT-LABEL", this.shortLabel);
            }

            if (this.isDefault != null)
            {
                // XmlConvert writes lower-case true or false, which the reader's ToBoolean call
                // accepts.
                writer.WriteElementString("IS-DEFAULT", XmlConvert.ToString(this.isDefault.Value));
            }

            if (this.interpolationRoutineRef != null)
            {
                // Written last, in the order ReadFromXml expects it.
                XmlReaderHelper.WriteObjectReference(writer, this.interpolationRoutineRef, "INTERPOLATION-ROUTINE-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Example: if ARObject reports 4 managed fields, the fields here are 4, 5 and 6, and
            // this returns 7.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the offset gives the local index; results outside 0 to 2, including
            // negative ones for base fields, go to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.shortLabel = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    // The nullable-specific call keeps a null flag null instead of turning it into
                    // false.
                    this.isDefault = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 2:
                    this.interpolationRoutineRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors OpenAccessEnhancedReplaceField with the same index mapping, handing each
            // current value to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this.isDefault);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.interpolationRoutineRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
