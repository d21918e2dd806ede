namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Runtime.Serialization;
    using global::System.Xml;
    using global::System.Xml.Linq;
    using global::torneTec.ZalmeRa.DomainModel;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// <para>Represent an RTE-internal event which is used as an event base for the implementation of RunnableEntities, dataReception- and read-events.</para><para>An RTEEvent can be of different event types like TimingEvents.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 298)]
    public abstract class RTEEvent : AUTOSAR.CommonStructure.InternalBehavior.AbstractEvent, IRTEEvent
    {
         /// <summary>
         /// List of moderequests for mode-dependent activation of this event in the given mode.
         /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef> disabledModeIrefsDescriptor;

        /// <summary>
        /// <para>Reference to a RunnableEntity that shall trigger this event.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IRunnableEntity> startOnEventRefDescriptor;

        /// <summary>
        /// <para>A variation point is a symbolic place holder in the model representing variable content, which depends on system configuration data.</para><para>The variation point indicates the location where variable content can occur.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		
		protected abstract bool IsCompatibleTypeSpecific(IRTEEvent event2);
        protected abstract void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode);
        public abstract string GetActivationInfo();		

        /// <inheritdoc />
        public override bool IsCompatible(IAbstractEvent event2)
        {
            if (ElementType != event2.ElementType) return false;
            return IsCompatibleRteEvent(event2 as IRTEEvent);
        }
		
        private bool IsCompatibleRteEvent(IRTEEvent event2)
        {          
            if (StartOnEventRef.Value != event2.StartOnEventRef.Value) return false;            
            if (!HasEquivalentDisabledModeIrefs(event2)) return false;
            return IsCompatibleTypeSpecific(event2);
        }
        /// <inheritdoc />
        public int GetCompatibilityHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(ElementType);
            hashCode.Add(StartOnEventRef.Value);
            foreach(var disabledModeIref in DisabledModeIrefs.OrderBy(x=>x.ContextModeDeclarationGroupPrototypeRef.Value)
                                                              .ThenBy(x=>x.ContextPortRef.Value)
                                                            .ThenBy(x=>x.TargetModeDeclarationRef.Value))
            {
                hashCode.Add(disabledModeIref.ContextModeDeclarationGroupPrototypeRef.Value);
                hashCode.Add(disabledModeIref.ContextPortRef.Value);
                hashCode.Add(disabledModeIref.TargetModeDeclarationRef.Value);           
            }
            GetCompatibilityHashCodeTypeSpecific(ref hashCode);
            return hashCode.ToHashCode();
        }

        /// <summary>
        /// <para>Checks whether the given event has an equivalent modeActivation set (i.e. has same count of disabledModeIrefs and each disabledModeIref is equivalent with one and only one entry in the DisabledModeIrefs-list)].</para>
        /// </summary>
        /// <param name="event2">RTE Event to check for equality (must be compatible too -&gt; see <see cref="IsCompatible(IAbstractEvent)"/>)</param>
        /// <returns>True if modeActivation is equivalent.</returns>
        public bool HasEquivalentDisabledModeIrefs(IRTEEvent @event2)
        {
            if (DisabledModeIrefs.Count != @event2.DisabledModeIrefs.Count) return false;
            foreach (var disabledModeIref in DisabledModeIrefs)
            {
                if (!@event2.DisabledModeIrefs.Any(disabledModeIref2 => EqualModeReference(disabledModeIref, disabledModeIref2))) return false;
            }
            foreach (var disabledModeIref2 in @event2.DisabledModeIrefs)
            {
                if (!DisabledModeIrefs.Any(disabledModeIref => EqualModeReference(disabledModeIref, disabledModeIref2))) return false;
            }
            return true;
        }

        /// <summary>
        /// <para>checks whether two mode references are equal.</para>
        /// </summary>
        /// <param name="iref1">First mode reference</param>
        /// <param name="iref2">Second mode reference</param>
        /// <returns>True, when both references are equal. False otherwise.</returns>
        private static bool EqualModeReference(IRModeInAtomicSwcInstanceRef iref1,
                         IRModeInAtomicSwcInstanceRef iref2)
        {
            return iref1.ContextModeDeclarationGroupPrototypeRef.Value ==
                iref2.ContextModeDeclarationGroupPrototypeRef.Value &&
               iref1.ContextPortRef.Value == iref2.ContextPortRef.Value &&
               iref1.TargetModeDeclarationRef.Value == iref2.TargetModeDeclarationRef.Value;
        }

        /// <summary>
        /// <para>Get the <see cref="WaitPoint"/>s that reference this event.</para>
        /// </summary>
        /// <returns>An enumeration of WaitPoints.</returns>
        public IEnumerable<IWaitPoint> GetReferencingWaitPoints()
        {
            return ((ISwcInternalBehavior)Owner).Runnables
                .SelectMany(runnable => runnable.WaitPoints, (runnable, waitPoint) => new { runnable, waitPoint })
                .Where(a => a.waitPoint.TriggerRef.Value == this || (a.waitPoint.TriggerRef.Value != null && a.waitPoint.TriggerRef.Value.SdId == SdId))
                .Select(a => a.waitPoint);
        }
		
        /// <inheritdoc />
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            return ReferringEntities.OfType<WaitPoint>();
        }		

        #region AR default elements

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="RTEEvent">RTE event</see> class using the given owning element.The default name is built from the type name.</para>
        /// </summary>
        /// <param name="owner">The owner <see cref="IBaseElement">element</see> of the new element.</param>
        /// <remarks>Items created using this constructor are added to model but not long-timed as structure changed.</remarks>
        [GeneratedCode("AR", "")]
        public RTEEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// <para>Gets the name for a default <see cref="RTEEvent">RTE event</see>.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "RTEEvent"; }
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="RTEEvent">RTE event</see>  class using the given name and owning element.</para>
        /// </summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner <see cref="IBaseElement">element</see> of the new element.</param>
        /// <remarks>Items created using this constructor are added to model but not long-timed as structure changed.</remarks>
        [GeneratedCode("AR", "")]
        public RTEEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="RTEEvent"> RTE event </see> class as a copy of a given element.</para>
        /// </summary>
        /// <param name="source">The original <see cref="RTEEvent"> RTE event </see> element.</param>
        /// <param name="newOwner">The given owner for the new element.</param>
        /// <param name="copyProtocol">A copy protocol that specifies how to treat internal references.</param>
        [GeneratedCode("AR", "")]
        protected RTEEvent(RTEEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// <para>List of moderequests for mode-dependent activation of this event in the given mode.</para><para>The referenced mode belongs to the mode declaration group, which is defined by the prototype ContextModeDeclarationGroupPrototypeRef.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> DisabledModeIrefs
        {
            get 
            {
                disabledModeIrefsDescriptor = disabledModeIrefsDescriptor
                        ?? new CreateableListDescriptor<IRModeInAtomicSwcInstanceRef, RModeInAtomicSwcInstanceRef>();
                if (!disabledModeIrefsDescriptor.IsInitialized) 
                    disabledModeIrefsDescriptor.Initialize(this, DisabledModeIrefsStatic, () => new RModeInAtomicSwcInstanceRef(this), true, 0, 255, false);
                return disabledModeIrefsDescriptor; 
            }
        }
        
        /// <summary>
        /// <para>Gets the static property descriptor for the DisabledModeIrefs property of the RTEEvent element.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DisabledModeIrefsStatic { get { return RTEEventStatic.DisabledModeIrefs = RTEEventStatic.DisabledModeIrefs ?? new ListDescriptorStatic("DisabledModeIrefs"); } }

        /// <summary>
        /// <para>Reference to a RunnableEntity that shall trigger this event.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IRunnableEntity> StartOnEventRef
        {
            get 
            {
                startOnEventRefDescriptor = startOnEventRefDescriptor ?? new ARPropertyDescriptor<IRunnableEntity>();
                if (!startOnEventRefDescriptor.IsInitialized) startOnEventRefDescriptor.Initialize(this, StartOnEventRefStatic, true);
                return startOnEventRefDescriptor; 
            }
        }
        
        /// <summary>
        /// <para>Gets the static property descriptor for the StartOnEventRef property of the RTEEvent element.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic StartOnEventRefStatic { get { return RTEEventStatic.StartOnEventRef = RTEEventStatic.StartOnEventRef ?? new PropertyDescriptorStatic("StartOnEventRef"); } }

        /// <summary>
        /// <para>A variation point is a symbolic place holder in the model representing variable content, which depends on system configuration data.</para><para>The variation point indicates the location where variable content can occur.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get 
            {
                variationPointDescriptor = variationPointDescriptor
                        ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized) 
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, valueIsSplitKey: false);
                return variationPointDescriptor; 
            }
        }
        
        /// <summary>
        /// <para>Gets the static property descriptor for the VariationPoint property of the RTEEvent element.</para>
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic { get { return RTEEventStatic.VariationPoint = RTEEventStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint"); } }

        /// <inheritdoc />
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable) yield break;
            foreach (var item in base.GetSplittables())
            {
                yield return item;
            }
            foreach (var item in DisabledModeIrefs)
            {
                yield return item;
            }
        
        }

        /// <inheritdoc />
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement subElement;
            if ((subElement = node.Element(node.Name.Namespace + "DISABLED-MODE-IREFS")) != null)
            {
                ReferrablesDictionary splitables = ReferrablesDictionary.InitializeSplittable(DisabledModeIrefs);
                int currentIndex = 0;
                foreach (XElement valueNode in subElement.Elements(subElement.Name.Namespace + "DISABLED-MODE-IREF"))
                {
                    ISplitCarrier item;
                    if ((item = splitables.TryGetByKey(RModeInAtomicSwcInstanceRef.ParseSplitKey(this, valueNode), out int itemIndex) as ISplitCarrier) == null)
                    {
                        item = DisabledModeIrefs.AddNew(false) as ISplitCarrier;
                        splitables.AddSplittable(item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(valueNode, ref atElement, protocol);
                    if (!this.DisabledModeIrefs.IsDefaultSorting && currentIndex != itemIndex && this.DisabledModeIrefs.TryMove(item as IRModeInAtomicSwcInstanceRef, currentIndex))
                        splitables.Move(itemIndex, currentIndex);
                    ++currentIndex;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable)
                XmlReaderHelper.DeleteUntouched(DisabledModeIrefs);
            if ((subElement = node.Element(node.Name.Namespace + "START-ON-EVENT-REF")) != null)
            {
                string path, element;
                uint? index;
                string typeName;
                this.StartOnEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subElement, out path, out element, out index, out typeName), path, element, index, typeName);
            }
            else if (clearNonSplits && StartOnEventRef.Value != null)
                StartOnEventRef.Clear();
            if ((subElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                    this.VariationPoint.SetNew();
                this.VariationPoint.Value.ReadFromXml(subElement, ref atElement, protocol);
                return;
            }
            if (clearNonSplits && this.VariationPoint.Value != null)
                this.VariationPoint.Clear();

        }

        /// <exclude />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DisabledModeIrefs.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || DisabledModeIrefs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("DISABLED-MODE-IREFS");
                    foreach (var disabledModeIrefs in DisabledModeIrefs)
                    {
                        if (!IsSplitable || autosarProjectFile == null || disabledModeIrefs.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("DISABLED-MODE-IREF");
                            disabledModeIrefs.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(this.StartOnEventRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.StartOnEventRef)))
                    XmlReaderHelper.WriteObjectReference(writer, this.StartOnEventRef.AUTOSARReference, "START-ON-EVENT-REF");
            }
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// <para>Notify the owner element that the content of the collection has been changed.</para>
        /// </summary>
        /// <param name="descriptor">The descriptor of the collection.</param>
        /// <param name="action">The action performed on the collection.</param>
        /// <param name="item">The item that is removed/inserted or null when not applicable.</param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset && descriptor == this.DisabledModeIrefs)
                InternalFireStructureChangedToAutosarProjectFiles();
        }

        /// <summary>
        /// <para>Delets the non-split properties for all self defined attributes due to their default values.</para>
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(StartOnEventRef))
                StartOnEventRef.Clear();
            if (!splitKeyList.Contains(VariationPoint))
                VariationPoint.Clear();
        }

        /// <summary>
        /// <para>Return whether the node has a non-split if it is not included in the split key list.</para>
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            return
                (!(splitKeyList.Contains("START-ON-EVENT-REF")) && node.Element(node.Name.Namespace + "START-ON-EVENT-REF") != null) ||
                (!(splitKeyList.Contains("VARIATION-POINT")) && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <summary>
        /// <para>Return whether this element has a non-split if it is not included in the split key list.</para>
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            return
                (!(splitKeyList.Contains(StartOnEventRef)) && StartOnEventRef.Value != null) ||
                (!(splitKeyList.Contains(VariationPoint)) && VariationPoint.Value != null);
        }

        /// <summary>
        /// <para>Get all splittable listdescriptors.</para>
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var item in base.SplittableListDescriptors)
                {
                    yield return item;
                }
                yield return DisabledModeIrefs;
            }
        }

        #endregion
    }
}
