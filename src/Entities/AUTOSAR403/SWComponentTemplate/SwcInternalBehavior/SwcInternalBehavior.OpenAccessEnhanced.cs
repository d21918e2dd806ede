/*
 * Routes reads and writes of the SwcInternalBehavior persistent fields through the Telerik
 * OpenAccess StateManager attached to an instance, and uses the plain backing fields when no state
 * manager is attached. Each static Get/Set pair names its field by a local index from 7 to 16 plus
 * OpenAccessEnhancedInheritedFieldCount, so fields numbered by base classes keep the lower
 * numbers. OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField use the same
 * numbering, with local indices 0 to 16, to move values between the fields and the state manager.
 * Any other number is passed on to the base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Behavior that describes the reaction of an atomic SW-component on activation according to RTEEvents.
    /// </summary>
    /// <remarks>
    ///  (Described on Specification of Software Components, Ref [1] Ch 1.4.2)
    /// </remarks>
    public partial class SwcInternalBehavior : global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior.InternalBehavior, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IObjectReferedObserver, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior
    {
        /// <summary>
        /// Reads the instantiationDataDefPropss list. While a state manager is attached and reports
        /// the field as not loaded, the value comes from the state manager instead of the field;
        /// otherwise the field is read directly. The editor attribute only hides this helper from
        /// IntelliSense and does not stop code from calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> OpenAccessEnhancedGetinstantiationDataDefPropss(SwcInternalBehavior owner)
        {
             // A null state manager means the object is not managed, and then the backing field
             // alone holds the value.
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The field number is the local index plus the count of fields numbered by base
                // classes. With 20 inherited fields, for example, this list is field 27. Case 7 of
                // both switches below must name this same field, or reads, writes and transfers
                // would reach different fields.
                int accessorHashCode = 7 + OpenAccessEnhancedInheritedFieldCount;
                // On an unloaded field the state manager's result is returned as is, cast to the
                // list type, and the current field contents are passed along with the call. This
                // code does not store that result back into the field. A result of another type
                // would throw InvalidCastException at the cast.
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<InstantiationDataDefProps>)stateManager.GetObjectField(owner, accessorHashCode, owner.instantiationDataDefPropss);
            }
            // Reached both when no state manager is attached and when the state manager reports
            // the field as already loaded.
            return owner.instantiationDataDefPropss;
        }
        /// <summary>
        /// Writes the instantiationDataDefPropss list, or gives it to the state manager when one is
        /// attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinstantiationDataDefPropss(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps> value)
        {
            // Read once into a local so that the null test and the call below use the same
            // reference.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The state manager receives both the old field value and the new one, and the
                // field itself is not assigned here. The number 7 must match the getter and case
                // 7.
                stateManager.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.instantiationDataDefPropss, value);
                // Returning skips the direct assignment below, so on an attached object the field
                // changes only through the state manager.
                return;
            }
            // With no state manager, nothing records the change; a null list is stored like any
            // other value.
            owner.instantiationDataDefPropss = value;
        }

        /// <summary>
        /// Reads perInstanceMemorys under local index 8, with the same loaded check as the other
        /// list getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PerInstanceMemory> OpenAccessEnhancedGetperInstanceMemorys(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 8 matches case 8 in both switches. With 20 inherited fields this would be
                // field 28.
                int accessorHashCode = 8 + OpenAccessEnhancedInheritedFieldCount;
                // Returns without touching the field when it is unloaded, as in the other getters.
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<PerInstanceMemory>)stateManager.GetObjectField(owner, accessorHashCode, owner.perInstanceMemorys);
            }
            return owner.perInstanceMemorys;
        }
        /// <summary>
        /// Writes perInstanceMemorys. Changing index 8 here without changing the getter and case 8
        /// would split reads and writes across two field numbers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetperInstanceMemorys(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PerInstanceMemory> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The old and new lists both go to the state manager, and the field keeps its old
                // reference in this branch.
                stateManager.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.perInstanceMemorys, value);
                return;
            }
            owner.perInstanceMemorys = value;
        }

        /// <summary>
        /// Reads perInstanceParameters under index 9. It has the same element type,
        /// ParameterDataPrototype, as sharedParameters under index 13, so only the index keeps the
        /// two lists apart in the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> OpenAccessEnhancedGetperInstanceParameters(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 9; with no inherited fields the field number would simply be 9.
                int accessorHashCode = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)stateManager.GetObjectField(owner, accessorHashCode, owner.perInstanceParameters);
            }
            return owner.perInstanceParameters;
        }
        /// <summary>
        /// Writes perInstanceParameters. A list assigned while detached stays only in the field. In
        /// this class, the route from that field to the state manager is
        /// OpenAccessEnhancedProvideField, case 9.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetperInstanceParameters(SwcInternalBehavior owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Field number 9 plus the offset, matching the getter above.
                stateManager.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.perInstanceParameters, value);
                return;
            }
            owner.perInstanceParameters = value;
        }

        /// <summary>
        /// Reads portApiOptions under local index 10, following the same loaded check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption> OpenAccessEnhancedGetportApiOptions(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // With 20 inherited fields, for example, this is field 30, which the switches
                // below turn back into case 10.
                int accessorHashCode = 10 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<PortAPIOption>)stateManager.GetObjectField(owner, accessorHashCode, owner.portApiOptions);
            }
            return owner.portApiOptions;
        }
        /// <summary>
        /// Writes portApiOptions through the state manager when attached, or straight to the field
        /// when not.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportApiOptions(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.portApiOptions, value);
                return;
            }
            owner.portApiOptions = value;
        }

        /// <summary>
        /// Reads the runnables list under local index 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity> OpenAccessEnhancedGetrunnables(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Example: with OpenAccessEnhancedInheritedFieldCount at 20, the number is 31;
                // subtracting 20 in the switches gives case 11, which is runnables.
                int accessorHashCode = 11 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<RunnableEntity>)stateManager.GetObjectField(owner, accessorHashCode, owner.runnables);
            }
            return owner.runnables;
        }
        /// <summary>
        /// Writes runnables. The old list is handed over with the new one rather than being
        /// replaced in the field here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrunnables(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.runnables, value);
                return;
            }
            owner.runnables = value;
        }

        /// <summary>
        /// Reads serviceDependencys under local index 12.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcServiceDependency> OpenAccessEnhancedGetserviceDependencys(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int accessorHashCode = 12 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<SwcServiceDependency>)stateManager.GetObjectField(owner, accessorHashCode, owner.serviceDependencys);
            }
            return owner.serviceDependencys;
        }
        /// <summary>
        /// Writes serviceDependencys under index 12; the direct assignment runs only when no state
        /// manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetserviceDependencys(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcServiceDependency> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner.serviceDependencys, value);
                return;
            }
            owner.serviceDependencys = value;
        }

        /// <summary>
        /// Reads sharedParameters under local index 13. The list has the same element type as
        /// perInstanceParameters, so a wrong index here would return the other list without any
        /// cast failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> OpenAccessEnhancedGetsharedParameters(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int accessorHashCode = 13 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)stateManager.GetObjectField(owner, accessorHashCode, owner.sharedParameters);
            }
            return owner.sharedParameters;
        }
        /// <summary>
        /// Writes sharedParameters under index 13.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsharedParameters(SwcInternalBehavior owner, global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.sharedParameters, value);
                return;
            }
            owner.sharedParameters = value;
        }

        /// <summary>
        /// Reads the nullable supportsMultipleInstantiation value. Unlike the object accessors, it
        /// consults the state manager only when OpenAccessEnhancedFlags is greater than zero. When
        /// the flags are zero or below, the field is returned directly even if a state manager is
        /// attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<bool> OpenAccessEnhancedGetsupportsMultipleInstantiation(SwcInternalBehavior owner)
        {
             if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Local index 14, also used by case 14 of both switches.
                    int accessorHashCode = 14 + OpenAccessEnhancedInheritedFieldCount;
                    // The nullable call lets null pass through as well as true and false, so an
                    // unset value does not turn into false here.
                    if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Nullable<bool>)stateManager.GetNullableField<bool>(owner, accessorHashCode, owner.supportsMultipleInstantiation);
                }
            }
            // Reached when the flags are not positive, when no state manager is attached, or when
            // the field is already loaded.
            return owner.supportsMultipleInstantiation;
        }
        /// <summary>
        /// Writes supportsMultipleInstantiation. The value goes through the state manager only when
        /// OpenAccessEnhancedFlags is non-zero and a state manager is attached; otherwise the field
        /// is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsupportsMultipleInstantiation(SwcInternalBehavior owner, global::System.Nullable<bool> value)
        {
             if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old and new nullable values are both given to the state manager, and the
                    // return below skips the field assignment.
                    stateManager.SetNullableField<bool>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner.supportsMultipleInstantiation, value);
                    return;
                }
            }
            owner.supportsMultipleInstantiation = value;
        }

        /// <summary>
        /// Reads the single variationPoint object under local index 15. It is the only non-list
        /// object field among these accessors, so its cast targets VariationPoint rather than an
        /// IList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int accessorHashCode = 15 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, accessorHashCode, owner.variationPoint);
            }
            return owner.variationPoint;
        }
        /// <summary>
        /// Writes variationPoint. Null is passed through unchanged in both branches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SwcInternalBehavior owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        /// <summary>
        /// Reads variationPointProxys under local index 16, the highest local index here. A new
        /// field would need index 17 and matching cases in both switches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy> OpenAccessEnhancedGetvariationPointProxys(SwcInternalBehavior owner)
        {
             Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int accessorHashCode = 16 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, accessorHashCode)) return (global::System.Collections.Generic.IList<VariationPointProxy>)stateManager.GetObjectField(owner, accessorHashCode, owner.variationPointProxys);
            }
            return owner.variationPointProxys;
        }
        /// <summary>
        /// Writes variationPointProxys under index 16.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPointProxys(SwcInternalBehavior owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner.variationPointProxys, value);
                return;
            }
            owner.variationPointProxys = value;
        }

        /// <summary>
        /// Called with a field number so that the state manager can set the matching field on this
        /// object. Each case casts the result of ReplacingObjectField or ReplacingField to the
        /// field's type. The state manager is dereferenced without a null check, so it must be
        /// attached before this is called; otherwise a NullReferenceException follows.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the field number back into a local index. For
            // example, with 20 inherited fields, 31 becomes 11 and sets runnables. Numbers below
            // the offset give negative values and go to the default branch.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Cases 0 to 6 use the same local numbering as the accessors above, covering
                // arTypedPerInstanceMemorys through includedModeDeclarationGroupSets along with
                // the handleTerminationAndRestart enum.
                case 0:
                     this.arTypedPerInstanceMemorys = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                     this.events = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RTEEvent>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                     this.explicitInterRunnableVariables = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                     // The enum is exchanged as an int and cast back, so the state manager deals
                     // only with its numeric value. Case 3 of OpenAccessEnhancedProvideField sends
                     // it the same way.
                     this.handleTerminationAndRestart = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.HandleTerminationAndRestartEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                     this.implicitInterRunnableVariables = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                     this.includedDataTypeSets = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSet>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6:
                     this.includedModeDeclarationGroupSets = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedModeDeclarationGroupSet>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                     this.instantiationDataDefPropss = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.InstantiationDataDefProps>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 8:
                     this.perInstanceMemorys = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PerInstanceMemory>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 9:
                     this.perInstanceParameters = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 10:
                     this.portApiOptions = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.PortAPIOption>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 11:
                     this.runnables = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.RunnableEntity>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 12:
                     this.serviceDependencys = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcServiceDependency>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 13:
                     this.sharedParameters = (global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 14:
                     // No cast is needed because ReplacingNullableField<bool> already gives a
                     // bool?, so null survives the round trip.
                     this.supportsMultipleInstantiation = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                case 15:
                     // variationPoint is the single object field, so its cast is to VariationPoint
                     // rather than to a list.
                     this.variationPoint = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 16:
                     this.variationPointProxys = (global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                // Local results outside 0 to 16 belong to base-class fields, so the base class
                // resolves them with the original, unadjusted number.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// This is the reverse of OpenAccessEnhancedReplaceField. It hands the current value of the
        /// numbered field to the state manager without changing the field. Each case must pair with
        /// the same case in the replace switch, or values would be read from one field and written
        /// back into another. Like the replace method, it needs an attached state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This uses the same offset subtraction as the replace switch, so the same field
            // number reaches the same field in both methods.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arTypedPerInstanceMemorys);
                    break;
                case 1:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.events);
                    break;
                case 2:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.explicitInterRunnableVariables);
                    break;
                case 3:
                     // The enum is sent as its int value, matching ReplacingField<int> in case 3
                     // of the replace switch.
                     this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.handleTerminationAndRestart)));
                    break;
                case 4:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implicitInterRunnableVariables);
                    break;
                case 5:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.includedDataTypeSets);
                    break;
                case 6:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.includedModeDeclarationGroupSets);
                    break;
                case 7:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.instantiationDataDefPropss);
                    break;
                case 8:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.perInstanceMemorys);
                    break;
                case 9:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.perInstanceParameters);
                    break;
                case 10:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.portApiOptions);
                    break;
                case 11:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.runnables);
                    break;
                case 12:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.serviceDependencys);
                    break;
                case 13:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.sharedParameters);
                    break;
                case 14:
                     // The nullable overload keeps null distinct from false when the value is
                     // handed over.
                     this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.supportsMultipleInstantiation);
                    break;
                case 15:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                case 16:
                     this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPointProxys);
                    break;
                // Any number not handled here is passed to the base class, which covers the
                // inherited fields.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Returns a new instance made by the parameterless constructor, typed as
        /// PersistenceCapable. No fields are set here, and none is attached to a state manager by
        /// this code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior();
        }
    }
}
