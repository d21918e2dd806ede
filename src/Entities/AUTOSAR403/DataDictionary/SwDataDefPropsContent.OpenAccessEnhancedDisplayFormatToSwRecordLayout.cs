/*
 * Routes reads and writes of SwDataDefPropsContent's persistent fields through the Telerik
 * OpenAccess StateManager attached to an owner, or straight to the backing field when no manager
 * is attached. Each field is addressed by a fixed local offset from 5 to 22 added to
 * OpenAccessEnhancedInheritedFieldCount, so a field's getter and setter must use the same offset.
 * Getters call the manager's Get*Field only when IsLoaded reports the slot as not loaded, passing
 * the current field value; setters pass the manager both the old and the new value. Accessors for
 * strings, nullables, enums and the ORDouble also check OpenAccessEnhancedFlags first, while
 * reference-typed accessors check only for a manager.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Collections;


using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Metadata;

using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;




namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
	{
        #region Open Access Service Methods --- DO NOT CHANGE MANUALLY!


        /// <summary>
        /// Stores displayFormat at offset 5. With an inherited count of 4, for example, the manager
        /// receives field index 9 together with the previous string and the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdisplayFormat(SwDataDefPropsContent owner, System.String value)
        {
            // Zero flags means the manager is not looked up at all and the string is assigned
            // directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Flags can be nonzero while no manager is attached, and that case also falls back
                // to a plain assignment.
                if (sm != null)
                    sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.displayFormat, value);
                else
                    owner.displayFormat = value;
            }
            else
                owner.displayFormat = value;
        }


        
        /// <summary>
        /// Reads implementationDataTypeRef at offset 6. There is no flags check here, so a non-null
        /// manager alone decides whether the manager is asked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetimplementationDataTypeRef ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               // The index is computed once so that IsLoaded and GetObjectField address the same
               // slot.
               int index = 6 + OpenAccessEnhancedInheritedFieldCount;
               // A loaded slot returns the in-memory field without calling the manager. Otherwise
               // GetObjectField receives the current field value, and its object result is cast
               // back to ObjectReference.
               return !sm.IsLoaded(owner, index) ? (ObjectReference)sm.GetObjectField(owner, index, owner.implementationDataTypeRef) : owner.implementationDataTypeRef;
           }
           // With no manager attached the field is returned as it is, which may be null.
           return owner.implementationDataTypeRef;
        }

        /// <summary>
        /// Writes implementationDataTypeRef at offset 6, the same slot the getter reads, handing
        /// the manager the old reference together with the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplementationDataTypeRef ( SwDataDefPropsContent owner, ObjectReference value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.implementationDataTypeRef, value);
           else
               owner.implementationDataTypeRef = value;
        }


        
        /// <summary>
        /// Reads invalidValue at offset 7 with the same loaded-slot check as the reference getter
        /// above, casting the manager's result to ValueSpecification.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ValueSpecification OpenAccessEnhancedGetinvalidValue ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 7 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (ValueSpecification)sm.GetObjectField(owner, index, owner.invalidValue) : owner.invalidValue;
           }
           return owner.invalidValue;
        }

        /// <summary>
        /// Writes invalidValue at offset 7. Without a manager, any value, including null, is
        /// assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinvalidValue ( SwDataDefPropsContent owner, ValueSpecification value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.invalidValue, value);
           else
               owner.invalidValue = value;
        }


        /// <summary>
        /// Reads mcFunction at offset 8. Unlike the reference getters, the manager is consulted
        /// only when OpenAccessEnhancedFlags is greater than zero, so zero or negative flags read
        /// the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetmcFunction(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded slot, GetStringField supplies the string and receives the
                    // current field value as its third argument.
                    return !sm.IsLoaded(owner, index) ? sm.GetStringField(owner, index, owner.mcFunction) : owner.mcFunction;
                }
            }
            // Reached when flags are not positive or no manager is attached.
            return owner.mcFunction;
        }


        /// <summary>
        /// Writes mcFunction at offset 8. This setter tests flags for nonzero rather than positive,
        /// so negative flags with a manager present still go through SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcFunction(SwDataDefPropsContent owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.mcFunction, value);
                else
                    owner.mcFunction = value;
            }
            else
                owner.mcFunction = value;
        }

        
        /// <summary>
        /// Reads swAddrMethodRef at offset 9, gated only on the presence of a manager, and casts
        /// the manager's result to ObjectReference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetswAddrMethodRef ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 9 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (ObjectReference)sm.GetObjectField(owner, index, owner.swAddrMethodRef) : owner.swAddrMethodRef;
           }
           return owner.swAddrMethodRef;
        }

        /// <summary>
        /// Writes swAddrMethodRef at offset 9, passing the manager the reference being replaced
        /// along with its replacement.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAddrMethodRef ( SwDataDefPropsContent owner, ObjectReference value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.swAddrMethodRef, value);
           else
               owner.swAddrMethodRef = value;
        }


        /// <summary>
        /// Reads the nullable uint swAlignment at offset 10. For an unloaded slot
        /// GetNullableField&lt;uint&gt; is used, and null can be returned from any path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGetswAlignment(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    // Both branches yield Nullable<uint>, so no cast is needed, unlike the
                    // object-field getters.
                    return !sm.IsLoaded(owner, index) ? sm.GetNullableField<uint>(owner, index, owner.swAlignment) : owner.swAlignment;
                }
            }
            return owner.swAlignment;
        }


        /// <summary>
        /// Writes swAlignment at offset 10 through SetNullableField&lt;uint&gt;. A null value is
        /// passed along or assigned like any other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAlignment(SwDataDefPropsContent owner, System.Nullable<uint> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetNullableField<uint>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner.swAlignment, value);
                else
                    owner.swAlignment = value;
            }
            else
                owner.swAlignment = value;
        }

        
        /// <summary>
        /// Reads swBitRepresentation at offset 11, casting the manager's object result to
        /// SwBitRepresentation when the slot is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwBitRepresentation OpenAccessEnhancedGetswBitRepresentation ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 11 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (SwBitRepresentation)sm.GetObjectField(owner, index, owner.swBitRepresentation) : owner.swBitRepresentation;
           }
           return owner.swBitRepresentation;
        }

        /// <summary>
        /// Writes swBitRepresentation at offset 11. Without a manager this is a plain reference
        /// assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswBitRepresentation ( SwDataDefPropsContent owner, SwBitRepresentation value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner.swBitRepresentation, value);
           else
               owner.swBitRepresentation = value;
        }


        /// <summary>
        /// Reads swCalibrationAccess at offset 12, written here as the inherited count plus 12,
        /// which is the same index as the other form. The enum travels as an int:
        /// GetField&lt;int&gt; gets the field cast to int, and its result is cast back to
        /// SwCalibrationAccessEnum.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwCalibrationAccessEnum OpenAccessEnhancedGetswCalibrationAccess(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = OpenAccessEnhancedInheritedFieldCount + 12;
                    return !sm.IsLoaded(owner, index) ? (SwCalibrationAccessEnum)sm.GetField<int>(owner, index, (int)owner.swCalibrationAccess) : owner.swCalibrationAccess;
                }
            }
            return owner.swCalibrationAccess;
        }


        /// <summary>
        /// Writes swCalibrationAccess at the same offset 12. Both the old and the new enum values
        /// are converted to int for SetField&lt;int&gt;, matching the int form the getter reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswCalibrationAccess(SwDataDefPropsContent owner, SwCalibrationAccessEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 12, (int)owner.swCalibrationAccess, (int)value);
                else
                    owner.swCalibrationAccess = value;
            }
            else
                owner.swCalibrationAccess = value;
        }

        
        /// <summary>
        /// Reads swCalprmAxisSet at offset 13, using the loaded-slot check and casting to
        /// SwCalprmAxisSet.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwCalprmAxisSet OpenAccessEnhancedGetswCalprmAxisSet ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 13 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (SwCalprmAxisSet)sm.GetObjectField(owner, index, owner.swCalprmAxisSet) : owner.swCalprmAxisSet;
           }
           return owner.swCalprmAxisSet;
        }

        /// <summary>
        /// Writes swCalprmAxisSet at offset 13. The manager receives the current object and the new
        /// one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswCalprmAxisSet ( SwDataDefPropsContent owner, SwCalprmAxisSet value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner.swCalprmAxisSet, value);
           else
               owner.swCalprmAxisSet = value;
        }

        
        /// <summary>
        /// Reads swComparisonVariables at offset 14 as a whole list object. When the slot is loaded
        /// or no manager exists, the field's own list reference is returned, so changes made
        /// through it act on that same list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwVariableRefProxy> OpenAccessEnhancedGetswComparisonVariables ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 14 + OpenAccessEnhancedInheritedFieldCount;
               // The manager's object result is cast to IList<SwVariableRefProxy>.
               return !sm.IsLoaded(owner, index) ? (IList<SwVariableRefProxy>)sm.GetObjectField(owner, index, owner.swComparisonVariables) : owner.swComparisonVariables;
           }
           return owner.swComparisonVariables;
        }


        /// <summary>
        /// Writes swComparisonVariables at offset 14 by replacing the list reference as a whole.
        /// Elements are not merged into an existing list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswComparisonVariables(SwDataDefPropsContent owner, IList<SwVariableRefProxy> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner.swComparisonVariables, value);
            else
                owner.swComparisonVariables = value;
        }
        

        /// <summary>
        /// Reads swDataDependency at offset 15, casting to SwDataDependency when the manager must
        /// supply the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwDataDependency OpenAccessEnhancedGetswDataDependency ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 15 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (SwDataDependency)sm.GetObjectField(owner, index, owner.swDataDependency) : owner.swDataDependency;
           }
           return owner.swDataDependency;
        }

        /// <summary>
        /// Writes swDataDependency at offset 15, handing the manager the old and the new object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDependency ( SwDataDefPropsContent owner, SwDataDependency value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDependency, value);
           else
               owner.swDataDependency = value;
        }

        
        /// <summary>
        /// Reads swHostVariable at offset 16, a single SwVariableRefProxy, unlike the list held at
        /// offset 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwVariableRefProxy OpenAccessEnhancedGetswHostVariable ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 16 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (SwVariableRefProxy)sm.GetObjectField(owner, index, owner.swHostVariable) : owner.swHostVariable;
           }
           return owner.swHostVariable;
        }

        /// <summary>
        /// Writes swHostVariable at offset 16. Without a manager the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswHostVariable ( SwDataDefPropsContent owner, SwVariableRefProxy value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner.swHostVariable, value);
           else
               owner.swHostVariable = value;
        }


        /// <summary>
        /// Reads the swImplPolicy enum at offset 17 in the same int-based way as
        /// swCalibrationAccess, and only when flags are positive and a manager exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwImplPolicyEnum OpenAccessEnhancedGetswImplPolicy(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = OpenAccessEnhancedInheritedFieldCount + 17;
                    return !sm.IsLoaded(owner, index) ? (SwImplPolicyEnum)sm.GetField<int>(owner, index, (int)owner.swImplPolicy) : owner.swImplPolicy;
                }
            }
            return owner.swImplPolicy;
        }


        /// <summary>
        /// Writes swImplPolicy at offset 17, converting the old and new values to int for
        /// SetField&lt;int&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswImplPolicy(SwDataDefPropsContent owner, SwImplPolicyEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 17, (int)owner.swImplPolicy, (int)value);
                else
                    owner.swImplPolicy = value;
            }
            else
                owner.swImplPolicy = value;
        }


        /// <summary>
        /// Reads the embedded ORDouble swIntendedResolution at offset 18. Whichever path supplies
        /// it, the returned value first has its state manager set to null and its struct flags set
        /// to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetswIntendedResolution(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 18 + OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot does not return here; control falls through to the direct read
                    // below.
                    if (!sm.IsLoaded(owner, index))
                    {
                        // The manager supplies the value for an unloaded slot, and the result is
                        // cast to ORDouble.
                        torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble v = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)sm.GetObjectField(owner, index, owner.swIntendedResolution);
                        v.OpenAccessEnhancedReplaceStateManager(null);
                        v.OpenAccessEnhancedReplaceStructFlags(0);
                        return v;
                    }
                }
            }
            // Reached when flags are not positive, no manager is attached, or the slot is already
            // loaded.
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble y = owner.swIntendedResolution;
            y.OpenAccessEnhancedReplaceStateManager(null);
            y.OpenAccessEnhancedReplaceStructFlags(0);
            return y;
        }

        /// <summary>
        /// Writes swIntendedResolution at offset 18. With a manager the value goes to
        /// SetObjectField; otherwise it is assigned and then wired to the owner.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswIntendedResolution(SwDataDefPropsContent owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetObjectField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner.swIntendedResolution, value);
                else
                {
                    // The value must be assigned before the wiring calls below, because those
                    // calls act on the field rather than on the parameter.
                    owner.swIntendedResolution = value;
                    // In this branch the manager is null, so the value is given the owner's null
                    // manager and the owner's nonzero flags.
                    owner.swIntendedResolution.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
                    owner.swIntendedResolution.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
                    // The embedded value is initialised with 28 plus the inherited count; with an
                    // inherited count of 4 this passes 32.
                    owner.swIntendedResolution.OpenAccessEnhancedInitEmbedded(20 + 8 + OpenAccessEnhancedInheritedFieldCount);
                }
            }
            else
            {
                // The path for zero flags repeats the same assign-then-wire sequence, giving the
                // value the owner's current manager and the zero flags.
                owner.swIntendedResolution = value;
                owner.swIntendedResolution.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
                owner.swIntendedResolution.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
                owner.swIntendedResolution.OpenAccessEnhancedInitEmbedded(20 + 8 + OpenAccessEnhancedInheritedFieldCount);
            }
        }


        /// <summary>
        /// Reads swInterpolationMethod at offset 19 as a string. The manager is asked only with
        /// positive flags, a manager present and an unloaded slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetswInterpolationMethod(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 19 + OpenAccessEnhancedInheritedFieldCount;
                    return !sm.IsLoaded(owner, index) ? sm.GetStringField(owner, index, owner.swInterpolationMethod) : owner.swInterpolationMethod;
                }
            }
            return owner.swInterpolationMethod;
        }


        /// <summary>
        /// Writes swInterpolationMethod at offset 19 through SetStringField when flags are nonzero
        /// and a manager exists, and by direct assignment otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswInterpolationMethod(SwDataDefPropsContent owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner.swInterpolationMethod, value);
                else
                    owner.swInterpolationMethod = value;
            }
            else
                owner.swInterpolationMethod = value;
        }


        
        /// <summary>
        /// Reads the nullable bool swIsVirtual at offset 20 via GetNullableField&lt;bool&gt;. Null,
        /// true and false are all possible results.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGetswIsVirtual(SwDataDefPropsContent owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 20 + OpenAccessEnhancedInheritedFieldCount;
                    return !sm.IsLoaded(owner, index) ? sm.GetNullableField<bool>(owner, index, owner.swIsVirtual) : owner.swIsVirtual;
                }
            }
            return owner.swIsVirtual;
        }


        /// <summary>
        /// Writes swIsVirtual at offset 20 through SetNullableField&lt;bool&gt;, which receives the
        /// previous nullable value alongside the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswIsVirtual(SwDataDefPropsContent owner, System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetNullableField<bool>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner.swIsVirtual, value);
                else
                    owner.swIsVirtual = value;
            }
            else
                owner.swIsVirtual = value;
        }

        
        /// <summary>
        /// Reads swPointerTargetProps at offset 21, casting the manager's object result to
        /// SwPointerTargetProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static SwPointerTargetProps OpenAccessEnhancedGetswPointerTargetProps ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 21 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (SwPointerTargetProps)sm.GetObjectField(owner, index, owner.swPointerTargetProps) : owner.swPointerTargetProps;
           }
           return owner.swPointerTargetProps;
        }

        /// <summary>
        /// Writes swPointerTargetProps at offset 21. Without a manager a null value simply clears
        /// the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswPointerTargetProps ( SwDataDefPropsContent owner, SwPointerTargetProps value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner.swPointerTargetProps, value);
           else
               owner.swPointerTargetProps = value;
        }

        
        /// <summary>
        /// Reads swRecordLayoutRef at offset 22, the highest offset used here. With an inherited
        /// count of 4 its index is 26.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetswRecordLayoutRef ( SwDataDefPropsContent owner )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
           {
               int index = 22 + OpenAccessEnhancedInheritedFieldCount;
               return !sm.IsLoaded(owner, index) ? (ObjectReference)sm.GetObjectField(owner, index, owner.swRecordLayoutRef) : owner.swRecordLayoutRef;
           }
           return owner.swRecordLayoutRef;
        }

        /// <summary>
        /// Writes swRecordLayoutRef at offset 22, the same index its getter reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswRecordLayoutRef ( SwDataDefPropsContent owner, ObjectReference value )
        {
           StateManager sm = owner.OpenAccessEnhancedStateManager;
           if (sm != null)
               sm.SetObjectField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner.swRecordLayoutRef, value);
           else
               owner.swRecordLayoutRef = value;
        }
        #endregion
	}
}
