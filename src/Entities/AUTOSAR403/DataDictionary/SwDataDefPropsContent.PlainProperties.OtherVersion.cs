using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    [Persistent]
	[ContextID(101, 700, 104)]
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
		/// <summary>
		/// Marked transient, so this field is never persisted and is not restored when the entity
		/// is loaded.
		/// </summary>
		[TransientField()]
        private IDoubleFormula swValueBlockSizeProxy;

        #region Attributes

		
		#region Composite References

		


    /// <summary>
    /// Composite property descriptor for Annotations.
    /// </summary>
    private ICreateableListDescriptor<AUTOSAR403.Documentation.Annotation.IAnnotation> annotationsDescriptor;


        #region Single References

        
        private ObjectReference swAddrMethodRef;
		private IORPropertyDescriptor< ISwAddrMethod> swAddrMethodRefDescriptor;

private uint? swAlignment;
private IPrimitiveDescriptor<uint?> swAlignmentDescriptor;

        
        private ObjectReference baseTypeRef;
		private IORPropertyDescriptor< AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType> baseTypeRefDescriptor;

private SwBitRepresentation swBitRepresentation;
private ICreateablePropertyDescriptor<ISwBitRepresentation> swBitRepresentationDescriptor;


private SwCalibrationAccessEnum swCalibrationAccess;
private IPrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;


private AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint swValueBlockSize;
private ICreateablePropertyDescriptor<AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> swValueBlockSizeDescriptor;

private SwCalprmAxisSet swCalprmAxisSet;
private ICreateablePropertyDescriptor<ISwCalprmAxisSet> swCalprmAxisSetDescriptor;

private SwTextProps swTextProps;
private ICreateablePropertyDescriptor<ISwTextProps> swTextPropsDescriptor;

private ICreateableListDescriptor<ISwVariableRefProxy> swComparisonVariablesDescriptor;

                
        private ObjectReference compuMethodRef;
		private IORPropertyDescriptor< AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> compuMethodRefDescriptor;
                
        private ObjectReference dataConstrRef;
		private IORPropertyDescriptor< AUTOSAR403.AsamHdo.Constraints.IDataConstr> dataConstrRefDescriptor;

private SwDataDependency swDataDependency;
private ICreateablePropertyDescriptor<ISwDataDependency> swDataDependencyDescriptor;

private string displayFormat;
private IPrimitiveDescriptor<string> displayFormatDescriptor;
                
        private ObjectReference implementationDataTypeRef;
		private IORPropertyDescriptor< AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType> implementationDataTypeRefDescriptor;

private SwVariableRefProxy swHostVariable;
private ICreateablePropertyDescriptor<ISwVariableRefProxy> swHostVariableDescriptor;

private SwImplPolicyEnum swImplPolicy;
private IPrimitiveDescriptor<SwImplPolicyEnum> swImplPolicyDescriptor;

private string additionalNativeTypeQualifier;
private IPrimitiveDescriptor<string> additionalNativeTypeQualifierDescriptor;

private ORDouble swIntendedResolution;
private IPrimitiveDescriptor<double?> swIntendedResolutionDescriptor;

/// <summary>
/// The column width here must stay in step with the 128-character check in the
/// SwInterpolationMethod setter.
/// </summary>
[SQLTypeMapping(SqlDataType.VarChar, 128)]
private string swInterpolationMethod;
private IPrimitiveDescriptor<string> swInterpolationMethodDescriptor;

private AUTOSAR403.CommonStructure.Constants.ValueSpecification invalidValue;
private SwDataDefPropsContent.InvalidValueDescriptor invalidValueDescriptor;

/// <summary>
/// The column width here must stay in step with the 128-character check in the McFunction setter.
/// </summary>
[SQLTypeMapping(SqlDataType.VarChar, 128)]
private string mcFunction;
private IPrimitiveDescriptor<string> mcFunctionDescriptor;

private bool? swIsVirtual;
private IPrimitiveDescriptor<bool?> swIsVirtualDescriptor;

private SwPointerTargetProps swPointerTargetProps;
private ICreateablePropertyDescriptor<ISwPointerTargetProps> swPointerTargetPropsDescriptor;
                
        private ObjectReference swRecordLayoutRef;
		private IORPropertyDescriptor< ISwRecordLayout> swRecordLayoutRefDescriptor;

private AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime swRefreshTiming;
private ICreateablePropertyDescriptor<AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> swRefreshTimingDescriptor;
                
        private ObjectReference unitRef;
		private IORPropertyDescriptor< AUTOSAR403.AsamHdo.Units.IUnit> unitRefDescriptor;
                
        private ObjectReference valueAxisDataTypeRef;
		private IORPropertyDescriptor< AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> valueAxisDataTypeRefDescriptor;
		
        #endregion

		#endregion

		#endregion

    	#region Properties

		#region Annotations

		

        /// <summary>
        ///     Gets the single Annotation property.
        /// </summary>
        /// <value>
        /// The Annotation property.
        /// </value>
        public AUTOSAR403.Documentation.Annotation.IAnnotation Annotation
        {
            get
            {
				// Returns without taking the read lock when GetAnnotationValue already yields a
				// value; the locked lookup runs only when that call returns null.
				AUTOSAR403.Documentation.Annotation.IAnnotation returnValue = GetAnnotationValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetAnnotation();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }


        IEnumerable<AUTOSAR403.Documentation.Annotation.IAnnotation> ISwDataDefPropsContent.Annotations
        {
            // Returns a read-only snapshot copied under the read lock. Later changes to the
            // underlying list do not show in it, and callers cannot modify the list through it.
            get { return this.WithReadLock<IEnumerable<AUTOSAR403.Documentation.Annotation.IAnnotation>>(() => new ReadOnlyCollection<AUTOSAR403.Documentation.Annotation.IAnnotation>(this.Annotations.Cast<AUTOSAR403.Documentation.Annotation.IAnnotation>().ToList())); }
        }


        /// <summary>
        ///     Gets the list of the Annotations property.
        /// </summary>
        /// <value>
        ///     The Annotations property.
        /// </value>
        public IList<AUTOSAR403.Documentation.Annotation.Annotation> Annotations
        {
			// Returns the list itself rather than a copy. The read lock covers only fetching it,
			// not any later iteration or modification by the caller.
			get{ ReadLock();
				try 
				{
					return this.GetAnnotations();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
        }



		/// <summary>
		/// Gets the descriptor for the Annotation property.
		/// </summary>
		/// <value>
		/// The Annotation property descriptor.
		/// </value>
		public ICreateableListDescriptor<AUTOSAR403.Documentation.Annotation.IAnnotation> AnnotationsDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.GetAnnotationsDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}

		#endregion

		#region SwAddrMethodRef

		

        /// <summary>
        ///     Gets the reference for the SwAddrMethodRef property.
        /// </summary>
        /// <value>
        ///     The SwAddrMethodRef property.
        /// </value>
		public  ISwAddrMethod SwAddrMethodRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved to the target object while the read lock is
					// held.
					return this.GetDereferencedSwAddrMethodRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the SwAddrMethodRef property.
		/// </summary>
		/// <value>
		/// The SwAddrMethodRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<ISwAddrMethod> SwAddrMethodRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetSwAddrMethodRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region SwAlignment

		

        /// <summary>
        ///     Gets the value of the SwAlignment property.
        /// </summary>
        /// <value>
        ///     The SwAlignment property.
        /// </value>
		public uint? SwAlignment
		{
            get
            { ReadLock();
				try 
				{
					return this.swAlignment;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					// The write lock is held across the set, and the finally releases it even if
					// SetSwAlignment throws.
					SetSwAlignment(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwAlignment property.
		/// </summary>
		/// <value>
		/// The SwAlignment property descriptor.
		/// </value>
		public IPrimitiveDescriptor<uint?> SwAlignmentDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					// Created on first access and then kept in the field, so later calls return
					// the same descriptor instance. The raw setter delegate assigns the field
					// directly without notification, while the third delegate routes through
					// SetSwAlignment.
					return this.swAlignmentDescriptor = this.swAlignmentDescriptor ?? PrimitiveDescriptor<uint?>.Create(DictionaryId, _context, "SwAlignment", (_p, dd) => ((SwDataDefPropsContent) _p).swAlignment, (_p, dd, val) => ((SwDataDefPropsContent) _p).swAlignment = (uint?)val, (_p, val) => SetSwAlignment(val), false, false, 101, 703, 1, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region BaseTypeRef

		

        /// <summary>
        ///     Gets the reference for the BaseTypeRef property.
        /// </summary>
        /// <value>
        ///     The BaseTypeRef property.
        /// </value>
		public  AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType BaseTypeRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedBaseTypeRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the BaseTypeRef property.
		/// </summary>
		/// <value>
		/// The BaseTypeRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType> BaseTypeRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetBaseTypeRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region SwBitRepresentation

		

        /// <summary>
        ///     Gets the single SwBitRepresentation property.
        /// </summary>
        /// <value>
        /// The SwBitRepresentation property.
        /// </value>
        public ISwBitRepresentation SwBitRepresentation
        {
            get
            {
				// Lock-free fast path: a non-null value from GetSwBitRepresentationValue is
				// returned without taking the read lock.
				ISwBitRepresentation returnValue = GetSwBitRepresentationValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwBitRepresentation();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwBitRepresentation property.
		/// </summary>
		/// <value>
		/// The SwBitRepresentation property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwBitRepresentation> SwBitRepresentationDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwBitRepresentationDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwCalibrationAccess

		

        /// <summary>
        ///     Gets the value of the SwCalibrationAccess property.
        /// </summary>
        /// <value>
        ///     The SwCalibrationAccess property.
        /// </value>
		public SwCalibrationAccessEnum SwCalibrationAccess
		{
            get
            { ReadLock();
				try 
				{
					return this.swCalibrationAccess;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					SetSwCalibrationAccess(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwCalibrationAccess property.
		/// </summary>
		/// <value>
		/// The SwCalibrationAccess property descriptor.
		/// </value>
		public IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccessDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					// Created lazily and cached in the field, like the other primitive
					// descriptors. The raw setter delegate bypasses SetSwCalibrationAccess.
					return this.swCalibrationAccessDescriptor = this.swCalibrationAccessDescriptor ?? PrimitiveDescriptor<SwCalibrationAccessEnum>.Create(DictionaryId, _context, "SwCalibrationAccess", (_p, dd) => ((SwDataDefPropsContent) _p).swCalibrationAccess, (_p, dd, val) => ((SwDataDefPropsContent) _p).swCalibrationAccess = (SwCalibrationAccessEnum)val, (_p, val) => SetSwCalibrationAccess(val), false, false, 101, 704, 2, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwValueBlockSize

		

        /// <summary>
        ///     Gets the single SwValueBlockSize property.
        /// </summary>
        /// <value>
        /// The SwValueBlockSize property.
        /// </value>
        public AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint SwValueBlockSize
        {
            get
            {
				// A non-null value from GetSwValueBlockSizeValue is returned without locking; only
				// a null result falls through to the locked lookup.
				AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint returnValue = GetSwValueBlockSizeValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwValueBlockSize();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwValueBlockSize property.
		/// </summary>
		/// <value>
		/// The SwValueBlockSize property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> SwValueBlockSizeDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwValueBlockSizeDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwCalprmAxisSet

		

        /// <summary>
        ///     Gets the single SwCalprmAxisSet property.
        /// </summary>
        /// <value>
        /// The SwCalprmAxisSet property.
        /// </value>
        public ISwCalprmAxisSet SwCalprmAxisSet
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				ISwCalprmAxisSet returnValue = GetSwCalprmAxisSetValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwCalprmAxisSet();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwCalprmAxisSet property.
		/// </summary>
		/// <value>
		/// The SwCalprmAxisSet property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwCalprmAxisSet> SwCalprmAxisSetDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwCalprmAxisSetDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwTextProps

		

        /// <summary>
        ///     Gets the single SwTextProps property.
        /// </summary>
        /// <value>
        /// The SwTextProps property.
        /// </value>
        public ISwTextProps SwTextProps
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				ISwTextProps returnValue = GetSwTextPropsValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwTextProps();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwTextProps property.
		/// </summary>
		/// <value>
		/// The SwTextProps property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwTextProps> SwTextPropsDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwTextPropsDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwComparisonVariables

		

        IEnumerable<ISwVariableRefProxy> ISwDataDefPropsContent.SwComparisonVariables
        {
            // Returns a read-only snapshot copied under the read lock. Later changes to the list
            // are not reflected in it.
            get { return this.WithReadLock<IEnumerable<ISwVariableRefProxy>>(() => new ReadOnlyCollection<ISwVariableRefProxy>(this.SwComparisonVariables.Cast<ISwVariableRefProxy>().ToList())); }
        }


        /// <summary>
        ///     Gets the list of the SwComparisonVariables property.
        /// </summary>
        /// <value>
        ///     The SwComparisonVariables property.
        /// </value>
        public IList<SwVariableRefProxy> SwComparisonVariables
        {
			// Returns the live list. The lock is released once the getter returns, so callers that
			// enumerate it are outside the lock.
			get{ ReadLock();
				try 
				{
					return this.GetSwComparisonVariables();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwComparisonVariables property.
		/// </summary>
		/// <value>
		/// The SwComparisonVariables property descriptor.
		/// </value>
		public ICreateableListDescriptor<ISwVariableRefProxy> SwComparisonVariablesDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.GetSwComparisonVariablesDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}

		#endregion

		#region CompuMethodRef

		

        /// <summary>
        ///     Gets the reference for the CompuMethodRef property.
        /// </summary>
        /// <value>
        ///     The CompuMethodRef property.
        /// </value>
		public  AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod CompuMethodRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedCompuMethodRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the CompuMethodRef property.
		/// </summary>
		/// <value>
		/// The CompuMethodRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetCompuMethodRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region DataConstrRef

		

        /// <summary>
        ///     Gets the reference for the DataConstrRef property.
        /// </summary>
        /// <value>
        ///     The DataConstrRef property.
        /// </value>
		public  AUTOSAR403.AsamHdo.Constraints.IDataConstr DataConstrRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedDataConstrRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the DataConstrRef property.
		/// </summary>
		/// <value>
		/// The DataConstrRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.AsamHdo.Constraints.IDataConstr> DataConstrRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetDataConstrRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region SwDataDependency

		

        /// <summary>
        ///     Gets the single SwDataDependency property.
        /// </summary>
        /// <value>
        /// The SwDataDependency property.
        /// </value>
        public ISwDataDependency SwDataDependency
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				ISwDataDependency returnValue = GetSwDataDependencyValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwDataDependency();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwDataDependency property.
		/// </summary>
		/// <value>
		/// The SwDataDependency property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwDataDependency> SwDataDependencyDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwDataDependencyDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region DisplayFormat

		

        /// <summary>
        ///     Gets the value of the DisplayFormat property.
        /// </summary>
        /// <value>
        ///     The DisplayFormat property.
        /// </value>
		public string DisplayFormat
		{
            get
            { ReadLock();
				try 
				{
					return this.displayFormat;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					if (value != null)
					{
						// The limit is at most 16 characters, so 16 is accepted and 17 throws.
						// Null skips the check and is stored as given.
						if (value.Length > 16)
						{
							// The exception is thrown inside the try, so the finally still
							// releases the write lock and the stored value stays unchanged.
							throw new ArgumentOutOfRangeException("DisplayFormat", "The value length " + value.Length + " exceeds the maximum length of 16.");
						}
					}
					SetDisplayFormat(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the DisplayFormat property.
		/// </summary>
		/// <value>
		/// The DisplayFormat property descriptor.
		/// </value>
		public IPrimitiveDescriptor<string> DisplayFormatDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					// The raw setter delegate writes the field directly and skips the 16-character
					// limit that the public setter enforces.
					return this.displayFormatDescriptor = this.displayFormatDescriptor ?? PrimitiveDescriptor<string>.Create(DictionaryId, _context, "DisplayFormat", (_p, dd) => ((SwDataDefPropsContent) _p).displayFormat, (_p, dd, val) => ((SwDataDefPropsContent) _p).displayFormat = (string)val, (_p, val) => SetDisplayFormat(val), false, false, 101, 706, 5, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region ImplementationDataTypeRef

		

        /// <summary>
        ///     Gets the reference for the ImplementationDataTypeRef property.
        /// </summary>
        /// <value>
        ///     The ImplementationDataTypeRef property.
        /// </value>
		public  AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType ImplementationDataTypeRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedImplementationDataTypeRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the ImplementationDataTypeRef property.
		/// </summary>
		/// <value>
		/// The ImplementationDataTypeRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType> ImplementationDataTypeRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetImplementationDataTypeRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region SwHostVariable

		

        /// <summary>
        ///     Gets the single SwHostVariable property.
        /// </summary>
        /// <value>
        /// The SwHostVariable property.
        /// </value>
        public ISwVariableRefProxy SwHostVariable
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				ISwVariableRefProxy returnValue = GetSwHostVariableValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwHostVariable();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwHostVariable property.
		/// </summary>
		/// <value>
		/// The SwHostVariable property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwVariableRefProxy> SwHostVariableDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwHostVariableDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwImplPolicy

		

        /// <summary>
        ///     Gets the value of the SwImplPolicy property.
        /// </summary>
        /// <value>
        ///     The SwImplPolicy property.
        /// </value>
		public SwImplPolicyEnum SwImplPolicy
		{
            get
            { ReadLock();
				try 
				{
					return this.swImplPolicy;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					SetSwImplPolicy(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwImplPolicy property.
		/// </summary>
		/// <value>
		/// The SwImplPolicy property descriptor.
		/// </value>
		public IPrimitiveDescriptor<SwImplPolicyEnum> SwImplPolicyDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.swImplPolicyDescriptor = this.swImplPolicyDescriptor ?? PrimitiveDescriptor<SwImplPolicyEnum>.Create(DictionaryId, _context, "SwImplPolicy", (_p, dd) => ((SwDataDefPropsContent) _p).swImplPolicy, (_p, dd, val) => ((SwDataDefPropsContent) _p).swImplPolicy = (SwImplPolicyEnum)val, (_p, val) => SetSwImplPolicy(val), false, false, 101, 707, 7, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region AdditionalNativeTypeQualifier

		

        /// <summary>
        ///     Gets the value of the AdditionalNativeTypeQualifier property.
        /// </summary>
        /// <value>
        ///     The AdditionalNativeTypeQualifier property.
        /// </value>
		public string AdditionalNativeTypeQualifier
		{
            get
            { ReadLock();
				try 
				{
					return this.additionalNativeTypeQualifier;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					if (value != null)
					{
						// The 128-character limit is enforced here on the public setter only. The
						// descriptor's raw setter writes the field without this check.
						if (value.Length > 128)
						{
							throw new ArgumentOutOfRangeException("AdditionalNativeTypeQualifier", "The value length " + value.Length + " exceeds the maximum length of 128.");
						}
					}
					SetAdditionalNativeTypeQualifier(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the AdditionalNativeTypeQualifier property.
		/// </summary>
		/// <value>
		/// The AdditionalNativeTypeQualifier property descriptor.
		/// </value>
		public IPrimitiveDescriptor<string> AdditionalNativeTypeQualifierDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.additionalNativeTypeQualifierDescriptor = this.additionalNativeTypeQualifierDescriptor ?? PrimitiveDescriptor<string>.Create(DictionaryId, _context, "AdditionalNativeTypeQualifier", (_p, dd) => ((SwDataDefPropsContent) _p).additionalNativeTypeQualifier, (_p, dd, val) => ((SwDataDefPropsContent) _p).additionalNativeTypeQualifier = (string)val, (_p, val) => SetAdditionalNativeTypeQualifier(val), false, false, 101, 708, 8, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwIntendedResolution

		

        /// <summary>
        ///     Gets the value of the SwIntendedResolution property.
        /// </summary>
        /// <value>
        ///     The SwIntendedResolution property.
        /// </value>
		public double? SwIntendedResolution
		{
            get
            { ReadLock();
				try 
				{
					// A nullified holder reads as null even though the holder object still exists.
					return this.IsSwIntendedResolutionNull ? (double?)null : this.swIntendedResolution.Value;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					// Creates the ORDouble holder on first write so it can be nullified or
					// assigned. The change notification fires only when the new value differs from
					// the current one. Null nullifies the holder rather than dropping it, so later
					// reads see null through IsSwIntendedResolutionNull. Example: if the value is
					// 0.5, setting 0.5 again sends no notification, and setting null sends one.
					if (this.swIntendedResolution == null) this.swIntendedResolution = new ORDouble(); if (SwIntendedResolution != value ) { if (value == null) { this.swIntendedResolution.Nullify(); SwIntendedResolutionDescriptor.NotifyValueChange(this); } else { this.swIntendedResolution.Value = (double) value; SwIntendedResolutionDescriptor.NotifyValueChange(this); } };
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwIntendedResolution property.
		/// </summary>
		/// <value>
		/// The SwIntendedResolution property descriptor.
		/// </value>
		public IPrimitiveDescriptor<double?> SwIntendedResolutionDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					// Unlike the other primitive descriptors, the raw setter replaces the whole
					// ORDouble holder. The change callback goes through the public property, so it
					// takes the write lock and uses the same compare-then-notify rule. A separate
					// delegate reports the null state from IsSwIntendedResolutionNull.
					return (this.swIntendedResolutionDescriptor = this.swIntendedResolutionDescriptor ?? PrimitiveDescriptor<double?>.Create(DictionaryId, _context, "SwIntendedResolution", (_p, dd) => ((SwDataDefPropsContent) _p).swIntendedResolution == null ? (double?)null : ((SwDataDefPropsContent) _p).swIntendedResolution.Value, (_p, dd, val) => ((SwDataDefPropsContent) _p).swIntendedResolution = new ORDouble() {Value = val == null ? null : ((double?)val).Value}, (_p, val) => this.SwIntendedResolution = val,  new Func<object, bool?> (_p => ((SwDataDefPropsContent) _p).IsSwIntendedResolutionNull), false, false, 101, 709, 9, CascadeDelete.None, false, false, false, false));
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwInterpolationMethod

		

        /// <summary>
        ///     Gets the value of the SwInterpolationMethod property.
        /// </summary>
        /// <value>
        ///     The SwInterpolationMethod property.
        /// </value>
		public string SwInterpolationMethod
		{
            get
            { ReadLock();
				try 
				{
					return this.swInterpolationMethod;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					if (value != null)
					{
						// This 128-character limit matches the VarChar 128 column mapping on the
						// swInterpolationMethod field, so longer values are rejected before they
						// reach storage.
						if (value.Length > 128)
						{
							throw new ArgumentOutOfRangeException("SwInterpolationMethod", "The value length " + value.Length + " exceeds the maximum length of 128.");
						}
					}
					SetSwInterpolationMethod(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwInterpolationMethod property.
		/// </summary>
		/// <value>
		/// The SwInterpolationMethod property descriptor.
		/// </value>
		public IPrimitiveDescriptor<string> SwInterpolationMethodDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.swInterpolationMethodDescriptor = this.swInterpolationMethodDescriptor ?? PrimitiveDescriptor<string>.Create(DictionaryId, _context, "SwInterpolationMethod", (_p, dd) => ((SwDataDefPropsContent) _p).swInterpolationMethod, (_p, dd, val) => ((SwDataDefPropsContent) _p).swInterpolationMethod = (string)val, (_p, val) => SetSwInterpolationMethod(val), false, false, 101, 710, 10, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region InvalidValue

		

        /// <summary>
        ///     Gets the single InvalidValue property.
        /// </summary>
        /// <value>
        /// The InvalidValue property.
        /// </value>
        public AUTOSAR403.CommonStructure.Constants.ValueSpecification InvalidValue
        {
            get
            {
				// Same two-step read. This property has no setter or descriptor here, so it is
				// read-only through this class.
				AUTOSAR403.CommonStructure.Constants.ValueSpecification returnValue = GetInvalidValueValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetInvalidValue();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }
		#endregion

		#region McFunction

		

        /// <summary>
        ///     Gets the value of the McFunction property.
        /// </summary>
        /// <value>
        ///     The McFunction property.
        /// </value>
		public string McFunction
		{
            get
            { ReadLock();
				try 
				{
					return this.mcFunction;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					if (value != null)
					{
						// This 128-character limit matches the VarChar 128 column mapping on the
						// mcFunction field.
						if (value.Length > 128)
						{
							throw new ArgumentOutOfRangeException("McFunction", "The value length " + value.Length + " exceeds the maximum length of 128.");
						}
					}
					SetMcFunction(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the McFunction property.
		/// </summary>
		/// <value>
		/// The McFunction property descriptor.
		/// </value>
		public IPrimitiveDescriptor<string> McFunctionDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					return this.mcFunctionDescriptor = this.mcFunctionDescriptor ?? PrimitiveDescriptor<string>.Create(DictionaryId, _context, "McFunction", (_p, dd) => ((SwDataDefPropsContent) _p).mcFunction, (_p, dd, val) => ((SwDataDefPropsContent) _p).mcFunction = (string)val, (_p, val) => SetMcFunction(val), false, false, 101, 712, 11, CascadeDelete.None, false, false, true, false);
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwIsVirtual

		

        /// <summary>
        ///     Gets the value of the SwIsVirtual property.
        /// </summary>
        /// <value>
        ///     The SwIsVirtual property.
        /// </value>
		public bool? SwIsVirtual
		{
            get
            { ReadLock();
				try 
				{
					return this.swIsVirtual;
				}
				finally
				{
					ReadUnlock();
				}
            }

			set 
			{ WriteLock();
				try 
				{
					SetSwIsVirtual(value);
				}
				finally
				{
					WriteUnlock();
				}
			}
		}


		/// <summary>
		/// Gets the descriptor for the SwIsVirtual property.
		/// </summary>
		/// <value>
		/// The SwIsVirtual property descriptor.
		/// </value>
		public IPrimitiveDescriptor<bool?> SwIsVirtualDescriptor
		{
			get
			{
				ReadLock();
				try
				{
					// Created lazily and cached in the field. Its raw setter assigns the nullable
					// field directly, while changes made through the callback go through
					// SetSwIsVirtual.
					return (this.swIsVirtualDescriptor = this.swIsVirtualDescriptor ?? PrimitiveDescriptor<bool?>.Create(DictionaryId, _context, "SwIsVirtual", (_p, dd) => ((SwDataDefPropsContent) _p).swIsVirtual, (_p, dd, val) => ((SwDataDefPropsContent) _p).swIsVirtual = (bool?)val, (_p, val) => SetSwIsVirtual(val), false, false, 101, 714, 12, CascadeDelete.None, false, false, false, false));
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwPointerTargetProps

		

        /// <summary>
        ///     Gets the single SwPointerTargetProps property.
        /// </summary>
        /// <value>
        /// The SwPointerTargetProps property.
        /// </value>
        public ISwPointerTargetProps SwPointerTargetProps
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				ISwPointerTargetProps returnValue = GetSwPointerTargetPropsValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwPointerTargetProps();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwPointerTargetProps property.
		/// </summary>
		/// <value>
		/// The SwPointerTargetProps property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<ISwPointerTargetProps> SwPointerTargetPropsDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwPointerTargetPropsDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region SwRecordLayoutRef

		

        /// <summary>
        ///     Gets the reference for the SwRecordLayoutRef property.
        /// </summary>
        /// <value>
        ///     The SwRecordLayoutRef property.
        /// </value>
		public  ISwRecordLayout SwRecordLayoutRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedSwRecordLayoutRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the SwRecordLayoutRef property.
		/// </summary>
		/// <value>
		/// The SwRecordLayoutRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetSwRecordLayoutRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region SwRefreshTiming

		

        /// <summary>
        ///     Gets the single SwRefreshTiming property.
        /// </summary>
        /// <value>
        /// The SwRefreshTiming property.
        /// </value>
        public AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime SwRefreshTiming
        {
            get
            {
				// Same two-step read: an unlocked attempt first, then a locked lookup only when
				// that attempt returns null.
				AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime returnValue = GetSwRefreshTimingValue(); if(returnValue != null) return returnValue; ReadLock();
				try 
				{
					return this.GetSwRefreshTiming();
				}
				finally
				{
					ReadUnlock();
				}
            }
        }



		/// <summary>
		/// Gets the descriptor for the SwRefreshTiming property.
		/// </summary>
		/// <value>
		/// The SwRefreshTiming property descriptor.
		/// </value>
		public ICreateablePropertyDescriptor<AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> SwRefreshTimingDescriptor
		{
			[DebuggerStepThrough]
			get
			{
				ReadLock();
				try
				{
					return this.GetSwRefreshTimingDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
			}
		}
		#endregion

		#region UnitRef

		

        /// <summary>
        ///     Gets the reference for the UnitRef property.
        /// </summary>
        /// <value>
        ///     The UnitRef property.
        /// </value>
		public  AUTOSAR403.AsamHdo.Units.IUnit UnitRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedUnitRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the UnitRef property.
		/// </summary>
		/// <value>
		/// The UnitRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.AsamHdo.Units.IUnit> UnitRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetUnitRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#region ValueAxisDataTypeRef

		

        /// <summary>
        ///     Gets the reference for the ValueAxisDataTypeRef property.
        /// </summary>
        /// <value>
        ///     The ValueAxisDataTypeRef property.
        /// </value>
		public  AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType ValueAxisDataTypeRef
		{
            get
            { ReadLock();
				try 
				{
					// The stored reference is resolved under the read lock. Only the lookup is
					// protected, not later use of the returned object.
					return this.GetDereferencedValueAxisDataTypeRef();
				}
				finally
				{
					ReadUnlock();
				}
				
            }
		}


		/// <summary>
		/// Gets the descriptor for the ValueAxisDataTypeRef property.
		/// </summary>
		/// <value>
		/// The ValueAxisDataTypeRef property descriptor.
		/// </value>
		public IORPropertyDescriptor<AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> ValueAxisDataTypeRefDescriptor
		{
			get
			{ ReadLock();
				try 
				{
					return this.GetValueAxisDataTypeRefDescriptor();
				}
				finally
				{
					ReadUnlock();
				}
				
			}
		}
		#endregion

		#endregion


        #region IBaseElement Members

        /// <summary>
        /// Gets the local ids from the enhanced class and its persistence capable superclasses as pairs -that encompass the range-, where the
        /// lower boundary is inclusive and the upper boundary is exclusive. If an instance has no id range information (because it uses no
        /// persistence capable superclasses), <b>null</b> is returned.
        /// | IMPORTANT: This property only applies to instances, in which the DecomposedDomainModel attribute is set.
        /// </summary>
        /// <value>The range ids.</value>
        public new Tuple<int, int, int, int> RangeInstanceIds
        {
			[DebuggerStepThrough]
			get
			{
				// These members hide the base members with new and only forward to them. They add
				// no locking and keep no state of their own.
				return base.RangeInstanceIds;
			}
        }


        /// <summary>
        /// Returns the type of the RangePartition (aka row) which is assigned to this entity.
        /// The TypeOfPartition is assigned by the EntityMap on aggregation or in the case of an entity with an OR property pointing to it through the EntityMap on "map" retrieval.
        /// </summary>
        /// <value>The range id.</value>
        public new int RangeInstanceId
        {
            [DebuggerStepThrough]
            get
            {
				return base.RangeInstanceId;
			}
        }


        /// <summary>
        /// Returns the array index which points to the global name table container.
        /// </summary>
        /// <value>The range id.</value>
        public new int DictionaryId
        {
            [DebuggerStepThrough]
            get
            {
				return base.DictionaryId;
			}
        }


        /// <summary>
        /// Returns the inheritance level of the instance.
        /// This value is only set on an enhanced instance (hits the index) 
        /// If the instance is not enhanced the value is always -1 even if it is a derived object ref
        /// </summary>
        /// <value>The inheritance level.</value>
        public new int InheritanceLevel
        {
            [DebuggerStepThrough]
            get
            {
				return base.InheritanceLevel;
			}
        }
        #endregion


        #region IEntityId Members

        /// <summary>
        /// Gets the domain id.
        /// </summary>
        /// <value>The domain id.</value>
		public new int DomainId
		{
			get
			{
				// Forwards to the base value with no lock and no state of its own.
				return base.DomainId;
			}
		}



        /// <summary>
        /// Gets the entity id.
        /// </summary>
        /// <value>The entity id.</value>
		public new int EntityId
		{
			get
			{
				return base.EntityId;
			}
		}


        /// <summary>
        /// Gets the attribute id.
        /// </summary>
        /// <value>The attribute id.</value>
		public new int AttributeId
		{
			get
			{
				return base.AttributeId;
			}
		}


        /// <summary>
        /// Gets the master attribute's provider id.
        /// </summary>
        /// <value>The master attribute's provider id.</value>
		public new int AttributeProviderId
		{
			get
			{
				return base.AttributeProviderId;
			}
		}


        /// <summary>
        /// Gets the attribute value id.
        /// </summary>
        /// <value>The attribute value id.</value>
		public new int AttributeValueId
		{
			get
			{
				return base.AttributeValueId;
			}
		}
        #endregion
    }
}
