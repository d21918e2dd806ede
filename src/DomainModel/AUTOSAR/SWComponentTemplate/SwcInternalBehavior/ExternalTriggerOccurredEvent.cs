/*
 * Models an RTE event that fires when an external trigger arrives, and whose only own property is
 * an optional trigger instance reference naming a context R-port and a target trigger. The two
 * compatibility methods compare and hash that port and trigger pair, and GetActivationInfo renders
 * it as "port.trigger". ReadFromXml and WriteToXml move the TRIGGER-IREF element to and from XML,
 * deciding per project file whether the non-split part is read, cleared or written. ParseSplitKey
 * and SplitKey build the same key, short name plus optional variation point label, from XML and
 * from the model.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// IsReference = true makes the DataContractSerializer keep object identity, so an event
    /// reached through several references is serialized once and shared again on deserialization.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 307)]
    public class ExternalTriggerOccurredEvent : RTEEvent, IExternalTriggerOccurredEvent, IRTEEvent, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IAbstractEvent, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes.ISourceEventRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes.ITargetEventRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes.IEventRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes.ITargetRteEventRef, WaitPointSubtypes.ITriggerRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes.ITargetEventRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes.ITargetRteEventRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes.ITargetRteEventRef
    {
        // Backing store for TriggerIref, created and initialized lazily by that getter; with
        // EmitDefaultValue = false a still-null descriptor is left out of the serialized data.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRef> triggerIrefDescriptor;

        // Casts event2 straight to IExternalTriggerOccurredEvent, so callers must only pass events
        // of this kind or the cast throws. Two events without a trigger reference are compatible,
        // and exactly one missing is not. Otherwise the context port and target trigger are
        // compared with == on interface types, which is reference equality. For example, two
        // events pointing at the same port object and trigger object match, and a null port on
        // both sides also matches because null == null.
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            var compareEvent = (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IExternalTriggerOccurredEvent)event2;
            if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value == null && ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)compareEvent.TriggerIref).Value == null)
            {
                return true;
            }

            // Reached only when at least one reference exists, so a null here means exactly one
            // side lacks it.
            if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value == null || ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)compareEvent.TriggerIref).Value == null)
            {
                return false;
            }

            var thisIRef = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value;
            var otherIRef = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)compareEvent.TriggerIref).Value;
            // Both parts must match; the same trigger reached through a different port counts as a
            // different activation.
            return ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef>)thisIRef.ContextRPortRef).Value == ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef>)otherIRef.ContextRPortRef).Value
                   && ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>)thisIRef.TargetTriggerRef).Value == ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>)otherIRef.TargetTriggerRef).Value;
        }

        // Feeds the hash with exactly the values IsCompatibleTypeSpecific compares: a presence
        // flag, then port and trigger, or nulls when no reference exists. Equal inputs then go in
        // for any two compatible events, which keeps hash-based grouping consistent with the
        // compatibility check.
        protected override void GetCompatibilityHashCodeTypeSpecific(ref global::System.HashCode hashCode)
        {
            var thisIRef = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value;
            // The presence flag separates an absent reference from a present one whose port and
            // trigger are both null, which the check treats as different.
            hashCode.Add(thisIRef != null);
            hashCode.Add(thisIRef != null ? ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef>)thisIRef.ContextRPortRef).Value : null);
            hashCode.Add(thisIRef != null ? ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>)thisIRef.TargetTriggerRef).Value : null);
        }

        // Returns an empty string when no trigger reference is set, else the two short names
        // joined by a dot, with "?" standing in for a missing part. For example, port "RP1" and
        // trigger "T" give "RP1.T", and a reference without a port gives "?.T".
        public override string GetActivationInfo()
        {
            var triggerIref = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value;
            if (triggerIref != null)
            {
                var contextRPort = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef>)triggerIref.ContextRPortRef).Value;
                var trigger = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>)triggerIref.TargetTriggerRef).Value;
                var contextRPortShortName = contextRPort == null ? "?" : ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)contextRPort).ShortName.Value;
                var triggerShortName = trigger == null ? "?" : ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable)trigger).ShortName.Value;
                return contextRPortShortName + "." + triggerShortName;
            }

            return string.Empty;
        }

        // Builds a default name from the owner and DefaultName through ElementNameHelper, then
        // chains to the named constructor, so both paths end in the same base initialization.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ExternalTriggerOccurredEvent(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        // Base text handed to ElementNameHelper when no explicit name is given.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ExternalTriggerOccurredEvent";
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ExternalTriggerOccurredEvent(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
        }

        // Copy constructor reached through CreateElementForCopy; it adds nothing of its own and
        // passes source, new owner and copy protocol to the base.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected ExternalTriggerOccurredEvent(ExternalTriggerOccurredEvent source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        // Accessor for the trigger instance reference; every method in this class reaches the
        // reference through this getter, so the descriptor is always initialized before use.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef> TriggerIref
        {
            get
            {
                // Creates the descriptor on first access only; later calls reuse the same
                // instance.
                this.triggerIrefDescriptor = this.triggerIrefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRef>();
                // The IsInitialized check runs Initialize once, even if the descriptor object
                // already existed, for example one restored by deserialization.
                if (!this.triggerIrefDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this event and to the shared static descriptor; the
                    // factory lambda is what SetNew uses to create a new
                    // RTriggerInAtomicSwcInstanceRef owned by this event.
                    this.triggerIrefDescriptor.Initialize(this, ExternalTriggerOccurredEvent.TriggerIrefStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RTriggerInAtomicSwcInstanceRef(this), true, false, null, null);
                }

                return this.triggerIrefDescriptor;
            }
        }

        // Type-level descriptor shared by all instances, cached in
        // ExternalTriggerOccurredEventStatic.TriggerIref.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic TriggerIrefStatic
        {
            get
            {
                // Creates the static descriptor named "TriggerIref" on first access and returns
                // the cached one after that.
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ExternalTriggerOccurredEventStatic.TriggerIref ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ExternalTriggerOccurredEventStatic.TriggerIref = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("TriggerIref"));
            }
        }

        // Copy factory: returns a new event built by the protected copy constructor for the given
        // owner and protocol.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new ExternalTriggerOccurredEvent(this, newOwner, copyProtocol);
        }

        // The protocol's HandleMainSplitCarrier result replaces the caller's clearNonSplits
        // argument, so whether absent non-split data is cleared depends on how this node is
        // registered as main split carrier. Inherited properties are read first through the base.
        public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            global::System.Xml.Linq.XElement element;
            // Looks up TRIGGER-IREF in the same XML namespace as the event node itself.
            if ((element = node.Element(node.Name.Namespace + "TRIGGER-IREF")) != null)
            {
                // Creates the reference only when none exists, so a repeated read merges into the
                // existing object rather than replacing it.
                if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value == null)
                {
                    // This class holds no other child fields, so this child read passes true and
                    // lets its contents be replaced by what the XML holds.
                    this.TriggerIref.SetNew(false);
                }

                ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value != null)
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Clear();
            }
        }

        // Recomputes writeNonSplits: non-split data is written when no project file is given, when
        // this event's main split carrier is that file, or when the element cannot be split.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>)this.MainSplitCarrierRef).Value == autosarProjectFile || !((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)this).IsSplitable;
            // The incoming splitKeyList is replaced by a new set filled by FillSplitKeyList.
            // Filled as here, it holds only ShortName and VariationPoint, so TRIGGER-IREF is
            // written only when writeNonSplits is true.
            this.FillSplitKeyList(splitKeyList = new global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            // An absent reference writes no TRIGGER-IREF element at all, which ReadFromXml then
            // treats as "no reference".
            if (((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor)this.TriggerIref)))
                {
                    writer.WriteStartElement("TRIGGER-IREF");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        // Registers the descriptors that identify this event across split files; these are the
        // same values SplitKey turns into text.
        protected override void FillSplitKeyList(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        // After the base pass, clears the trigger reference unless its descriptor is among the
        // split keys, because it is non-split data owned by the main split carrier.
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor)this.TriggerIref))
            {
                ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Clear();
            }
        }

        // XML variant, keyed by element names: true when the base finds non-split content, or when
        // TRIGGER-IREF is present and not declared a split key.
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("TRIGGER-IREF"))
            {
                if (node.Element(node.Name.Namespace + "TRIGGER-IREF") != null)
                {
                    return true;
                }
            }

            return false;
        }

        // Model variant, keyed by descriptors: true when the base reports non-split data, or when
        // a trigger reference is set and its descriptor is not a split key.
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor)this.TriggerIref))
            {
                if (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRTriggerInAtomicSwcInstanceRef>)this.TriggerIref).Value != null)
                {
                    return true;
                }
            }

            return false;
        }

        // Derives the split key from raw XML before any object is filled in, using the same rules
        // as SplitKey. For example, SHORT-NAME "Ev1" with VARIATION-POINT/SHORT-LABEL "V" gives
        // "Ev1,V". A label without a short name gives ",V", and neither gives an empty string.
        public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, global::System.Xml.Linq.XElement node)
        {
            var key = string.Empty;

            string s1;
            var shortName = ((s1 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value) == null) ? null : s1;
            if (string.IsNullOrEmpty(shortName) == false)
            {
                key = shortName;
            }

            string s2;
            // The null-conditional chain yields null when either VARIATION-POINT or its
            // SHORT-LABEL is missing, and that adds nothing to the key.
            var variationPoint = ((s2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value) == null) ? null : s2;
            if (string.IsNullOrEmpty(variationPoint) == false)
            {
                key += "," + variationPoint;
            }

            return key;
        }

        // In-memory counterpart of ParseSplitKey; the two must build keys the same way so an
        // element read from XML is matched to the same object in the model.
        public override string SplitKey()
        {
            var key = string.Empty;

            string s;
            if (string.IsNullOrEmpty(s = this.ShortName.Value) == false)
            {
                key = s;
            }

            // A missing variation point or empty label leaves the key as the short name alone.
            if (string.IsNullOrEmpty(s = ((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value?.ShortLabel.Value) == false)
            {
                key += "," + s;
            }

            return key;
        }

        // After the base cleanup, passes the deletion down into the variation point, if one is
        // set, so its own non-split data is removed too.
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value)?.DeleteNonSplitProperties();
        }

        // Casts the base result to HashSet, so the base is expected to return that concrete type.
        // The variation point's ShortLabel descriptor is added when a variation point exists,
        // because the label is part of the split key and a change to it changes the key.
        protected override global::System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value != null)
            {
                result.Add(((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint>)this.VariationPoint).Value.ShortLabel);
            }

            return result;
        }
    }
}
