/*
 * Holds a persisted list of InterpolationRoutineMapping elements under an ARElement. Callers edit
 * the list through a cached list descriptor. The descriptor reads the list through the OpenAccess
 * field getter and creates new mappings owned by this set. ReadFromXml empties the list and fills
 * it from an INTERPOLATION-ROUTINE-MAPPINGS wrapper, one child at a time. WriteToXml writes the
 * wrapper and its children only when the list has entries. The base's managed-field count, fixed
 * in the static constructor, is the offset of the single list field in the getter, the switches
 * and the field count.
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
    /// A set of mappings from record layouts to the interpolation routines that serve them
    /// (INTERPOLATION-ROUTINE-MAPPING-SET).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class InterpolationRoutineMappingSet : ARElement
    {
        /// <summary>
        /// ARElement's managed-field count; the mappings list is field number this value plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This class adds only one managed field, the mappings list.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Starts as an empty List, so a newly made set never has a null list.
        /// </summary>
        private IList<InterpolationRoutineMapping> interpolationRoutineMappings = new List<InterpolationRoutineMapping>();

        /// <summary>
        /// Caches the list descriptor; it is not registered with the ORM.
        /// </summary>
        [TransientField]
        private ICreateableListDescriptor<IInterpolationRoutineMapping> interpolationRoutineMappingsDescriptor;

        static InterpolationRoutineMappingSet()
        {
            // The base static method call makes ARElement's static constructor run first, so the
            // offset read here is final.
            OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(InterpolationRoutineMappingSet).GetField("interpolationRoutineMappings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InterpolationRoutineMappings"),
            };
            // The factory lambda lets the registry create instances through the protected
            // parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(InterpolationRoutineMappingSet), null, fields, typeof(ARElement), () => new InterpolationRoutineMappingSet());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected InterpolationRoutineMappingSet()
        {
        }

        /// <summary>A new set of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public InterpolationRoutineMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "InterpolationRoutineMappingSet"), owner)
        {
        }

        /// <summary>A new set named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public InterpolationRoutineMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected InterpolationRoutineMappingSet(InterpolationRoutineMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The elements of the set (INTERPOLATION-ROUTINE-MAPPINGS).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IInterpolationRoutineMapping> InterpolationRoutineMappings
        {
            get
            {
                // Created once per instance; it gets the list through
                // OpenAccessEnhancedGetinterpolationRoutineMappings, so a field that is not yet
                // loaded is fetched before use, and the factory creates each new mapping with this
                // set as its owner.
                return this.interpolationRoutineMappingsDescriptor ?? (this.interpolationRoutineMappingsDescriptor = new CreateableListDescriptor<IInterpolationRoutineMapping, InterpolationRoutineMapping>(
                    "InterpolationRoutineMappings", this, owner => OpenAccessEnhancedGetinterpolationRoutineMappings((InterpolationRoutineMappingSet)owner), owner => new InterpolationRoutineMapping(owner), new CreateableListDescriptor<IInterpolationRoutineMapping, InterpolationRoutineMapping>.Checks(), true));
            }
        }

        /// <summary>
        /// Returns an instance of this exact type so that a copy stays an
        /// InterpolationRoutineMappingSet.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InterpolationRoutineMappingSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first so that an absent or empty wrapper leaves no mappings from before the
            // read.
            this.InterpolationRoutineMappings.Clear();
            if (reader.IsStartElement("INTERPOLATION-ROUTINE-MAPPINGS", reader.NamespaceURI))
            {
                // A self-closing <INTERPOLATION-ROUTINE-MAPPINGS/> has no children; the reader
                // moves past it and the method returns with an empty list.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    return;
                }

                // Steps inside the wrapper and past whitespace, so the reader stands on the first
                // child element.
                reader.Read();
                reader.MoveToContent();
                // The loop ends at the first element with another name or at the wrapper's end
                // tag.
                while (reader.IsStartElement("INTERPOLATION-ROUTINE-MAPPING", reader.NamespaceURI))
                {
                    ((ARObject)this.InterpolationRoutineMappings.AddNew()).ReadFromXml(reader);
                    // Each new mapping reads its own content first; this call then brings the
                    // reader to the next sibling for the loop test.
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                // Moves past the wrapper's end so that the caller sees the next element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // With no mappings no wrapper is written, and reading such output gives an empty list
            // again.
            if (OpenAccessEnhancedGetinterpolationRoutineMappings(this).Count > 0)
            {
                writer.WriteStartElement("INTERPOLATION-ROUTINE-MAPPINGS");
                foreach (InterpolationRoutineMapping item in OpenAccessEnhancedGetinterpolationRoutineMappings(this))
                {
                    // The set writes each child's tags, so the mapping's WriteToXml supplies only
                    // the content inside them.
                    writer.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<InterpolationRoutineMapping> OpenAccessEnhancedGetinterpolationRoutineMappings(InterpolationRoutineMappingSet owner)
        {
            // Without a state manager the object is not managed by OpenAccess, and the field is
            // returned as it stands.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // A field that is already loaded also needs no further call to the state manager.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.interpolationRoutineMappings;
            }

            // Otherwise the state manager supplies the list for index offset plus 0, given the
            // current field value, and that list is returned instead.
            return (IList<InterpolationRoutineMapping>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.interpolationRoutineMappings);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Example: if ARElement has 20 managed fields, the mappings list is field 20 and this
            // returns 21.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Only a difference of 0 is this class's list; any other field number is handled by
            // the base.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.interpolationRoutineMappings = (IList<InterpolationRoutineMapping>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.interpolationRoutineMappings);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The cast back to this type is needed to assign the private list on the clone.
            var clone = (InterpolationRoutineMappingSet)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets a new, empty list of its own, so changing the clone's mappings cannot
            // alter the list of this set.
            clone.interpolationRoutineMappings = new List<InterpolationRoutineMapping>();
            return clone;
        }
    }
}
