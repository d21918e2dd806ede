/*
 * Routes reads and writes of SwDataDefPropsContent's persistent fields through a Telerik
 * OpenAccess StateManager when the owner has one, and falls back to plain field access when it has
 * none. The five static Get/Set pairs cover local slots 23 through 27. Each slot number is added
 * to OpenAccessEnhancedInheritedFieldCount, so this class's slots come after those of its base
 * classes. OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField are the two
 * directions of the per-field exchange with the state manager: one stores a value the manager
 * supplies into a field, and the other hands a field's current value to the manager. Both switch
 * on the same local numbering, send numbers outside it to the base class, and route slots 28 and
 * 29 into the embedded swIntendedResolution value.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    public abstract partial class SwDataDefPropsContent : GenericStructure.GeneralTemplateClasses.ARObject, ISwDataDefPropsContent
    {
        /// <summary>
        /// Static reader for swRefreshTiming, hidden from IntelliSense by
        /// EditorBrowsableState.Never, so the owning instance is passed in explicitly. It reads
        /// through the state manager only when one exists and reports the slot as not loaded; in
        /// every other case it returns the backing field as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultidimensionalTime OpenAccessEnhancedGetswRefreshTiming(SwDataDefPropsContent owner) {
                    // A null state manager skips the whole block and sends control to the direct
                    // field read at the end.
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        // The absolute field number is local slot 23 shifted past the inherited
                        // fields. With 10 inherited fields it is 33, which
                        // OpenAccessEnhancedReplaceField maps back to case 23.
                        int index = 23 + OpenAccessEnhancedInheritedFieldCount;
                        // A slot the manager reports as loaded falls through to the direct read
                        // below, the same path the null-manager case takes.
                        if (!sm.IsLoaded(owner, index)) {
                            // The current field value is passed along with the index, and the
                            // object result is cast back to MultidimensionalTime. A null result
                            // passes the cast.
                            return ((MultidimensionalTime)(sm.GetObjectField(owner, index, owner.swRefreshTiming)));
                        }
                    }
                    return owner.swRefreshTiming;
                }

        /// <summary>
        /// Writes swRefreshTiming at the same slot 23 the getter reads. Both index expressions must
        /// stay in step with case 23 of the two switches below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswRefreshTiming(SwDataDefPropsContent owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime value) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        // When a state manager is present, this method does not assign
                        // swRefreshTiming itself; the old and new values are handed to
                        // SetObjectField instead.
                        sm.SetObjectField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner.swRefreshTiming, value);
                    }
                    else {
                        // This plain assignment is the whole write, and it is reached only when
                        // there is no state manager.
                        owner.swRefreshTiming = value;
                    }
                }

        /// <summary>
        /// Same read path as the swRefreshTiming getter, applied to local slot 24 and the
        /// SwTextProps type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SwTextProps OpenAccessEnhancedGetswTextProps(SwDataDefPropsContent owner) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        // Slot 24 must match case 24 in both OpenAccessEnhancedReplaceField and
                        // OpenAccessEnhancedProvideField.
                        int index = 24 + OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.IsLoaded(owner, index)) {
                            return ((SwTextProps)(sm.GetObjectField(owner, index, owner.swTextProps)));
                        }
                    }
                    return owner.swTextProps;
                }

        /// <summary>
        /// Writer for slot 24. With a manager it passes the old and new swTextProps to
        /// SetObjectField; without one it assigns directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswTextProps(SwDataDefPropsContent owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwTextProps value) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        sm.SetObjectField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner.swTextProps, value);
                    }
                    else {
                        owner.swTextProps = value;
                    }
                }

        /// <summary>
        /// Reader for local slot 25, following the same loaded check and direct-field fallback as
        /// the other getters. The result is cast to NumericalValueVariationPoint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static GenericStructure.VariantHandling.NumericalValueVariationPoint OpenAccessEnhancedGetswValueBlockSize(SwDataDefPropsContent owner) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        // For example, with 10 inherited fields this index is 35, and the switches
                        // map it back to offset 25.
                        int index = 25 + OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.IsLoaded(owner, index)) {
                            return ((GenericStructure.VariantHandling.NumericalValueVariationPoint)(sm.GetObjectField(owner, index, owner.swValueBlockSize)));
                        }
                    }
                    return owner.swValueBlockSize;
                }

        /// <summary>
        /// Writer for slot 25, following the same manager-or-direct split as the other setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswValueBlockSize(SwDataDefPropsContent owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        sm.SetObjectField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner.swValueBlockSize, value);
                    }
                    else {
                        owner.swValueBlockSize = value;
                    }
                }

        /// <summary>
        /// Reader for the unitRef reference at local slot 26. It returns the ObjectReference held
        /// in the field unless the manager reports the slot as not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunitRef(SwDataDefPropsContent owner) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        int index = 26 + OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.IsLoaded(owner, index)) {
                            return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, index, owner.unitRef)));
                        }
                    }
                    return owner.unitRef;
                }

        /// <summary>
        /// Writer for slot 26. The field is assigned here only when there is no state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunitRef(SwDataDefPropsContent owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        sm.SetObjectField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
                    }
                    else {
                        owner.unitRef = value;
                    }
                }

        /// <summary>
        /// Reader for valueAxisDataTypeRef at local slot 27, the highest slot that has static
        /// accessors in this file.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetvalueAxisDataTypeRef(SwDataDefPropsContent owner) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        int index = 27 + OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.IsLoaded(owner, index)) {
                            return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(sm.GetObjectField(owner, index, owner.valueAxisDataTypeRef)));
                        }
                    }
                    return owner.valueAxisDataTypeRef;
                }

        /// <summary>
        /// Writer for slot 27, using the same index expression as the getter above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvalueAxisDataTypeRef(SwDataDefPropsContent owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                    if (sm != null) {
                        sm.SetObjectField(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner.valueAxisDataTypeRef, value);
                    }
                    else {
                        owner.valueAxisDataTypeRef = value;
                    }
                }

        /// <summary>
        /// Stores into one field the value the state manager supplies for the absolute number
        /// fieldNumber. Offsets 0 to 27 are this class's own fields, and 28 and 29 belong to the
        /// embedded swIntendedResolution. Every other offset, including negative ones for fields
        /// declared in base classes, goes to base.OpenAccessEnhancedReplaceField. Each case returns
        /// right after one assignment or forward, so no case falls through.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
                    // With 10 inherited fields, fieldNumber 12 gives offset 2 (baseTypeRef), 38
                    // gives 28 (the embedded value), and 5 gives -5, which reaches the default
                    // case.
                    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                        case 0:
                            // String fields are assigned without a cast because
                            // ReplacingStringField yields a string directly.
                            this.additionalNativeTypeQualifier = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                            return;
                        case 1:
                            // Collection and reference fields come back as object and are cast to
                            // the declared field type. A null value passes the cast.
                            this.annotations = ((global::System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation.Annotation>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 2:
                            this.baseTypeRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 3:
                            this.compuMethodRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 4:
                            this.dataConstrRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 5:
                            this.displayFormat = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                            return;
                        case 6:
                            this.implementationDataTypeRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 7:
                            this.invalidValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 8:
                            this.mcFunction = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                            return;
                        case 9:
                            this.swAddrMethodRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 10:
                            // swAlignment is replaced through the generic nullable call with uint,
                            // matching ProvidedNullableField<uint> in case 10 of the provide
                            // switch.
                            this.swAlignment = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                            return;
                        case 11:
                            this.swBitRepresentation = ((SwBitRepresentation)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 12:
                            // The enum is exchanged as an int: ReplacingField<int> returns the
                            // number, and the cast turns it into SwCalibrationAccessEnum,
                            // mirroring the (int) cast in the provide switch. C# accepts an int
                            // outside the enum's named values in this cast.
                            this.swCalibrationAccess = ((SwCalibrationAccessEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                            return;
                        case 13:
                            this.swCalprmAxisSet = ((SwCalprmAxisSet)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 14:
                            this.swComparisonVariables = ((global::System.Collections.Generic.IList<SwVariableRefProxy>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 15:
                            this.swDataDependency = ((SwDataDependency)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 16:
                            this.swHostVariable = ((SwVariableRefProxy)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 17:
                            // Same int round trip as case 12, applied to SwImplPolicyEnum.
                            this.swImplPolicy = ((SwImplPolicyEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                            return;
                        case 18:
                            // swIntendedResolution is an embedded ORDouble whose inner fields are
                            // reached through slots 28 and 29. Replacing it therefore also has to
                            // set up the new instance for this owner.
                            object tmp_18 = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                            // A null value returns early and leaves the current
                            // swIntendedResolution in place, so the three set-up calls below run
                            // only on a non-null instance.
                            if (tmp_18 == null)
                                return;
                            this.swIntendedResolution = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(tmp_18));
                            // The embedded instance is given this owner's state manager and flags
                            // before its base field number is set.
                            this.swIntendedResolution.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
                            this.swIntendedResolution.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                            // The base number is absolute: local slot 28 shifted by the inherited
                            // count, which is 38 when 10 fields are inherited. This matches the
                            // forwarding in cases 28 and 29.
                            this.swIntendedResolution.OpenAccessEnhancedInitEmbedded(28 + OpenAccessEnhancedInheritedFieldCount);
                            return;
                        case 19:
                            this.swInterpolationMethod = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                            return;
                        case 20:
                            // Nullable bool, matching ProvidedNullableField<bool> in case 20 of
                            // the provide switch.
                            this.swIsVirtual = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                            return;
                        case 21:
                            this.swPointerTargetProps = ((SwPointerTargetProps)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 22:
                            this.swRecordLayoutRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 23:
                            // Cases 23 through 27 are the slots used by the static accessors at
                            // the top of this file.
                            this.swRefreshTiming = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 24:
                            this.swTextProps = ((SwTextProps)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 25:
                            this.swValueBlockSize = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 26:
                            this.unitRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 27:
                            this.valueAxisDataTypeRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                            return;
                        case 28:
                            // Slots 28 and 29 are passed to the embedded ORDouble with the
                            // absolute fieldNumber. That is the same scale as the base number
                            // given to OpenAccessEnhancedInitEmbedded in case 18.
                            this.swIntendedResolution.OpenAccessEnhancedReplaceField(fieldNumber);    				
                            return;
                        case 29:
                            this.swIntendedResolution.OpenAccessEnhancedReplaceField(fieldNumber);    				
                            return;
                        default:
                            // Offsets outside 0 to 29 belong to base classes, including the
                            // negative offsets produced by inherited field numbers.
                            base.OpenAccessEnhancedReplaceField(fieldNumber);
                            return;
                    }
                }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current value of the field named by
        /// fieldNumber to the state manager, using the Provided call that matches the field's type.
        /// It uses the same offset numbering and the same default to the base class. A new field
        /// therefore needs the same case number in both switches and in any static accessor index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
                    // The offsets here must stay identical to the replace switch, so that a value
                    // provided for a slot comes back into the same field when it is replaced.
                    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                        case 0:
                            // String fields use ProvidedStringField, the counterpart of
                            // ReplacingStringField in the replace switch.
                            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.additionalNativeTypeQualifier);
                            return;
                        case 1:
                            // Collections and references are provided as plain objects, without
                            // any cast.
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotations);
                            return;
                        case 2:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.baseTypeRef);
                            return;
                        case 3:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuMethodRef);
                            return;
                        case 4:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataConstrRef);
                            return;
                        case 5:
                            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.displayFormat);
                            return;
                        case 6:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implementationDataTypeRef);
                            return;
                        case 7:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.invalidValue);
                            return;
                        case 8:
                            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.mcFunction);
                            return;
                        case 9:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAddrMethodRef);
                            return;
                        case 10:
                            // The nullable uint is provided through the generic nullable call, the
                            // counterpart of case 10 in the replace switch.
                            this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.swAlignment);
                            return;
                        case 11:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swBitRepresentation);
                            return;
                        case 12:
                            // The enum is cast to int before it is provided, the inverse of case
                            // 12 in the replace switch.
                            this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.swCalibrationAccess)));
                            return;
                        case 13:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swCalprmAxisSet);
                            return;
                        case 14:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swComparisonVariables);
                            return;
                        case 15:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDependency);
                            return;
                        case 16:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swHostVariable);
                            return;
                        case 17:
                            // Same int conversion as case 12, applied to SwImplPolicyEnum.
                            this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.swImplPolicy)));
                            return;
                        case 18:
                            // Slot 18 hands over the embedded ORDouble as a whole object, while
                            // slots 28 and 29 below reach its inner fields.
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swIntendedResolution);
                            return;
                        case 19:
                            this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.swInterpolationMethod);
                            return;
                        case 20:
                            // Nullable bool, the counterpart of case 20 in the replace switch.
                            this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.swIsVirtual);
                            return;
                        case 21:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swPointerTargetProps);
                            return;
                        case 22:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRecordLayoutRef);
                            return;
                        case 23:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRefreshTiming);
                            return;
                        case 24:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swTextProps);
                            return;
                        case 25:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swValueBlockSize);
                            return;
                        case 26:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitRef);
                            return;
                        case 27:
                            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.valueAxisDataTypeRef);
                            return;
                        case 28:
                            // Forwarded with the absolute number to the embedded object, matching
                            // cases 28 and 29 of the replace switch.
                            this.swIntendedResolution.OpenAccessEnhancedProvideField(fieldNumber);				
                            return;
                        case 29:
                            this.swIntendedResolution.OpenAccessEnhancedProvideField(fieldNumber);				
                            return;
                        default:
                            // Numbers outside this class's 0 to 29 offsets are provided by the
                            // base class.
                            base.OpenAccessEnhancedProvideField(fieldNumber);
                            return;
                    }
                }
    }
}
