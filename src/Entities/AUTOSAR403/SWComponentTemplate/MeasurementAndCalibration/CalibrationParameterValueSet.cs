/*
 * Holds a persisted list of CalibrationParameterValue elements under an ARElement. Callers edit
 * the list through a cached list descriptor. The descriptor reads the list through the OpenAccess
 * field getter and creates new elements owned by this set. ReadFromXml empties the list and
 * refills it from a CALIBRATION-PARAMETER-VALUES wrapper, one element per child. WriteToXml writes
 * that wrapper only when the list is not empty. The static constructor records the base's
 * managed-field count, and the field-number switches, the getter and the managed-field count all
 * use that count as the offset of the single list field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// A set of initial values for calibration parameters (CALIBRATION-PARAMETER-VALUE-SET).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class CalibrationParameterValueSet : ARElement
    {
        /// <summary>
        /// Managed-field count of ARElement, fixed in the static constructor; the list is field
        /// number this value plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of managed fields this class adds: only the list.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Starts as an empty List, so a new set never has a null list; the state manager may later
        /// replace the instance.
        /// </summary>
        private IList<CalibrationParameterValue> calibrationParameterValues = new List<CalibrationParameterValue>();

        /// <summary>
        /// Holds only the cached descriptor, which is not registered with the ORM.
        /// </summary>
        [TransientField]
        private ICreateableListDescriptor<ICalibrationParameterValue> calibrationParameterValuesDescriptor;

        static CalibrationParameterValueSet()
        {
            // Calling ARElement's static method forces its static constructor to run first, so the
            // offset is final here.
            OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(CalibrationParameterValueSet).GetField("calibrationParameterValues", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CalibrationParameterValues"),
            };
            // The factory lambda lets the registry create instances through the protected
            // parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(CalibrationParameterValueSet), null, fields, typeof(ARElement), () => new CalibrationParameterValueSet());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationParameterValueSet()
        {
        }

        /// <summary>A new set of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public CalibrationParameterValueSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "CalibrationParameterValueSet"), owner)
        {
        }

        /// <summary>A new set named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public CalibrationParameterValueSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected CalibrationParameterValueSet(CalibrationParameterValueSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The elements of the set (CALIBRATION-PARAMETER-VALUES).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<ICalibrationParameterValue> CalibrationParameterValues
        {
            get
            {
                // Built once per instance; the list is fetched through
                // OpenAccessEnhancedGetcalibrationParameterValues, so a field that is not yet
                // loaded is fetched before use, and new items are created with this set as owner.
                return this.calibrationParameterValuesDescriptor ?? (this.calibrationParameterValuesDescriptor = new CreateableListDescriptor<ICalibrationParameterValue, CalibrationParameterValue>(
                    "CalibrationParameterValues", this, owner => OpenAccessEnhancedGetcalibrationParameterValues((CalibrationParameterValueSet)owner), owner => new CalibrationParameterValue(owner), new CreateableListDescriptor<ICalibrationParameterValue, CalibrationParameterValue>.Checks(), true));
            }
        }

        /// <summary>
        /// Returns an instance of this exact type so that copying keeps the
        /// CalibrationParameterValueSet class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CalibrationParameterValueSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first so that a missing or empty wrapper element leaves an empty list, not
            // elements from before the read.
            this.CalibrationParameterValues.Clear();
            if (reader.IsStartElement("CALIBRATION-PARAMETER-VALUES", reader.NamespaceURI))
            {
                // For <CALIBRATION-PARAMETER-VALUES/>, the reader moves past the tag and the
                // method returns with the list still empty.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }

                // Read plus MoveToContent step into the wrapper and land on its first child
                // element, skipping whitespace.
                reader.Read();
                reader.MoveToContent();
                // Any child with a different name ends the loop, and the remaining content is left
                // to the SkipOutToNext call after it.
                while (reader.IsStartElement("CALIBRATION-PARAMETER-VALUE", reader.NamespaceURI))
                {
                    ((ARObject)this.CalibrationParameterValues.AddNew()).ReadFromXml(reader);
                    // After each child has read its own content, this call positions the reader so
                    // that the loop test sees the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                // Moves past the wrapper's end so that any following element is next for the
                // caller.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no wrapper at all; reading that back gives an empty list again,
            // so an empty set keeps its state on a round trip.
            if (OpenAccessEnhancedGetcalibrationParameterValues(this).Count > 0)
            {
                writer.WriteStartElement("CALIBRATION-PARAMETER-VALUES");
                foreach (CalibrationParameterValue item in OpenAccessEnhancedGetcalibrationParameterValues(this))
                {
                    // The set writes each item's start and end tags itself, so the item's
                    // WriteToXml only writes what goes inside them.
                    writer.WriteStartElement("CALIBRATION-PARAMETER-VALUE");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<CalibrationParameterValue> OpenAccessEnhancedGetcalibrationParameterValues(CalibrationParameterValueSet owner)
        {
            // A null state manager means the object is not managed by OpenAccess, so the plain
            // field is the whole truth.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // If the field is already loaded, it is returned without another call to the state
            // manager.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.calibrationParameterValues;
            }

            // Otherwise the state manager supplies the list for field index offset plus 0, given
            // the current field value, and the result is returned in its place.
            return (IList<CalibrationParameterValue>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.calibrationParameterValues);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Example: with 20 managed fields in ARElement, the list is field 20 and this returns
            // 21.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // A difference of 0 selects the list; every other field number belongs to a base class
            // and is passed on.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.calibrationParameterValues = (IList<CalibrationParameterValue>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.calibrationParameterValues);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone is cast back to this type so that its private list field can be set.
            var clone = (CalibrationParameterValueSet)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets a new, empty list of its own, so adding to the clone's list cannot
            // change the list of this set.
            clone.calibrationParameterValues = new List<CalibrationParameterValue>();
            return clone;
        }
    }
}
