using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.DataTypeMapSubtypes;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype
{
    /// <summary>
    /// What <see cref="DataTypeMappingSet.AutoAssignAndCreateIdts"/> did: the counts and, for each application data
    /// type that it touched, the implementation data type that it assigned, created or failed to find.
    /// </summary>
    public class AutoAssignmentReport
    {
        private readonly List<Entry> entries = new List<Entry>();

        /// <summary>
        /// What happened to the mapping of an application data type.
        /// </summary>
        public enum EntryKind
        {
            /// <summary>An existing implementation data type replaced the one the mapping had.</summary>
            Reassigned,

            /// <summary>A new implementation data type was created and assigned.</summary>
            Created,

            /// <summary>No implementation data type could be found or created.</summary>
            Unassigned,
        }

        /// <summary>
        /// One line of the report.
        /// </summary>
        public class Entry
        {
            internal Entry(EntryKind kind, IApplicationDataType adt, IImplementationDataTypeRef? oldIdt, IImplementationDataType? newIdt)
            {
                Kind = kind;
                Adt = adt;
                OldIdt = oldIdt;
                NewIdt = newIdt;
            }

            /// <summary>Gets what happened.</summary>
            public EntryKind Kind { get; }

            /// <summary>Gets the application data type of the mapping.</summary>
            public IApplicationDataType Adt { get; }

            /// <summary>Gets the implementation data type that the mapping had before, if any.</summary>
            public IImplementationDataTypeRef? OldIdt { get; }

            /// <summary>Gets the implementation data type that the mapping has now (assigned or created), if any.</summary>
            public IImplementationDataType? NewIdt { get; }
        }

        /// <summary>Gets or sets the number of mappings that got an existing implementation data type.</summary>
        public int AssignmentsCount { get; set; }

        /// <summary>Gets or sets the number of implementation data types that were created.</summary>
        public int CreatedCount { get; set; }

        /// <summary>Gets or sets the number of mappings left without a fitting implementation data type.</summary>
        public int UnassignedCount { get; set; }

        /// <summary>Gets the mapping set that the report is about, once <see cref="BuildMessageStructure"/> ran.</summary>
        public IDataTypeMappingSet? MappingSet { get; private set; }

        /// <summary>Gets the lines of the report, in the order of the mapping set's maps once <see cref="BuildMessageStructure"/> ran.</summary>
        public IReadOnlyList<Entry> Entries => entries;

        /// <summary>Records that <paramref name="newIdt"/> replaced <paramref name="oldIdt"/> in the mapping of <paramref name="adt"/>.</summary>
        public void AddReassignedIdt(IApplicationDataType adt, IImplementationDataTypeRef oldIdt, IImplementationDataType newIdt)
        {
            entries.Add(new Entry(EntryKind.Reassigned, adt, oldIdt, newIdt));
        }

        /// <summary>Records that <paramref name="idt"/> was created for <paramref name="adt"/>.</summary>
        public void AddCreatedIdt(IApplicationDataType adt, IImplementationDataType idt)
        {
            entries.Add(new Entry(EntryKind.Created, adt, null, idt));
        }

        /// <summary>Records that no implementation data type fits <paramref name="adt"/>; <paramref name="currentIdt"/> is what the mapping keeps.</summary>
        public void AddUnassignedMapping(IApplicationDataType adt, IImplementationDataTypeRef? currentIdt)
        {
            entries.Add(new Entry(EntryKind.Unassigned, adt, currentIdt, null));
        }

        /// <summary>
        /// Binds the report to <paramref name="mappingSet"/> and orders its lines as the set's maps stand
        /// (lines of the same map keep the order in which they were recorded).
        /// </summary>
        public void BuildMessageStructure(IDataTypeMappingSet mappingSet)
        {
            MappingSet = mappingSet;
            var position = new Dictionary<object, int>();
            var index = 0;
            foreach (var map in mappingSet.DataTypeMaps)
            {
                if (map.ApplicationDataTypeRef.Value is object adt && !position.ContainsKey(adt))
                {
                    position.Add(adt, index);
                }
                ++index;
            }
            var ordered = entries.OrderBy(e => position.TryGetValue(e.Adt, out var at) ? at : int.MaxValue).ToList();
            entries.Clear();
            entries.AddRange(ordered);
        }
    }
}
