/*
 * Provides the persistence-aware accessors for the list fields and the termination-handling enum
 * of SwcInternalBehavior, and its XML serialization. Each accessor pair checks whether a Telerik
 * OpenAccess StateManager is attached to the owner. If one is, reads and writes go through the
 * manager by field index, computed as a fixed local offset plus
 * OpenAccessEnhancedInheritedFieldCount. If none is attached, the accessors read and write the
 * backing field directly. WriteToXml first writes the base-class content, then appends this
 * class's child elements in a fixed order, so the output element order depends on the order of the
 * blocks in that method.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    public partial class SwcInternalBehavior
    {
        /// <summary>
        /// Returns the included data type sets using local field offset 5. For example, with an
        /// inherited field count of 10 the manager is asked about index 15. The offsets 0 to 6 used
        /// in this file must stay distinct and must match the slots the StateManager expects for
        /// these fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<IncludedDataTypeSet> OpenAccessEnhancedGetincludedDataTypeSets(SwcInternalBehavior owner)
        {
            // A null manager means the object is not attached, so the plain field is the only
            // source of the value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The index is relative to the fields declared by base classes, which is why the
                // inherited count is added to the local offset.
                int fi = 5 + OpenAccessEnhancedInheritedFieldCount;
                // The manager is consulted only when it reports the field as not yet loaded; a
                // loaded field is returned straight from the backing field below.
                if (!sm.IsLoaded(owner, fi))
                {
                    // GetObjectField receives the current field value together with the index, and
                    // its object result is cast back to the list type. A different type stored in
                    // that slot would throw InvalidCastException here.
                    return ((System.Collections.Generic.IList<IncludedDataTypeSet>)(sm.GetObjectField(owner, fi, owner.includedDataTypeSets)));
                }
            }

            // Reached both when no manager is attached and when the manager reports the field as
            // already loaded.
            return owner.includedDataTypeSets;
        }

        /// <summary>
        /// With a manager attached, the write is handed to SetObjectField with both the old and the
        /// new list, and the field is not assigned here. Without a manager, the field is assigned
        /// directly. The offset must be the same one the matching getter uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetincludedDataTypeSets(SwcInternalBehavior owner, System.Collections.Generic.IList<IncludedDataTypeSet> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Passes the previous list as well as the new one, so the manager sees both values
                // for this field index.
                sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.includedDataTypeSets, value);
            }
            else
            {
                // Detached objects keep the value only in the field. Nothing else is notified of
                // the change.
                owner.includedDataTypeSets = value;
            }
        }

        /// <summary>
        /// Same read pattern as the other list getters, using local offset 6 for the included mode
        /// declaration group sets.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<IncludedModeDeclarationGroupSet> OpenAccessEnhancedGetincludedModeDeclarationGroupSets(SwcInternalBehavior owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fi = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fi))
                {
                    return ((System.Collections.Generic.IList<IncludedModeDeclarationGroupSet>)(sm.GetObjectField(owner, fi, owner.includedModeDeclarationGroupSets)));
                }
            }

            return owner.includedModeDeclarationGroupSets;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetincludedModeDeclarationGroupSets(SwcInternalBehavior owner, System.Collections.Generic.IList<IncludedModeDeclarationGroupSet> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.includedModeDeclarationGroupSets, value);
            }
            else
            {
                owner.includedModeDeclarationGroupSets = value;
            }
        }

        /// <summary>
        /// Local offset 0, so this field sits at exactly OpenAccessEnhancedInheritedFieldCount in
        /// the manager's numbering.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<VariableDataPrototype> OpenAccessEnhancedGetarTypedPerInstanceMemorys(SwcInternalBehavior owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // With offset 0 the computed index equals the inherited field count itself.
                int fi = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fi))
                {
                    return ((System.Collections.Generic.IList<VariableDataPrototype>)(sm.GetObjectField(owner, fi, owner.arTypedPerInstanceMemorys)));
                }
            }

            return owner.arTypedPerInstanceMemorys;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarTypedPerInstanceMemorys(SwcInternalBehavior owner, System.Collections.Generic.IList<VariableDataPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.arTypedPerInstanceMemorys, value);
            }
            else
            {
                owner.arTypedPerInstanceMemorys = value;
            }
        }

        /// <summary>
        /// Reads the RTE events list through the manager at local offset 1. WriteToXml reads
        /// Events, not this method, to emit the EVENTS block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<RTEEvent> OpenAccessEnhancedGetevents(SwcInternalBehavior owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fi = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fi))
                {
                    return ((System.Collections.Generic.IList<RTEEvent>)(sm.GetObjectField(owner, fi, owner.events)));
                }
            }

            return owner.events;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetevents(SwcInternalBehavior owner, System.Collections.Generic.IList<RTEEvent> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.events, value);
            }
            else
            {
                owner.events = value;
            }
        }

        /// <summary>
        /// Reads the explicit inter-runnable variables at local offset 2, cast to a list of
        /// VariableDataPrototype.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<VariableDataPrototype> OpenAccessEnhancedGetexplicitInterRunnableVariables(SwcInternalBehavior owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fi = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fi))
                {
                    return ((System.Collections.Generic.IList<VariableDataPrototype>)(sm.GetObjectField(owner, fi, owner.explicitInterRunnableVariables)));
                }
            }

            return owner.explicitInterRunnableVariables;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexplicitInterRunnableVariables(SwcInternalBehavior owner, System.Collections.Generic.IList<VariableDataPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.explicitInterRunnableVariables, value);
            }
            else
            {
                owner.explicitInterRunnableVariables = value;
            }
        }

        /// <summary>
        /// Unlike the list getters, this getter first requires OpenAccessEnhancedFlags to be
        /// greater than zero before looking at the manager. The enum is exchanged with the manager
        /// as an int through GetField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleTerminationAndRestartEnum OpenAccessEnhancedGethandleTerminationAndRestart(SwcInternalBehavior owner)
        {
            // When the flags are zero or negative, the manager is skipped entirely and the backing
            // field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fi = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fi))
                    {
                        // The current enum value is passed as an int default, and the int result
                        // is cast back to HandleTerminationAndRestartEnum. An int with no named
                        // member still casts without error.
                        return ((HandleTerminationAndRestartEnum)(sm.GetField<int>(owner, fi, ((int)(owner.handleTerminationAndRestart)))));
                    }
                }
            }

            return owner.handleTerminationAndRestart;
        }

        /// <summary>
        /// The setter checks that the flags are non-zero, not positive as the getter does. With a
        /// manager present, it routes the old and new values as ints through SetField&lt;int&gt;
        /// and returns early.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethandleTerminationAndRestart(SwcInternalBehavior owner, HandleTerminationAndRestartEnum value)
        {
            // With zero flags, control falls through to the direct field assignment at the end.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old value is passed as an int so the manager can compare it with the new
                    // one for field index 3 plus the inherited count.
                    sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.handleTerminationAndRestart)), ((int)(value)));
                    // Returning here keeps the field from also being assigned directly when the
                    // manager handled the write.
                    return;
                }
            }

            // Reached when the flags are zero or no manager is attached.
            owner.handleTerminationAndRestart = value;
        }

        /// <summary>
        /// Reads the implicit inter-runnable variables at local offset 4, using the same
        /// loaded-check pattern as the other list getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<VariableDataPrototype> OpenAccessEnhancedGetimplicitInterRunnableVariables(SwcInternalBehavior owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fi = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fi))
                {
                    return ((System.Collections.Generic.IList<VariableDataPrototype>)(sm.GetObjectField(owner, fi, owner.implicitInterRunnableVariables)));
                }
            }

            return owner.implicitInterRunnableVariables;
        }

        /// <summary>
        /// Writes the implicit inter-runnable variables through SetObjectField at offset 4, or
        /// directly to the field when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplicitInterRunnableVariables(SwcInternalBehavior owner, System.Collections.Generic.IList<VariableDataPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.implicitInterRunnableVariables, value);
            }
            else
            {
                owner.implicitInterRunnableVariables = value;
            }
        }

        /// <summary>
        /// <para>Writes this element to the specified XmlWriter.
        /// 
        /// </para>
        /// <para/>
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, so this class's elements follow whatever the base
            // class emitted inside the same enclosing element.
            base.WriteToXml(writer);
            // Each collection block is written only when its list has items, so empty lists
            // produce no wrapper element. This check expects the property to return a non-null
            // list.
            if (this.ArTypedPerInstanceMemorys.Count > 0)
            {
                writer.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS");
                foreach (VariableDataPrototype variableDataPrototype in this.ArTypedPerInstanceMemorys)
                {
                    // Each item gets its own VARIABLE-DATA-PROTOTYPE element. The item writes its
                    // own content inside it, then the element is closed.
                    writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)variableDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.Events.Count > 0)
            {
                // The element name for each event is chosen from its runtime type, tested in the
                // order below.
                writer.WriteStartElement("EVENTS");
                foreach (RTEEvent rTEEvent in this.Events)
                {
                    // The first matching type wins. A type derived from one checked earlier would
                    // get the earlier type's element name, so a more specific type has to be
                    // tested before its base.
                    if (rTEEvent is AsynchronousServerCallReturnsEvent)
                    {
                        writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
                    }
                    else if (rTEEvent is BackgroundEvent)
                    {
                        writer.WriteStartElement("BACKGROUND-EVENT");
                    }
                    else if (rTEEvent is DataReceiveErrorEvent)
                    {
                        writer.WriteStartElement("DATA-RECEIVE-ERROR-EVENT");
                    }
                    else if (rTEEvent is DataReceivedEvent)
                    {
                        writer.WriteStartElement("DATA-RECEIVED-EVENT");
                    }
                    else if (rTEEvent is DataSendCompletedEvent)
                    {
                        writer.WriteStartElement("DATA-SEND-COMPLETED-EVENT");
                    }
                    else if (rTEEvent is DataWriteCompletedEvent)
                    {
                        writer.WriteStartElement("DATA-WRITE-COMPLETED-EVENT");
                    }
                    else if (rTEEvent is ExternalTriggerOccurredEvent)
                    {
                        writer.WriteStartElement("EXTERNAL-TRIGGER-OCCURRED-EVENT");
                    }
                    else if (rTEEvent is InternalTriggerOccurredEvent)
                    {
                        writer.WriteStartElement("INTERNAL-TRIGGER-OCCURRED-EVENT");
                    }
                    else if (rTEEvent is ModeSwitchedAckEvent)
                    {
                        writer.WriteStartElement("MODE-SWITCHED-ACK-EVENT");
                    }
                    else if (rTEEvent is OperationInvokedEvent)
                    {
                        writer.WriteStartElement("OPERATION-INVOKED-EVENT");
                    }
                    else if (rTEEvent is SwcModeSwitchEvent)
                    {
                        writer.WriteStartElement("SWC-MODE-SWITCH-EVENT");
                    }
                    else if (rTEEvent is TimingEvent)
                    {
                        writer.WriteStartElement("TIMING-EVENT");
                    }
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)rTEEvent).WriteToXml(writer);
                    // Closes the per-event element that was opened by the matching branch above.
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.ExplicitInterRunnableVariables.Count > 0)
            {
                writer.WriteStartElement("EXPLICIT-INTER-RUNNABLE-VARIABLES");
                foreach (VariableDataPrototype variableDataPrototype in this.ExplicitInterRunnableVariables)
                {
                    writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)variableDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // The value is read through the accessor, so an attached object can supply it from the
            // StateManager.
            HandleTerminationAndRestartEnum _handleTerminationAndRestart = OpenAccessEnhancedGethandleTerminationAndRestart(this);
            // Only the three listed enum members produce a HANDLE-TERMINATION-AND-RESTART element.
            // Any other value writes nothing for this field.
            switch (_handleTerminationAndRestart)
            {
                case HandleTerminationAndRestartEnum.CanBeTerminated:
                    {
                        writer.WriteElementString("HANDLE-TERMINATION-AND-RESTART", "CAN-BE-TERMINATED");
                        break;
                    }

                case HandleTerminationAndRestartEnum.CanBeTerminatedAndRestart:
                    {
                        writer.WriteElementString("HANDLE-TERMINATION-AND-RESTART", "CAN-BE-TERMINATED-AND-RESTARTED");
                        break;
                    }

                case HandleTerminationAndRestartEnum.NoSupport:
                    {
                        writer.WriteElementString("HANDLE-TERMINATION-AND-RESTART", "NO-SUPPORT");
                        break;
                    }
            }

            // Implicit inter-runnable variables follow the termination element. They use the same
            // per-item element name as the explicit ones and are told apart only by their wrapper.
            if (this.ImplicitInterRunnableVariables.Count > 0)
            {
                writer.WriteStartElement("IMPLICIT-INTER-RUNNABLE-VARIABLES");
                foreach (VariableDataPrototype variableDataPrototype in this.ImplicitInterRunnableVariables)
                {
                    writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)variableDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Included data type sets are written by calling WriteToXml on each set directly, with
            // no cast.
            if (this.IncludedDataTypeSets.Count > 0)
            {
                writer.WriteStartElement("INCLUDED-DATA-TYPE-SETS");
                foreach (IncludedDataTypeSet includedDataTypeSet in this.IncludedDataTypeSets)
                {
                    writer.WriteStartElement("INCLUDED-DATA-TYPE-SET");
                    includedDataTypeSet.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.IncludedModeDeclarationGroupSets.Count > 0)
            {
                writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS");
                foreach (IncludedModeDeclarationGroupSet includedModeDeclarationGroupSet in this.IncludedModeDeclarationGroupSets)
                {
                    writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET");
                    includedModeDeclarationGroupSet.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // The wrapper name keeps the doubled trailing S from the property's plural form.
            if (this.InstantiationDataDefPropss.Count > 0)
            {
                writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
                foreach (InstantiationDataDefProps instantiationDataDefProps in this.InstantiationDataDefPropss)
                {
                    writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
                    instantiationDataDefProps.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Per-instance memories use PER-INSTANCE-MEMORY for each item, while the earlier typed
            // per-instance memories use VARIABLE-DATA-PROTOTYPE.
            if (this.PerInstanceMemorys.Count > 0)
            {
                writer.WriteStartElement("PER-INSTANCE-MEMORYS");
                foreach (PerInstanceMemory perInstanceMemory in this.PerInstanceMemorys)
                {
                    writer.WriteStartElement("PER-INSTANCE-MEMORY");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)perInstanceMemory).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.PerInstanceParameters.Count > 0)
            {
                writer.WriteStartElement("PER-INSTANCE-PARAMETERS");
                foreach (ParameterDataPrototype parameterDataPrototype in this.PerInstanceParameters)
                {
                    writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)parameterDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.PortApiOptions.Count > 0)
            {
                writer.WriteStartElement("PORT-API-OPTIONS");
                foreach (PortAPIOption portAPIOption in this.PortApiOptions)
                {
                    writer.WriteStartElement("PORT-API-OPTION");
                    portAPIOption.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Each runnable is written inside a RUNNABLE-ENTITY element under RUNNABLES.
            if (this.Runnables.Count > 0)
            {
                writer.WriteStartElement("RUNNABLES");
                foreach (RunnableEntity runnableEntity in this.Runnables)
                {
                    writer.WriteStartElement("RUNNABLE-ENTITY");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)runnableEntity).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.ServiceDependencys.Count > 0)
            {
                writer.WriteStartElement("SERVICE-DEPENDENCYS");
                foreach (SwcServiceDependency swcServiceDependency in this.ServiceDependencys)
                {
                    writer.WriteStartElement("SWC-SERVICE-DEPENDENCY");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)swcServiceDependency).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (this.SharedParameters.Count > 0)
            {
                writer.WriteStartElement("SHARED-PARAMETERS");
                foreach (ParameterDataPrototype parameterDataPrototype in this.SharedParameters)
                {
                    writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)parameterDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The nullable supportsMultipleInstantiation value is read through the same object in
            // several steps. Its getter is called first, then the field is read directly, and the
            // value is passed back through its setter.
            SwcInternalBehavior _supportsMultipleInstantiation = this;
            OpenAccessEnhancedGetsupportsMultipleInstantiation(_supportsMultipleInstantiation);
            SwcInternalBehavior currentSwcInternalBehavior = _supportsMultipleInstantiation;
            // HasValue is taken from the field after the getter call. A null value makes the
            // element be left out.
            bool hasValueSetResult = currentSwcInternalBehavior.supportsMultipleInstantiation.HasValue;
            // Writes back the value that was just read, through the setter, before deciding
            // whether to emit the element.
            SwcInternalBehavior.OpenAccessEnhancedSetsupportsMultipleInstantiation(currentSwcInternalBehavior, currentSwcInternalBehavior.supportsMultipleInstantiation);
            // Only a non-null value reaches the output. For example, true is written as the text
            // "true", false as "false", and null produces no element.
            if (hasValueSetResult)
            {
                OpenAccessEnhancedGetsupportsMultipleInstantiation(this);
                // Value is read only inside the HasValue branch, so it cannot throw for a null
                // field here.
                bool supportsMultipleInstantiationValue = this.supportsMultipleInstantiation.Value;
                OpenAccessEnhancedSetsupportsMultipleInstantiation(this, this.supportsMultipleInstantiation);
                // Written as lowercase text rather than through XmlConvert.
                writer.WriteElementString("SUPPORTS-MULTIPLE-INSTANTIATION", supportsMultipleInstantiationValue ? "true" : "false");
            }
            if (this.VariationPointProxys.Count > 0)
            {
                writer.WriteStartElement("VARIATION-POINT-PROXYS");
                foreach (VariationPointProxy variationPointProxy in this.VariationPointProxys)
                {
                    writer.WriteStartElement("VARIATION-POINT-PROXY");
                    ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)variationPointProxy).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The variation point getter is called once for the null test and once more for the
            // write. It is emitted only when it returns non-null.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                // VARIATION-POINT is the last element this method writes, after the variation
                // point proxies.
                writer.WriteStartElement("VARIATION-POINT");
                ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
