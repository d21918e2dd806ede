/*
 * Holds the persisted state of SwDataDefPropsContent and ties it to the Telerik OpenAccess
 * runtime. The static constructor reads ARObject's managed field count and builds one registry
 * entry per name in OpenAccessEnhancedFieldNames. It registers the class with ARObject as its
 * base. Each static accessor turns a class-relative slot into an absolute index by adding that
 * inherited count. While a state manager is attached and the field is not loaded, the accessor
 * reads or writes through the manager; otherwise it uses the backing field directly.
 */
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The persistent fields of SwDataDefPropsContent, the descriptors that the other pieces do not
    /// declare, the enhanced accessors of field slots 0 to 5 and the class's ORM registration.
    /// </summary>
    public abstract partial class SwDataDefPropsContent
    {
        #region Fields

        /// <summary>
        /// Backing fields stored by OpenAccess. A field's slot is its position in
        /// OpenAccessEnhancedFieldNames, not its declaration order here; annotations, for example,
        /// is slot 1.
        /// </summary>
        private string additionalNativeTypeQualifier;
        private ObjectReference baseTypeRef;
        private ObjectReference compuMethodRef;
        private ObjectReference dataConstrRef;
        private string displayFormat;
        private ObjectReference implementationDataTypeRef;
        /// <summary>
        /// Holds the INVALID-VALUE that the value-specification creation delegates name as their
        /// example; it is exposed through invalidValueDescriptor.
        /// </summary>
        private ValueSpecification invalidValue;

        /// <summary>
        /// Stored in a VarChar column of length 128, like swInterpolationMethod below.
        /// </summary>
        [SQLTypeMapping(SqlDataType.VarChar, 128)]
        private string mcFunction;
        private ObjectReference swAddrMethodRef;
        /// <summary>
        /// Nullable, so null means no alignment is set, as distinct from 0.
        /// </summary>
        private uint? swAlignment;
        private SwBitRepresentation swBitRepresentation;
        /// <summary>
        /// Defaults to SwCalibrationAccessEnum.Undefined, the enum's first member, until a value is
        /// assigned.
        /// </summary>
        private SwCalibrationAccessEnum swCalibrationAccess;
        private SwCalprmAxisSet swCalprmAxisSet;
        private SwDataDependency swDataDependency;
        private SwVariableRefProxy swHostVariable;
        private SwImplPolicyEnum swImplPolicy;
        /// <summary>
        /// Slot 18 in the name table. OpenAccessEnhancedSlotCount reserves two further slots for
        /// the fields embedded in it, which is why the count is 30 for 28 names.
        /// </summary>
        private ORDouble swIntendedResolution;

        [SQLTypeMapping(SqlDataType.VarChar, 128)]
        private string swInterpolationMethod;
        private bool? swIsVirtual;
        private SwPointerTargetProps swPointerTargetProps;
        private ObjectReference swRecordLayoutRef;
        private MultidimensionalTime swRefreshTiming;
        private SwTextProps swTextProps;
        private NumericalValueVariationPoint swValueBlockSize;
        private ObjectReference unitRef;
        private ObjectReference valueAxisDataTypeRef;

        /// <summary>
        /// Transient, so it is not persisted and has no entry in the name table or the slot count.
        /// </summary>
        [TransientField()]
        private IDoubleFormula swValueBlockSizeProxy;

        #endregion

        #region Descriptors

        private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;
        private IPrimitiveDescriptor<string> displayFormatDescriptor;
        /// <summary>
        /// Fully qualified because the ImplementationDataTypes namespace is not imported in this
        /// piece.
        /// </summary>
        private IORPropertyDescriptor<AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType> implementationDataTypeRefDescriptor;
        private ICreateablePropertyDescriptor<ISwVariableRefProxy> swHostVariableDescriptor;
        private IPrimitiveDescriptor<SwImplPolicyEnum> swImplPolicyDescriptor;
        private IPrimitiveDescriptor<string> additionalNativeTypeQualifierDescriptor;
        /// <summary>
        /// Exposes a double? view, although the backing field swIntendedResolution is an ORDouble.
        /// </summary>
        private IPrimitiveDescriptor<double?> swIntendedResolutionDescriptor;
        private IPrimitiveDescriptor<string> swInterpolationMethodDescriptor;
        /// <summary>
        /// Typed as the nested InvalidValueDescriptor class rather than one of the generic
        /// descriptor interfaces.
        /// </summary>
        private SwDataDefPropsContent.InvalidValueDescriptor invalidValueDescriptor;
        private IPrimitiveDescriptor<string> mcFunctionDescriptor;
        private IPrimitiveDescriptor<bool?> swIsVirtualDescriptor;
        private ICreateablePropertyDescriptor<ISwPointerTargetProps> swPointerTargetPropsDescriptor;
        private IORPropertyDescriptor<ISwRecordLayout> swRecordLayoutRefDescriptor;

        #endregion

        #region Open Access Service Methods

        /// <summary>
        /// Field slot 0. Reads go through the state manager only when the flags are greater than zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetadditionalNativeTypeQualifier(SwDataDefPropsContent owner)
        {
            // Flags of zero or below skip the state manager and return the local field, even when
            // a manager is attached.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: if ARObject reports 7 managed fields, slot 0 is absolute index 7 in
                    // the runtime.
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // The local value is handed to the manager for a field that is not yet loaded.
                    // Once the field is loaded, the backing field is read directly.
                    return !sm.IsLoaded(owner, index) ? sm.GetStringField(owner, index, owner.additionalNativeTypeQualifier) : owner.additionalNativeTypeQualifier;
                }
            }
            return owner.additionalNativeTypeQualifier;
        }

        /// <summary>
        /// Field slot 0. Any nonzero flag value lets the write go through an attached state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetadditionalNativeTypeQualifier(SwDataDefPropsContent owner, System.String value)
        {
            // Unlike the getter's greater-than-zero test, any nonzero flags, including negative
            // ones, send the write through an attached manager. The manager receives both the old
            // and the new value.
            StateManager sm = owner.OpenAccessEnhancedFlags != 0 ? owner.OpenAccessEnhancedStateManager : null;
            if (sm != null)
                sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.additionalNativeTypeQualifier, value);
            else
                owner.additionalNativeTypeQualifier = value;
        }

        /// <summary>
        /// Field slot 1. Returns the list object itself, so callers that change it change the stored collection.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Annotation> OpenAccessEnhancedGetannotations(SwDataDefPropsContent owner)
        {
            // No flag test here: any attached manager is consulted for the annotation list.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                return !sm.IsLoaded(owner, index) ? (System.Collections.Generic.IList<Annotation>)sm.GetObjectField(owner, index, owner.annotations) : owner.annotations;
            }
            return owner.annotations;
        }

        /// <summary>
        /// Field slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetbaseTypeRef(SwDataDefPropsContent owner)
        {
            // Shares GetReference with the other reference getters; only the slot number differs.
            return GetReference(owner, 2, owner.baseTypeRef);
        }

        /// <summary>
        /// Field slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbaseTypeRef(SwDataDefPropsContent owner, ObjectReference value)
        {
            // Reference setters ignore the flags and write through the manager whenever one is
            // attached. Otherwise they assign the field directly.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.baseTypeRef, value);
            else
                owner.baseTypeRef = value;
        }

        /// <summary>
        /// Field slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcompuMethodRef(SwDataDefPropsContent owner)
        {
            return GetReference(owner, 3, owner.compuMethodRef);
        }

        /// <summary>
        /// Field slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuMethodRef(SwDataDefPropsContent owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.compuMethodRef, value);
            else
                owner.compuMethodRef = value;
        }

        /// <summary>
        /// Field slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetdataConstrRef(SwDataDefPropsContent owner)
        {
            return GetReference(owner, 4, owner.dataConstrRef);
        }

        /// <summary>
        /// Field slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdataConstrRef(SwDataDefPropsContent owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.dataConstrRef, value);
            else
                owner.dataConstrRef = value;
        }

        /// <summary>
        /// Field slot 5. Reads go through the state manager only when the flags are greater than zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetdisplayFormat(SwDataDefPropsContent owner)
        {
            // Same flag rule as slot 0: only flags greater than zero let the read use the state
            // manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    return !sm.IsLoaded(owner, index) ? sm.GetStringField(owner, index, owner.displayFormat) : owner.displayFormat;
                }
            }
            return owner.displayFormat;
        }

        /// <summary>
        /// Reads a reference field of the given slot through the state manager while it is not loaded.
        /// </summary>
        private static ObjectReference GetReference(SwDataDefPropsContent owner, int slot, ObjectReference local)
        {
            // Common body of the reference getters. The caller passes its own backing field as
            // local, so one helper serves slots 2, 3 and 4.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Example: slot 4 (dataConstrRef) with 7 inherited fields gives index 11.
                int index = slot + OpenAccessEnhancedInheritedFieldCount;
                // The manager's result is cast to ObjectReference. A field that is already loaded,
                // or any field when no manager is attached, comes straight from local.
                return !sm.IsLoaded(owner, index) ? (ObjectReference)sm.GetObjectField(owner, index, local) : local;
            }
            return local;
        }

        #endregion

        #region OpenAccessEnhancedInfos

        /// <summary>
        /// The number of slots: the 28 persistent fields and the two fields embedded in swIntendedResolution.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 30;

        /// <summary>
        /// The number of inherited fields which are managed too
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The persistent fields in slot order; each index is the slot offset used by the accessors
        /// and by both switch statements.
        /// </summary>
        private static readonly string[] OpenAccessEnhancedFieldNames =
        {
            "additionalNativeTypeQualifier", "annotations", "baseTypeRef", "compuMethodRef", "dataConstrRef",
            "displayFormat", "implementationDataTypeRef", "invalidValue", "mcFunction", "swAddrMethodRef",
            "swAlignment", "swBitRepresentation", "swCalibrationAccess", "swCalprmAxisSet", "swComparisonVariables",
            "swDataDependency", "swHostVariable", "swImplPolicy", "swIntendedResolution", "swInterpolationMethod",
            "swIsVirtual", "swPointerTargetProps", "swRecordLayoutRef", "swRefreshTiming", "swTextProps",
            "swValueBlockSize", "unitRef", "valueAxisDataTypeRef"
        };

        #endregion

        #region RegisterType

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwDataDefPropsContent()
        {
            // Assigned first because every accessor and OpenAccessEnhancedGetManagedFieldCount add
            // this value; until here it is 0.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // One entry per name, 28 in all, although the slot count is 30.
            var fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedFieldNames.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                string name = OpenAccessEnhancedFieldNames[i];
                // Each name must match a private instance field declared on this class. Otherwise
                // GetField returns null and the next line throws during type initialisation.
                System.Reflection.FieldInfo field = typeof(SwDataDefPropsContent).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // uint?, bool? and enum fields count as primitive because Nullable types and enums
                // are value types; string is added explicitly.
                bool primitive = field.FieldType.IsValueType || field.FieldType == typeof(string);
                // The property name is the field name with its first letter capitalised, e.g.
                // "swAlignment" becomes "SwAlignment".
                fields[i] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(field, false, primitive, false, char.ToUpperInvariant(name[0]) + name.Substring(1));
            }

            // An abstract class registers no factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwDataDefPropsContent), null, fields, typeof(ARObject));
        }

        #endregion

        #region OpenAccessEnhancedGetManagedFieldCount

        /// <summary>
        /// Get the number of fields, including inherited ones
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Hides ARObject's static method of the same name. Example: with 7 inherited fields
            // this returns 37.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        #endregion
    }
}
