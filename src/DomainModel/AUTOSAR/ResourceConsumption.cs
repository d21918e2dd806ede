/*
 * Models a resource-consumption element that owns seven child lists: access count sets, execution
 * times, heap usages, memory sections, memory usages, section name prefixes and stack usages. Each
 * list sits behind a descriptor that is created and initialized on first read and bound to a
 * static descriptor shared by all instances. ReadFromXml merges XML children into these lists by
 * split key. It reuses matching children, replaces a child whose subtype changed, reorders them,
 * and in import mode or when not splittable deletes children the read did not touch. WriteToXml
 * writes all children, or, when splittable, only those belonging to the given project file.
 * Project-file assignment goes through the Splittables helper and applies only while the owner is
 * a splittable IImplementation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ExecutionManifest;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR {
    namespace CommonStructure.ResourceConsumption {
        /// <summary>
        /// IsReference = true makes DataContractSerializer keep object identity, so an instance
        /// reached through several paths, such as owner back-links, is written once and restored as
        /// one object.
        /// </summary>
        [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
        [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(0x65, 0x02bc, 0x0148)]
        public class ResourceConsumption : Identifiable, IResourceConsumption {
            /// <summary>
            /// Stays null until AccessCountSets is first read. Because EmitDefaultValue=false, a
            /// list that was never touched is left out of the serialized data.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private CreateableListDescriptor<IAccessCountSet, AccessCountSet> accessCountSetsDescriptor;
            /// <summary>
            /// Uses the nested ExecutionTimesDescriptor instead of a generic list descriptor, so
            /// callers can add a specific execution-time subtype through its AddNew methods.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private ExecutionTimesDescriptor executionTimesDescriptor;
            /// <summary>
            /// Backs HeapUsages. The nested HeapUsagesDescriptor type supplies a typed AddNew
            /// method for each heap-usage subtype.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private HeapUsagesDescriptor heapUsagesDescriptor;
            /// <summary>
            /// Backs MemorySections. It is null until the first read of the property.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private CreateableListDescriptor<IMemorySection, MemorySection> memorySectionsDescriptor;
            /// <summary>
            /// Backs MemoryUsages. It is null until the first read of the property.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private CreateableListDescriptor<IMemoryUsage, MemoryUsage> memoryUsagesDescriptor;
            /// <summary>
            /// Backs SectionNamePrefixs. It is null until the first read of the property.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private CreateableListDescriptor<ISectionNamePrefix, SectionNamePrefix> sectionNamePrefixsDescriptor;
            /// <summary>
            /// Backs StackUsages. The nested StackUsagesDescriptor type supplies a typed AddNew
            /// method for each stack-usage subtype.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false)]
            private StackUsagesDescriptor stackUsagesDescriptor;
            /// <summary>
            /// Builds the name from DefaultName through ElementNameHelper.CreateNewDefaultName,
            /// with the owner as context, then chains to the name-and-owner constructor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ResourceConsumption(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}

            /// <summary>
            /// Base text passed to ElementNameHelper when no name is given. It is distinct from the
            /// default names the child-list factories use.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            private static string DefaultName { 
              get {
                return "ResourceConsumption";
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ResourceConsumption(String name, BaseElement owner) : base(name, owner) {}

            /// <summary>
            /// Copy constructor reached only through CreateElementForCopy. This class adds no copy
            /// steps of its own; the source and copy protocol go straight to the base.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            protected ResourceConsumption(ResourceConsumption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
             : base(source, newOwner, copyProtocol) {}

            /// <summary>
            /// Creates and initializes the descriptor on first read, then returns the same
            /// instance. The factory handed to Initialize is what AddNew calls, and ReadFromXml
            /// uses AddNew when the XML holds an access count set with an unknown key.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ICreateableListDescriptor<IAccessCountSet> AccessCountSets { 
              get {
                // Recreates the descriptor when the field is null, either on first use or after
                // deserialization left it out because of EmitDefaultValue=false.
                this.accessCountSetsDescriptor = this.accessCountSetsDescriptor ?? new CreateableListDescriptor<IAccessCountSet, AccessCountSet>();
                // Initialize binds the descriptor to this owner and the shared static descriptor.
                // Later reads skip this step.
                if (!this.accessCountSetsDescriptor.IsInitialized) {
                  // The new AccessCountSet gets only this element as owner; no default name is
                  // passed, unlike the memory section, memory usage and section name prefix
                  // factories.
                  this.accessCountSetsDescriptor.Initialize(this, AccessCountSetsStatic, () => {return new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountSet(this);});
                }
                return this.accessCountSetsDescriptor;
              }
            }

            /// <summary>
            /// The first access from any instance creates the static descriptor named after the
            /// property and caches it in ResourceConsumptionStatic. Every later access, from any
            /// instance, gets that same object.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic AccessCountSetsStatic { 
              get {
                return ResourceConsumptionStatic.AccessCountSets ?? (ResourceConsumptionStatic.AccessCountSets = new ListDescriptorStatic("AccessCountSets"));
              }
            }

            /// <summary>
            /// No factory is passed here, unlike the createable lists. New entries are made through
            /// the subtype-specific AddNew methods of ExecutionTimesDescriptor, because the list
            /// holds several concrete types.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ResourceConsumptionDescriptors.IExecutionTimesDescriptor ExecutionTimes { 
              get {
                this.executionTimesDescriptor = this.executionTimesDescriptor ?? new ExecutionTimesDescriptor();
                if (!this.executionTimesDescriptor.IsInitialized) {
                  this.executionTimesDescriptor.Initialize(this, ExecutionTimesStatic);
                }
                return this.executionTimesDescriptor;
              }
            }

            /// <summary>
            /// Shared by every ResourceConsumption. It is also the identity
            /// NotifyOwnerAfterCollectionChanged and SplittableListDescriptors rely on through the
            /// instance property.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic ExecutionTimesStatic { 
              get {
                return ResourceConsumptionStatic.ExecutionTimes ?? (ResourceConsumptionStatic.ExecutionTimes = new ListDescriptorStatic("ExecutionTimes"));
              }
            }

            /// <summary>
            /// Works like ExecutionTimes: initialized without a factory, with entries added through
            /// the typed methods of HeapUsagesDescriptor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ResourceConsumptionDescriptors.IHeapUsagesDescriptor HeapUsages { 
              get {
                this.heapUsagesDescriptor = this.heapUsagesDescriptor ?? new HeapUsagesDescriptor();
                if (!this.heapUsagesDescriptor.IsInitialized) {
                  this.heapUsagesDescriptor.Initialize(this, HeapUsagesStatic);
                }
                return this.heapUsagesDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic HeapUsagesStatic { 
              get {
                return ResourceConsumptionStatic.HeapUsages ?? (ResourceConsumptionStatic.HeapUsages = new ListDescriptorStatic("HeapUsages"));
              }
            }

            /// <summary>
            /// The factory names each new section through ElementNameHelper with "MemorySection" as
            /// the base text and this element as context, so entries added through AddNew get a
            /// generated name.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ICreateableListDescriptor<IMemorySection> MemorySections { 
              get {
                this.memorySectionsDescriptor = this.memorySectionsDescriptor ?? new CreateableListDescriptor<IMemorySection, MemorySection>();
                if (!this.memorySectionsDescriptor.IsInitialized) {
                  this.memorySectionsDescriptor.Initialize(this, MemorySectionsStatic, () => {return new MemorySection(ElementNameHelper.CreateNewDefaultName(this, "MemorySection"), this);});
                }
                return this.memorySectionsDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic MemorySectionsStatic { 
              get {
                return ResourceConsumptionStatic.MemorySections ?? (ResourceConsumptionStatic.MemorySections = new ListDescriptorStatic("MemorySections"));
              }
            }

            /// <summary>
            /// The factory names each new entry through ElementNameHelper with "MemoryUsage" as the
            /// base text, in the same way as MemorySections.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ICreateableListDescriptor<IMemoryUsage> MemoryUsages { 
              get {
                this.memoryUsagesDescriptor = this.memoryUsagesDescriptor ?? new CreateableListDescriptor<IMemoryUsage, MemoryUsage>();
                if (!this.memoryUsagesDescriptor.IsInitialized) {
                  this.memoryUsagesDescriptor.Initialize(this, MemoryUsagesStatic, () => {return new MemoryUsage(ElementNameHelper.CreateNewDefaultName(this, "MemoryUsage"), this);});
                }
                return this.memoryUsagesDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic MemoryUsagesStatic { 
              get {
                return ResourceConsumptionStatic.MemoryUsages ?? (ResourceConsumptionStatic.MemoryUsages = new ListDescriptorStatic("MemoryUsages"));
              }
            }

            /// <summary>
            /// The factory names each new prefix through ElementNameHelper with "SectionNamePrefix"
            /// as the base text and this element as context.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ICreateableListDescriptor<ISectionNamePrefix> SectionNamePrefixs { 
              get {
                this.sectionNamePrefixsDescriptor = this.sectionNamePrefixsDescriptor ?? new CreateableListDescriptor<ISectionNamePrefix, SectionNamePrefix>();
                if (!this.sectionNamePrefixsDescriptor.IsInitialized) {
                  this.sectionNamePrefixsDescriptor.Initialize(this, SectionNamePrefixsStatic, () => {return new SectionNamePrefix(ElementNameHelper.CreateNewDefaultName(this, "SectionNamePrefix"), this);});
                }
                return this.sectionNamePrefixsDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic SectionNamePrefixsStatic { 
              get {
                return ResourceConsumptionStatic.SectionNamePrefixs ?? (ResourceConsumptionStatic.SectionNamePrefixs = new ListDescriptorStatic("SectionNamePrefixs"));
              }
            }

            /// <summary>
            /// Works like ExecutionTimes and HeapUsages: entries are added through the typed
            /// methods of StackUsagesDescriptor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public ResourceConsumptionDescriptors.IStackUsagesDescriptor StackUsages { 
              get {
                this.stackUsagesDescriptor = this.stackUsagesDescriptor ?? new StackUsagesDescriptor();
                if (!this.stackUsagesDescriptor.IsInitialized) {
                  this.stackUsagesDescriptor.Initialize(this, StackUsagesStatic);
                }
                return this.stackUsagesDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public static IListDescriptorStatic StackUsagesStatic { 
              get {
                return ResourceConsumptionStatic.StackUsages ?? (ResourceConsumptionStatic.StackUsages = new ListDescriptorStatic("StackUsages"));
              }
            }

            /// <summary>
            /// Lazy iterator. It yields nothing at all, not even the base's splittables, while the
            /// element is not splittable. Otherwise it yields the base's splittables, then the
            /// children of the seven lists in a fixed order. Enumerating it reads every list
            /// property, so it also initializes any descriptor not yet created.
            /// </summary>
            public override IEnumerable<ISplittable> GetSplittables() {
              if (!IsSplitable) {
                yield break;
              }
              foreach (ISplittable o in base.GetSplittables()) {
                yield return o;
              }
              foreach (IAccessCountSet o in this.AccessCountSets) { yield return o; }
              foreach (IExecutionTime o in this.ExecutionTimes) { yield return o; }
              foreach (IHeapUsage o in this.HeapUsages) { yield return o; }
              foreach (IMemorySection o in this.MemorySections) { yield return o; }
              foreach (IMemoryUsage o in this.MemoryUsages) { yield return o; }
              foreach (ISectionNamePrefix o in this.SectionNamePrefixs) { yield return o; }
              foreach (IStackUsage o in this.StackUsages) { yield return o; }
            }

            /// <summary>
            /// Copy factory that hands the new owner and copy protocol to the protected copy
            /// constructor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
              return new ResourceConsumption(this, newOwner, copyProtocol);
            }

            /// <summary>
            /// Merges one XML node into this element instead of rebuilding it. Each list is matched
            /// by split key against its current children, so existing objects are kept and updated
            /// in place. The lists are handled in a fixed order, and the shared atElement counter
            /// is passed by ref into every child read.
            /// </summary>
            public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
              // The protocol's answer replaces the caller's clearNonSplits flag before the base
              // reads its own data, so the main split carrier decides whether non-split content is
              // cleared.
              clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
              base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
              XElement container;
              // Without this container element, the list is left as it is here; only the
              // DeleteUntouched step after the block can still change it.
              if ((container = node.Element(node.Name.Namespace + "ACCESS-COUNT-SETS")) != null) {
                // Indexes the current children by split key and position so each XML entry can be
                // matched to an existing object.
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.AccessCountSets);
                int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements(container.Name.Namespace + "ACCESS-COUNT-SET")) {
                  // The key is parsed from the XML entry itself. A match also returns the child's
                  // current position in oldIndex, which is used for reordering.
                  ARObject elem = dict.TryGetByKey(AccessCountSet.ParseSplitKey(this, cur), out oldIndex);
                  if (elem == null) {
                    // No child has this key yet, so a new one is created through the list's
                    // factory. It is also added to the dictionary so a later duplicate key in the
                    // same XML finds it.
                    elem = (ARObject)this.AccessCountSets.AddNew();
                    dict.AddSplittable((ISplitCarrier)elem);
                  }
                  // Marks the child as seen in this read, so DeleteUntouched after the loop keeps
                  // it.
                  elem.TouchedByXmlRead = true;
                  elem.ReadFromXml(cur, ref atElement, protocol);
                  // Reorders only when the list is not in default sorting and the child is not
                  // already at its XML position. For example, with existing children [A, B] and
                  // XML order B, A: B has oldIndex 1 and currentIndex 0, so it moves to 0. A then
                  // sits at 1, equal to currentIndex 1, and stays put.
                  if (!this.AccessCountSets.IsDefaultSorting && currentIndex != oldIndex) {
                    if (this.AccessCountSets.TryMove((AccessCountSet)elem, currentIndex)) {
                      // The dictionary is moved only when TryMove succeeded, so its stored
                      // positions keep matching the list.
                      dict.Move(oldIndex, currentIndex);
                    }
                  }
                  // Counts the XML entries handled so far. This is the target position of the next
                  // entry.
                  currentIndex++;
                }
              }
              // In import mode, or when this element is not splittable, every access count set
              // without the TouchedByXmlRead mark is deleted. This runs even when the container
              // element was absent.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.AccessCountSets);
              }
              if ((container = node.Element(node.Name.Namespace + "EXECUTION-TIMES")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.ExecutionTimes);
                ISplitCarrier elem; int oldIndex;
                int currentIndex = 0;
                // Reads all child elements and picks the concrete subtype from the element name.
                // An unrecognized name matches no case, creates nothing and does not advance
                // currentIndex.
                foreach (XElement cur in container.Elements()) {
                  switch (cur.Name.LocalName) {
                  case "ANALYZED-EXECUTION-TIME":
                    // Looks up an existing execution time by the key that AnalyzedExecutionTime
                    // parses from this XML entry.
                    elem = (ISplitCarrier)dict.TryGetByKey(AnalyzedExecutionTime.ParseSplitKey(this, cur), out oldIndex);
                    // A child with the same key but another subtype cannot be updated in place. It
                    // is removed from the dictionary and deleted, and the entry is recreated
                    // below. For example, an existing MeasuredExecutionTime named T1 meeting an
                    // ANALYZED-EXECUTION-TIME with key T1 is replaced by a new
                    // AnalyzedExecutionTime.
                    if (elem != null && !(elem is AnalyzedExecutionTime)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      // Creates the subtype through the descriptor's typed method. That method
                      // goes through TryAddNewGeneric, so a failing check ends the read with
                      // whatever EvaluateResultForException does with the result.
                      elem = this.ExecutionTimes.AddNewAnalyzedExecutionTime();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    // Same reordering rule as for access count sets. The list-level TryMove is
                    // given the concrete type.
                    if (!this.ExecutionTimes.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.ExecutionTimes.TryMove((AnalyzedExecutionTime)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps as the analyzed case, with keys, type check and creation specific
                  // to MeasuredExecutionTime.
                  case "MEASURED-EXECUTION-TIME":
                    elem = (ISplitCarrier)dict.TryGetByKey(MeasuredExecutionTime.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is MeasuredExecutionTime)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.ExecutionTimes.AddNewMeasuredExecutionTime();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.ExecutionTimes.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.ExecutionTimes.TryMove((MeasuredExecutionTime)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps again, for RoughEstimateOfExecutionTime.
                  case "ROUGH-ESTIMATE-OF-EXECUTION-TIME":
                    elem = (ISplitCarrier)dict.TryGetByKey(RoughEstimateOfExecutionTime.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is RoughEstimateOfExecutionTime)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.ExecutionTimes.AddNewRoughEstimateOfExecutionTime();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.ExecutionTimes.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.ExecutionTimes.TryMove((RoughEstimateOfExecutionTime)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps again, for SimulatedExecutionTime.
                  case "SIMULATED-EXECUTION-TIME":
                    elem = (ISplitCarrier)dict.TryGetByKey(SimulatedExecutionTime.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is SimulatedExecutionTime)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.ExecutionTimes.AddNewSimulatedExecutionTime();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.ExecutionTimes.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.ExecutionTimes.TryMove((SimulatedExecutionTime)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  }
                }
              }
              // Deletes execution times of every subtype that this read did not mark, under the
              // same condition as for access count sets.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.ExecutionTimes);
              }
              // Heap usages follow the polymorphic pattern of execution times, with three subtypes
              // chosen by element name.
              if ((container = node.Element(node.Name.Namespace + "HEAP-USAGES")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.HeapUsages);
                ISplitCarrier elem; int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements()) {
                  switch (cur.Name.LocalName) {
                  case "MEASURED-HEAP-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(MeasuredHeapUsage.ParseSplitKey(this, cur), out oldIndex);
                    // A same-key heap usage of another subtype is deleted and replaced. For
                    // example, an existing RoughEstimateHeapUsage H1 meeting a MEASURED-HEAP-USAGE
                    // with key H1 becomes a new MeasuredHeapUsage.
                    if (elem != null && !(elem is MeasuredHeapUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.HeapUsages.AddNewMeasuredHeapUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.HeapUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.HeapUsages.TryMove((MeasuredHeapUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps for RoughEstimateHeapUsage.
                  case "ROUGH-ESTIMATE-HEAP-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(RoughEstimateHeapUsage.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is RoughEstimateHeapUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.HeapUsages.AddNewRoughEstimateHeapUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.HeapUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.HeapUsages.TryMove((RoughEstimateHeapUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps for WorstCaseHeapUsage.
                  case "WORST-CASE-HEAP-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(WorstCaseHeapUsage.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is WorstCaseHeapUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.HeapUsages.AddNewWorstCaseHeapUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.HeapUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.HeapUsages.TryMove((WorstCaseHeapUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  }
                }
              }
              // Removes heap usages not marked by this read, in import mode or when not
              // splittable.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.HeapUsages);
              }
              // Memory sections hold one type only, so only MEMORY-SECTION children are read and
              // no subtype check is needed.
              if ((container = node.Element(node.Name.Namespace + "MEMORY-SECTIONS")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.MemorySections);
                int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements(container.Name.Namespace + "MEMORY-SECTION")) {
                  ARObject elem = dict.TryGetByKey(MemorySection.ParseSplitKey(this, cur), out oldIndex);
                  if (elem == null) {
                    // Unlike the access-count-set and section-name-prefix blocks, a newly created
                    // memory section also has its Uuid set to null before reading.
                    elem = (ARObject)this.MemorySections.AddNew();
                    ((IIdentifiable)elem).Uuid.Set(null);
                    dict.AddSplittable((ISplitCarrier)elem);
                  }
                  elem.TouchedByXmlRead = true;
                  elem.ReadFromXml(cur, ref atElement, protocol);
                  // Same reordering rule. dict.Move follows only a successful TryMove.
                  if (!this.MemorySections.IsDefaultSorting && currentIndex != oldIndex) {
                    if (this.MemorySections.TryMove((MemorySection)elem, currentIndex)) {
                      dict.Move(oldIndex, currentIndex);
                    }
                  }
                  currentIndex++;
                }
              }
              // Removes memory sections not marked by this read.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.MemorySections);
              }
              // Single-type list read like memory sections, matching only MEMORY-USAGE children.
              if ((container = node.Element(node.Name.Namespace + "MEMORY-USAGES")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.MemoryUsages);
                int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements(container.Name.Namespace + "MEMORY-USAGE")) {
                  ARObject elem = dict.TryGetByKey(MemoryUsage.ParseSplitKey(this, cur), out oldIndex);
                  if (elem == null) {
                    elem = (ARObject)this.MemoryUsages.AddNew();
                    ((IIdentifiable)elem).Uuid.Set(null);
                    dict.AddSplittable((ISplitCarrier)elem);
                  }
                  elem.TouchedByXmlRead = true;
                  elem.ReadFromXml(cur, ref atElement, protocol);
                  // Same reordering rule as the other single-type lists.
                  if (!this.MemoryUsages.IsDefaultSorting && currentIndex != oldIndex) {
                    if (this.MemoryUsages.TryMove((MemoryUsage)elem, currentIndex)) {
                      dict.Move(oldIndex, currentIndex);
                    }
                  }
                  currentIndex++;
                }
              }
              // Removes memory usages not marked by this read.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.MemoryUsages);
              }
              // Single-type list. The container and element names use the "PREFIXS" spelling,
              // which WriteToXml writes back the same way.
              if ((container = node.Element(node.Name.Namespace + "SECTION-NAME-PREFIXS")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.SectionNamePrefixs);
                int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements(container.Name.Namespace + "SECTION-NAME-PREFIX")) {
                  ARObject elem = dict.TryGetByKey(SectionNamePrefix.ParseSplitKey(this, cur), out oldIndex);
                  if (elem == null) {
                    // A new prefix keeps the Uuid it was created with; there is no Uuid.Set(null)
                    // step here.
                    elem = (ARObject)this.SectionNamePrefixs.AddNew();
                    dict.AddSplittable((ISplitCarrier)elem);
                  }
                  elem.TouchedByXmlRead = true;
                  elem.ReadFromXml(cur, ref atElement, protocol);
                  if (!this.SectionNamePrefixs.IsDefaultSorting && currentIndex != oldIndex) {
                    if (this.SectionNamePrefixs.TryMove((SectionNamePrefix)elem, currentIndex)) {
                      dict.Move(oldIndex, currentIndex);
                    }
                  }
                  currentIndex++;
                }
              }
              // Removes section name prefixes not marked by this read.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.SectionNamePrefixs);
              }
              // Stack usages follow the polymorphic pattern, with three subtypes.
              if ((container = node.Element(node.Name.Namespace + "STACK-USAGES")) != null) {
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.StackUsages);
                ISplitCarrier elem; int oldIndex;
                int currentIndex = 0;
                foreach (XElement cur in container.Elements()) {
                  switch (cur.Name.LocalName) {
                  case "MEASURED-STACK-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(MeasuredStackUsage.ParseSplitKey(this, cur), out oldIndex);
                    // A same-key stack usage of another subtype is deleted, and the entry is
                    // recreated as MeasuredStackUsage.
                    if (elem != null && !(elem is MeasuredStackUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.StackUsages.AddNewMeasuredStackUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.StackUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.StackUsages.TryMove((MeasuredStackUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps for RoughEstimateStackUsage.
                  case "ROUGH-ESTIMATE-STACK-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(RoughEstimateStackUsage.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is RoughEstimateStackUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.StackUsages.AddNewRoughEstimateStackUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.StackUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.StackUsages.TryMove((RoughEstimateStackUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  // Same steps for WorstCaseStackUsage.
                  case "WORST-CASE-STACK-USAGE":
                    elem = (ISplitCarrier)dict.TryGetByKey(WorstCaseStackUsage.ParseSplitKey(this, cur), out oldIndex);
                    if (elem != null && !(elem is WorstCaseStackUsage)) { dict.RemoveSplittable(elem); elem.Delete(); elem = null; }
                    if (elem == null) {
                      elem = this.StackUsages.AddNewWorstCaseStackUsage();
                      ((IIdentifiable)elem).Uuid.Set(null);
                      dict.AddSplittable((ISplitCarrier)elem);
                    }
                    ((ARObject)elem).TouchedByXmlRead = true;
                    ((ARObject)elem).ReadFromXml(cur, ref atElement, protocol);
                    if (!this.StackUsages.IsDefaultSorting && currentIndex != oldIndex) {
                      if (this.StackUsages.TryMove((WorstCaseStackUsage)elem, currentIndex)) {
                        dict.Move(oldIndex, currentIndex);
                      }
                    }
                    currentIndex++;
                    break;
                  }
                }
              }
              // Last cleanup step. It removes stack usages not marked by this read.
              if (protocol.ImportMode() || !IsSplitable) {
                 XmlReaderHelper.DeleteUntouched(this.StackUsages);
              }
            }

            /// <summary>
            /// Writes each non-empty list as a container element with one child element per entry.
            /// When splittable and given a project file, it writes only the children that belong to
            /// that file.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
            public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
              // Recomputes writeNonSplits and ignores the caller's value. It is true when writing
              // without a project file, when that file is this element's main split carrier, or
              // when the element is not splittable.
              writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
              // Builds a fresh key set, filled through FillSplitKeyList, for the base write and
              // ignores the set passed in. Children below receive null instead.
              FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
              base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
              // An empty list writes nothing at all, not even an empty container element.
              if (this.AccessCountSets.Count > 0) {
                // The container is opened only if at least one child will be written. This avoids
                // an empty container in a split file that owns none of the access count sets.
                if (!IsSplitable || autosarProjectFile == null || this.AccessCountSets.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("ACCESS-COUNT-SETS");
                  foreach (var i_ in this.AccessCountSets) {
                    // Per-child filter that mirrors the container condition. In a split write,
                    // only children belonging to the target file are emitted.
                    if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile)) {
                      writer.WriteStartElement("ACCESS-COUNT-SET");
                      ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                      writer.WriteEndElement();
                    }
                  }
                  writer.WriteEndElement();
                }
              }
              // Execution times are filtered the same way, but the element name comes from each
              // child's type.
              if (this.ExecutionTimes.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.ExecutionTimes.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("EXECUTION-TIMES");
                  foreach (var i_ in this.ExecutionTimes) {
                    // The exact runtime type, compared with GetType, chooses the XML element name
                    // for each subtype.
                    if (i_.GetType() == typeof(AnalyzedExecutionTime)) {
                      // A child that belongs to another project file is skipped with continue,
                      // before any start element is written.
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("ANALYZED-EXECUTION-TIME");
                    } else if (i_.GetType() == typeof(MeasuredExecutionTime)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("MEASURED-EXECUTION-TIME");
                    } else if (i_.GetType() == typeof(RoughEstimateOfExecutionTime)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("ROUGH-ESTIMATE-OF-EXECUTION-TIME");
                    } else if (i_.GetType() == typeof(SimulatedExecutionTime)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("SIMULATED-EXECUTION-TIME");
                    }
                    ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                  }
                  writer.WriteEndElement();
                }
              }
              // Heap usages use the same per-type element naming and file filtering as execution
              // times.
              if (this.HeapUsages.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.HeapUsages.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("HEAP-USAGES");
                  foreach (var i_ in this.HeapUsages) {
                    if (i_.GetType() == typeof(MeasuredHeapUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("MEASURED-HEAP-USAGE");
                    } else if (i_.GetType() == typeof(RoughEstimateHeapUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("ROUGH-ESTIMATE-HEAP-USAGE");
                    } else if (i_.GetType() == typeof(WorstCaseHeapUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("WORST-CASE-HEAP-USAGE");
                    }
                    ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                  }
                  writer.WriteEndElement();
                }
              }
              // Memory sections are written like access count sets: one element name and the same
              // file filter.
              if (this.MemorySections.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.MemorySections.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("MEMORY-SECTIONS");
                  foreach (var i_ in this.MemorySections) {
                    if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile)) {
                      writer.WriteStartElement("MEMORY-SECTION");
                      ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                      writer.WriteEndElement();
                    }
                  }
                  writer.WriteEndElement();
                }
              }
              // Memory usages are written the same way, as MEMORY-USAGE elements.
              if (this.MemoryUsages.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.MemoryUsages.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("MEMORY-USAGES");
                  foreach (var i_ in this.MemoryUsages) {
                    if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile)) {
                      writer.WriteStartElement("MEMORY-USAGE");
                      ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                      writer.WriteEndElement();
                    }
                  }
                  writer.WriteEndElement();
                }
              }
              // Written with the "PREFIXS" spelling that ReadFromXml expects.
              if (this.SectionNamePrefixs.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.SectionNamePrefixs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("SECTION-NAME-PREFIXS");
                  foreach (var i_ in this.SectionNamePrefixs) {
                    if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile)) {
                      writer.WriteStartElement("SECTION-NAME-PREFIX");
                      ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                      writer.WriteEndElement();
                    }
                  }
                  writer.WriteEndElement();
                }
              }
              // Stack usages use per-type element names and the same file filter, matching the
              // names ReadFromXml switches on.
              if (this.StackUsages.Count > 0) {
                if (!IsSplitable || autosarProjectFile == null || this.StackUsages.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))) {
                  writer.WriteStartElement("STACK-USAGES");
                  foreach (var i_ in this.StackUsages) {
                    if (i_.GetType() == typeof(MeasuredStackUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("MEASURED-STACK-USAGE");
                    } else if (i_.GetType() == typeof(RoughEstimateStackUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("ROUGH-ESTIMATE-STACK-USAGE");
                    } else if (i_.GetType() == typeof(WorstCaseStackUsage)) {
                      if (IsSplitable && autosarProjectFile != null && !i_.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; }
                      writer.WriteStartElement("WORST-CASE-STACK-USAGE");
                    }
                    ((IARObject)i_).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                  }
                  writer.WriteEndElement();
                }
              }
            }

            /// <summary>
            /// After the base handling, only a Reset of one of the seven child lists also notifies
            /// the project files of a structure change. Adds and removes go only through the base.
            /// </summary>
            protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item) {
              base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
              if (action == NotifyCollectionChangedAction.Reset) {
                // Compares by reference with the instance properties. Reading them creates any
                // missing descriptor first, so every comparison is against a live object.
                if (descriptor == AccessCountSets || descriptor == ExecutionTimes || descriptor == HeapUsages || descriptor == MemorySections || descriptor == MemoryUsages || descriptor == SectionNamePrefixs || descriptor == StackUsages) {
                  this.InternalFireStructureChangedToAutosarProjectFiles();
                }
              }
            }

            /// <summary>
            /// Holds the project files this element is assigned to. GetAutosarProjectFileRefs,
            /// BelongsToAutosarProjectFile and the Bare* methods read or change this list.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false,Order=2147483644)]
            private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
            /// <summary>
            /// The descriptor is created on first read and initialized with a true flag, and no
            /// check callback is given, unlike MainSplitCarrierRef.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { 
              get {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized) {
                  this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return this.autosarProjectFileRefsDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public static IListDescriptorStatic AutosarProjectFileRefsStatic { 
              get {
                return ResourceConsumptionStatic.AutosarProjectFileRefs ?? (ResourceConsumptionStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false,Order=2147483644)]
            private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic { 
              get {
                return ResourceConsumptionStatic.ActiveSplitCarrierRef ?? (ResourceConsumptionStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false,IsRequired=false,Order=2147483644)]
            private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
            /// <summary>
            /// A new value is checked through CheckSetMainSplitCarrierRef before it is accepted.
            /// WriteToXml compares this value with the target file to decide whether non-split
            /// content is written.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { 
              get {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized) {
                  this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, checkSet: CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
              }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public static IPropertyDescriptorStatic MainSplitCarrierRefStatic { 
              get {
                return ResourceConsumptionStatic.MainSplitCarrierRef ?? (ResourceConsumptionStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
              }
            }

            [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic { 
              get {
                return ResourceConsumptionStatic.ReadableSplitKey ?? (ResourceConsumptionStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
              }
            }

            [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
            /// <summary>
            /// A read-only value that calls HasUniqueAutosarProjectFile when the descriptor
            /// evaluates it. It is registered under the static descriptor of CollectableElement,
            /// not ResourceConsumptionStatic.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { 
              get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
                  this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, delegate() {
                    return this.HasUniqueAutosarProjectFile();
                  });
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
              }
            }

            /// <summary>
            /// Caches in CollectableElementStatic, so this descriptor is the same object that
            /// CollectableElement's own property uses.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic { 
              get {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
              }
            }

            /// <summary>
            /// Returns the element's own assignments when there are any, or when it is not
            /// splittable. Otherwise it defers to the base. For example, a splittable element with
            /// no own refs returns the base result, while a non-splittable one returns its own list
            /// even when empty.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
              if (this.AutosarProjectFileRefs.Any() || !IsSplitable) {
                return AutosarProjectFileRefs;
              }
              return base.GetAutosarProjectFileRefs();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public bool HasUniqueAutosarProjectFile()
            {
              // Checks only the element's own reference list, not the fallback that
              // GetAutosarProjectFileRefs applies.
              return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
            {
              // Goes through GetAutosarProjectFileRefs, so a splittable element with no own refs
              // is tested against the base result.
              return this.GetAutosarProjectFileRefs().Contains(file);
            }

            /// <summary>
            /// This and the following Move, CanMove, AddSplit and
            /// GetAutosarProjectFileForNewSplittable methods pass this element to the matching
            /// Splittables helper and return its result unchanged.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
            {
              Splittables.MoveToAutosarProjectFile(this, source, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
            {
              return Splittables.CanMoveToAutosarProjectFile(this, source, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
            {
              Splittables.MoveToThisAutosarProjectFileOnly(this, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
            {
              return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
            {
              Splittables.AddSplitToAutosarProjectFile(this, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
            {
              return Splittables.CanAddSplitToAutosarProjectFile(this, target);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
            {
              return Splittables.GetAutosarProjectFileForNewSplittable(this);
            }

            /// <summary>
            /// Null when there is no owner or the owner does not implement ISplitCarrier.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public ISplitCarrier OwnerSplitCarrier {
              get {
                return this.Owner as ISplitCarrier;
              }
            }

            /// <summary>
            /// Adds to the reference list directly, without the checks and notifications the
            /// Splittables move methods go through.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
            {
              this.AutosarProjectFileRefs.Add(target);
            }

            /// <summary>
            /// Removes the file from the reference list directly, as the counterpart of
            /// BareInternalSetAutosarProjectFileRef.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
            {
              this.AutosarProjectFileRefs.Remove(target);
            }

            /// <summary>
            /// Returns only the element's own list, without the base fallback that
            /// GetAutosarProjectFileRefs applies.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
            {
              return this.AutosarProjectFileRefs;
            }

            /// <summary>
            /// Does nothing while the element is not splittable. Otherwise Splittables sets up the
            /// initial file assignment, passing on whether events are suppressed.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
            {
              if (IsSplitable) {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent: suppressEvent);
              }
            }

            /// <summary>
            /// Each assigned project file is told about the removal before base.DeleteElement runs.
            /// At that point the owner and references that GetAutosarProjectFileRefs depends on are
            /// still in place.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            protected override void DeleteElement()
            {
              foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs()) {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, (IBaseElement)this);
              }
              base.DeleteElement();
            }

            /// <summary>
            /// A deep copy starts with no project-file assignments of its own. If splittable, it
            /// then reports the base result through GetAutosarProjectFileRefs.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
              base.InitializeAfterDeepCopy(copyProtocol);
              this.AutosarProjectFileRefs.Clear();
            }

            /// <summary>
            /// Before moving to another owner, Splittables stores the current split state, but only
            /// when there is a current owner and the element is splittable under it.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public override ElementCheckResult TrySetOwner(BaseElement value) {
              if (Owner!= null && IsSplitable) {
                Splittables.StoreForMove(this);
              }
              return base.TrySetOwner(value);
            }

            /// <summary>
            /// Structure-change events go to the project files only while the element is
            /// splittable.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
            public override void InternalFireStructureChangedToAutosarProjectFiles() {
              if (IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
              }
            }

            /// <summary>
            /// True only when all three checks pass: there is an owner, it implements
            /// IImplementation, and it is splittable itself. An element under any other owner type
            /// is never split, whatever that owner reports.
            /// </summary>
            public override bool IsSplitable {
              get {
                return Owner != null && Owner is IImplementation && Owner.IsSplitable;
              }
            }

            /// <summary>
            /// The short name is the only split key, matching SplitKey and ParseSplitKey.
            /// </summary>
            protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
              splitKeyList.Add(ShortName);
            }

            /// <summary>
            /// Reads the text of the SHORT-NAME child in the node's own namespace. It returns null
            /// when that child is missing, and ReadFromXml passes that null to TryGetByKey.
            /// </summary>
            public static string ParseSplitKey(ARObject owner, XElement node) {
              return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            }

            /// <summary>
            /// The in-memory counterpart of ParseSplitKey. The two must give equal strings for an
            /// XML entry to match this element.
            /// </summary>
            public override string SplitKey() {
              return ShortName.Value;
            }

            /// <summary>
            /// The base descriptors come first, followed by the seven child lists in the same order
            /// that GetSplittables, ReadFromXml and WriteToXml use.
            /// </summary>
            public override IEnumerable<IBaseDescriptor> SplittableListDescriptors {
              get {
                foreach (IBaseDescriptor d in base.SplittableListDescriptors) { yield return d; }
                yield return AccessCountSets;
                yield return ExecutionTimes;
                yield return HeapUsages;
                yield return MemorySections;
                yield return MemoryUsages;
                yield return SectionNamePrefixs;
                yield return StackUsages;
              }
            }
            
            /// <summary>
            /// List descriptor for the execution-time subtypes. Each subtype has three members: an
            /// AddNew method that returns the element, a TryAddNew method that returns a check
            /// result, and a Check method.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataContractAttribute]
            internal class ExecutionTimesDescriptor : ListDescriptor<IExecutionTime, ExecutionTime>, ResourceConsumptionDescriptors.IExecutionTimesDescriptor {
              /// <summary>
              /// Lists the four subtypes that can be created. Each entry pairs an interface type
              /// with its AddNew call and its check, so a caller can offer a choice without knowing
              /// the concrete classes.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                  yield return new CreationDelegate(typeof(IAnalyzedExecutionTime), () => {return AddNewAnalyzedExecutionTime();}, CheckAddNewAnalyzedExecutionTime);
                  yield return new CreationDelegate(typeof(IMeasuredExecutionTime), () => {return AddNewMeasuredExecutionTime();}, CheckAddNewMeasuredExecutionTime);
                  yield return new CreationDelegate(typeof(IRoughEstimateOfExecutionTime), () => {return AddNewRoughEstimateOfExecutionTime();}, CheckAddNewRoughEstimateOfExecutionTime);
                  yield return new CreationDelegate(typeof(ISimulatedExecutionTime), () => {return AddNewSimulatedExecutionTime();}, CheckAddNewSimulatedExecutionTime);
                }
              }
              
              /// <summary>
              /// Calls TryAddNewAnalyzedExecutionTime and hands its result to
              /// BaseElement.EvaluateResultForException before returning the value the try call
              /// set.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IAnalyzedExecutionTime AddNewAnalyzedExecutionTime(bool configure = false) {
                IAnalyzedExecutionTime value;
                BaseElement.EvaluateResultForException(TryAddNewAnalyzedExecutionTime(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewAnalyzedExecutionTime(out IAnalyzedExecutionTime value, bool configure = false) {
                // TryAddNewGeneric receives the factory, null and the configure flag. The factory
                // casts Owner to ResourceConsumption, so an owner of any other type raises
                // InvalidCastException when it runs.
                return TryAddNewGeneric(() => {
                    return new AnalyzedExecutionTime((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              /// <summary>
              /// Uses the same generic check as every other subtype, so one result applies to all
              /// four kinds.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewAnalyzedExecutionTime() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern as the analyzed variant, for MeasuredExecutionTime.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IMeasuredExecutionTime AddNewMeasuredExecutionTime(bool configure = false) {
                IMeasuredExecutionTime value;
                BaseElement.EvaluateResultForException(TryAddNewMeasuredExecutionTime(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewMeasuredExecutionTime(out IMeasuredExecutionTime value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new MeasuredExecutionTime((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewMeasuredExecutionTime() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for RoughEstimateOfExecutionTime.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime(bool configure = false) {
                IRoughEstimateOfExecutionTime value;
                BaseElement.EvaluateResultForException(TryAddNewRoughEstimateOfExecutionTime(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewRoughEstimateOfExecutionTime(out IRoughEstimateOfExecutionTime value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new RoughEstimateOfExecutionTime((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewRoughEstimateOfExecutionTime() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for SimulatedExecutionTime.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ISimulatedExecutionTime AddNewSimulatedExecutionTime(bool configure = false) {
                ISimulatedExecutionTime value;
                BaseElement.EvaluateResultForException(TryAddNewSimulatedExecutionTime(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewSimulatedExecutionTime(out ISimulatedExecutionTime value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new SimulatedExecutionTime((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewSimulatedExecutionTime() {
                return CheckAddNewGeneric();
              }
              
            }
            
            
            /// <summary>
            /// List descriptor for the heap-usage subtypes. Its methods follow the AddNew,
            /// TryAddNew and Check pattern of ExecutionTimesDescriptor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataContractAttribute]
            internal class HeapUsagesDescriptor : ListDescriptor<IHeapUsage, HeapUsage>, ResourceConsumptionDescriptors.IHeapUsagesDescriptor {
              /// <summary>
              /// Lists the three subtypes that can be created: measured, rough estimate and worst
              /// case.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                  yield return new CreationDelegate(typeof(IMeasuredHeapUsage), () => {return AddNewMeasuredHeapUsage();}, CheckAddNewMeasuredHeapUsage);
                  yield return new CreationDelegate(typeof(IRoughEstimateHeapUsage), () => {return AddNewRoughEstimateHeapUsage();}, CheckAddNewRoughEstimateHeapUsage);
                  yield return new CreationDelegate(typeof(IWorstCaseHeapUsage), () => {return AddNewWorstCaseHeapUsage();}, CheckAddNewWorstCaseHeapUsage);
                }
              }
              
              /// <summary>
              /// Calls TryAddNewMeasuredHeapUsage and hands its result to
              /// BaseElement.EvaluateResultForException before returning the value.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IMeasuredHeapUsage AddNewMeasuredHeapUsage(bool configure = false) {
                IMeasuredHeapUsage value;
                BaseElement.EvaluateResultForException(TryAddNewMeasuredHeapUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewMeasuredHeapUsage(out IMeasuredHeapUsage value, bool configure = false) {
                // The factory casts Owner to ResourceConsumption, as in the execution-time
                // descriptor.
                return TryAddNewGeneric(() => {
                    return new MeasuredHeapUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewMeasuredHeapUsage() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for RoughEstimateHeapUsage.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage(bool configure = false) {
                IRoughEstimateHeapUsage value;
                BaseElement.EvaluateResultForException(TryAddNewRoughEstimateHeapUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewRoughEstimateHeapUsage(out IRoughEstimateHeapUsage value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new RoughEstimateHeapUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewRoughEstimateHeapUsage() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for WorstCaseHeapUsage.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IWorstCaseHeapUsage AddNewWorstCaseHeapUsage(bool configure = false) {
                IWorstCaseHeapUsage value;
                BaseElement.EvaluateResultForException(TryAddNewWorstCaseHeapUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewWorstCaseHeapUsage(out IWorstCaseHeapUsage value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new WorstCaseHeapUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewWorstCaseHeapUsage() {
                return CheckAddNewGeneric();
              }
              
            }
            
            
            /// <summary>
            /// List descriptor for the stack-usage subtypes, with the same method pattern as the
            /// heap-usage descriptor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
            [global::System.Runtime.Serialization.DataContractAttribute]
            internal class StackUsagesDescriptor : ListDescriptor<IStackUsage, StackUsage>, ResourceConsumptionDescriptors.IStackUsagesDescriptor {
              /// <summary>
              /// Lists the three subtypes that can be created: measured, rough estimate and worst
              /// case.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                  yield return new CreationDelegate(typeof(IMeasuredStackUsage), () => {return AddNewMeasuredStackUsage();}, CheckAddNewMeasuredStackUsage);
                  yield return new CreationDelegate(typeof(IRoughEstimateStackUsage), () => {return AddNewRoughEstimateStackUsage();}, CheckAddNewRoughEstimateStackUsage);
                  yield return new CreationDelegate(typeof(IWorstCaseStackUsage), () => {return AddNewWorstCaseStackUsage();}, CheckAddNewWorstCaseStackUsage);
                }
              }
              
              /// <summary>
              /// Calls TryAddNewMeasuredStackUsage and hands its result to
              /// BaseElement.EvaluateResultForException before returning the value.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IMeasuredStackUsage AddNewMeasuredStackUsage(bool configure = false) {
                IMeasuredStackUsage value;
                BaseElement.EvaluateResultForException(TryAddNewMeasuredStackUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewMeasuredStackUsage(out IMeasuredStackUsage value, bool configure = false) {
                // The factory casts Owner to ResourceConsumption, so this descriptor assumes it is
                // bound to a ResourceConsumption, as the StackUsages property does.
                return TryAddNewGeneric(() => {
                    return new MeasuredStackUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewMeasuredStackUsage() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for RoughEstimateStackUsage.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IRoughEstimateStackUsage AddNewRoughEstimateStackUsage(bool configure = false) {
                IRoughEstimateStackUsage value;
                BaseElement.EvaluateResultForException(TryAddNewRoughEstimateStackUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewRoughEstimateStackUsage(out IRoughEstimateStackUsage value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new RoughEstimateStackUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewRoughEstimateStackUsage() {
                return CheckAddNewGeneric();
              }
              
              /// <summary>
              /// Same pattern, for WorstCaseStackUsage.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public IWorstCaseStackUsage AddNewWorstCaseStackUsage(bool configure = false) {
                IWorstCaseStackUsage value;
                BaseElement.EvaluateResultForException(TryAddNewWorstCaseStackUsage(out value, configure));
                return value;
              }
              
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult TryAddNewWorstCaseStackUsage(out IWorstCaseStackUsage value, bool configure = false) {
                return TryAddNewGeneric(() => {
                    return new WorstCaseStackUsage((ResourceConsumption)Owner);
                  }, null, out value, configure);
              }
              
              /// <summary>
              /// Uses the generic check, shared with the other two stack-usage subtypes.
              /// </summary>
              [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
              public ElementCheckResult CheckAddNewWorstCaseStackUsage() {
                return CheckAddNewGeneric();
              }
              
            }
            
        }
    }
}
