using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	/// <summary>
	/// This class represents the component SW-DATA-DEF-PROPS-CONTENT. <br/>
	///
	/// Component SW-DATA-DEF-PROPS-CONTENT
	///
	/// <div class="ClassDiagram">
	/// <img src="..\..\..\..\..\uml\Entities.AUTOSAR403.DataDictionary.SwDataDefPropsContent.png" alt="Class diagram"/>
	/// </div>
	///
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 104)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class, where coupling is not reduceable.")]
	public abstract partial class SwDataDefPropsContent: ARObject, ISwDataDefPropsContent, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

		#region Properties

		/// <summary>
		/// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see cref="ISwAddrMethod"/>-Object in <see cref="SwAddrMethodRef"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<ISwAddrMethod> SwAddrMethodRef
		{
			get
			{
				// The descriptor is built on the first read and cached in its field, so every
				// later read returns the same instance and any state it holds is shared by all
				// callers of this property.
				if( swAddrMethodRefDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the ORPropertyDescriptor's constructor.
					ORPropertyDescriptor<ISwAddrMethod>.Checks checks = new ORPropertyDescriptor<ISwAddrMethod>.Checks();
					// The lambdas take the owner as a parameter and cast it back to
					// SwDataDefPropsContent instead of capturing this. They therefore work on
					// whatever owner the descriptor hands them, and the cast throws
					// InvalidCastException if that owner is not a SwDataDefPropsContent.
					ORPropertyDescriptor<ISwAddrMethod> descriptor = new ORPropertyDescriptor<ISwAddrMethod>( "SwAddrMethodRef", this, owner => OpenAccessEnhancedGetswAddrMethodRef( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswAddrMethodRef( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					// The descriptor is assigned only after it is fully constructed, so the field
					// is either null or holds a complete descriptor.
					this.swAddrMethodRefDescriptor = descriptor;
				}
				// This never returns null, because the branch above fills the field when it is
				// empty.
				return swAddrMethodRefDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="IPrimitiveDescriptor"/> for the initialized <see cref="System.Nullable<uint>"/>-Object in <see cref="SwAlignment"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<System.Nullable<uint>> SwAlignment
		{
			get
			{
				// SwAlignment is a nullable uint, so null is a legal stored value distinct from 0.
				// The descriptor is still created here even when no alignment has been set.
				if( swAlignmentDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the PrimitiveDescriptor's constructor.
					PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new PrimitiveDescriptor<System.Nullable<uint>>.Checks();
					// Reads and writes go through the OpenAccessEnhanced accessors rather than a
					// plain field, so the ORM sees every access made through this descriptor.
					PrimitiveDescriptor<System.Nullable<uint>> descriptor = new PrimitiveDescriptor<System.Nullable<uint>>( "SwAlignment", this, owner => OpenAccessEnhancedGetswAlignment( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswAlignment( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					this.swAlignmentDescriptor = descriptor;
				}
				return swAlignmentDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see cref="ISwBaseType"/>-Object in <see cref="BaseTypeRef"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType> BaseTypeRef
		{
			get
			{
				// BaseTypeRef follows the same lazy pattern as SwAddrMethodRef. Only the
				// referenced type and property name differ, so changes to one should be mirrored
				// in the other.
				if( baseTypeRefDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the ORPropertyDescriptor's constructor.
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType>.Checks();
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType> descriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType>( "BaseTypeRef", this, owner => OpenAccessEnhancedGetbaseTypeRef( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetbaseTypeRef( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					this.baseTypeRefDescriptor = descriptor;
				}
				return baseTypeRefDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see cref="ISwBitRepresentation"/>-Object in <see cref="SwBitRepresentation"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<ISwBitRepresentation> SwBitRepresentation
		{
			get
			{
				// Creatable descriptors are built in a single assignment straight into the field,
				// unlike the reference and primitive descriptors, which go through a local first.
				if( swBitRepresentationDescriptor == null )
				{
					CreateablePropertyDescriptor<ISwBitRepresentation, SwBitRepresentation>.Checks checks = new CreateablePropertyDescriptor<ISwBitRepresentation, SwBitRepresentation>.Checks();
					// The factory owner => new SwBitRepresentation( owner ) binds the new child to
					// the owner the descriptor passes in. The concrete type given as the second
					// generic argument must match the type this factory builds.
					swBitRepresentationDescriptor = new CreateablePropertyDescriptor<ISwBitRepresentation, SwBitRepresentation>( "SwBitRepresentation", this, owner => OpenAccessEnhancedGetswBitRepresentation( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswBitRepresentation( (SwDataDefPropsContent)( owner ), value ), owner => new SwBitRepresentation( owner ), checks, true, false );
				}
				return swBitRepresentationDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="IPrimitiveDescriptor"/> for the initialized <see cref="SwCalibrationAccessEnum"/>-Object in <see cref="SwCalibrationAccess"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess
		{
			get
			{
				// Calibration access is an enum held in a primitive descriptor. Unlike SwAlignment
				// it is not nullable, so an unset value reads as the enum's default.
				if( swCalibrationAccessDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the PrimitiveDescriptor's constructor.
					PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks checks = new PrimitiveDescriptor<SwCalibrationAccessEnum>.Checks();
					// The name string must stay equal to the property name. It is the only textual
					// link between this descriptor and the property it serves.
					PrimitiveDescriptor<SwCalibrationAccessEnum> descriptor = new PrimitiveDescriptor<SwCalibrationAccessEnum>( "SwCalibrationAccess", this, owner => OpenAccessEnhancedGetswCalibrationAccess( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswCalibrationAccess( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					this.swCalibrationAccessDescriptor = descriptor;
				}
				return swCalibrationAccessDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see cref="INumericalValueVariationPoint"/>-Object in <see cref="SwValueBlockSize"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> SwValueBlockSize
		{
			get
			{
				// SwValueBlockSize is held as a numerical value variation point rather than a
				// plain number, so it is created and owned through the creatable factory like the
				// other child objects.
				if( swValueBlockSizeDescriptor == null )
				{
					CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks();
					// The factory here builds NumericalValueVariationPoint, which must be the
					// concrete type named in the generic arguments.
					swValueBlockSizeDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>( "SwValueBlockSize", this, owner => OpenAccessEnhancedGetswValueBlockSize( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswValueBlockSize( (SwDataDefPropsContent)( owner ), value ), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint( owner ), checks, true, false );
				}
				return swValueBlockSizeDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see cref="ISwCalprmAxisSet"/>-Object in <see cref="SwCalprmAxisSet"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<ISwCalprmAxisSet> SwCalprmAxisSet
		{
			get
			{
				// Each creatable child has its own field, so the axis set, text props, bit
				// representation and data dependency descriptors never share an instance.
				if( swCalprmAxisSetDescriptor == null )
				{
					CreateablePropertyDescriptor<ISwCalprmAxisSet, SwCalprmAxisSet>.Checks checks = new CreateablePropertyDescriptor<ISwCalprmAxisSet, SwCalprmAxisSet>.Checks();
					// The factory passes the owner into the SwCalprmAxisSet constructor so that
					// the created axis set belongs to this element.
					swCalprmAxisSetDescriptor = new CreateablePropertyDescriptor<ISwCalprmAxisSet, SwCalprmAxisSet>( "SwCalprmAxisSet", this, owner => OpenAccessEnhancedGetswCalprmAxisSet( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswCalprmAxisSet( (SwDataDefPropsContent)( owner ), value ), owner => new SwCalprmAxisSet( owner ), checks, true, false );
				}
				return swCalprmAxisSetDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see cref="ISwTextProps"/>-Object in <see cref="SwTextProps"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<ISwTextProps> SwTextProps
		{
			get
			{
				if( swTextPropsDescriptor == null )
				{
					CreateablePropertyDescriptor<ISwTextProps, SwTextProps>.Checks checks = new CreateablePropertyDescriptor<ISwTextProps, SwTextProps>.Checks();
					// SwTextProps is built the same way as the other creatable children. The
					// factory and the concrete type argument must agree.
					swTextPropsDescriptor = new CreateablePropertyDescriptor<ISwTextProps, SwTextProps>( "SwTextProps", this, owner => OpenAccessEnhancedGetswTextProps( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswTextProps( (SwDataDefPropsContent)( owner ), value ), owner => new SwTextProps( owner ), checks, true, false );
				}
				return swTextPropsDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateableListDescriptor"/> for the initialized <see cref="ISwVariableRefProxy"/>-Objects in <see cref="SwComparisonVariables"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		public ICreateableListDescriptor<ISwVariableRefProxy> SwComparisonVariables
		{
			// Unlike the other properties, this getter carries no UncheckedGetterAttribute.
			get
			{
				// The list descriptor is also created once and cached, so callers always work on
				// the same list wrapper.
				if( swComparisonVariablesDescriptor == null )
				{
					CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>.Checks checks = new CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>.Checks();
					// Only a getter lambda is passed, with no setter, so the collection itself is
					// never replaced through this descriptor. Elements are produced by the
					// SwVariableRefProxy factory. The trailing null, 0 and 255 are fixed arguments
					// of this call.
					swComparisonVariablesDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISwVariableRefProxy, SwVariableRefProxy>( "SwComparisonVariables", this, owner => OpenAccessEnhancedGetswComparisonVariables( (SwDataDefPropsContent)( owner ) ), owner => new SwVariableRefProxy( owner ), checks, true, null, 0, 255 );
				}
				// This never returns null, because the branch above fills the field when it is
				// empty.
				return swComparisonVariablesDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see cref="ICompuMethod"/>-Object in <see cref="CompuMethodRef"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRef
		{
			get
			{
				// CompuMethodRef uses the same reference descriptor pattern as DataConstrRef and
				// SwAddrMethodRef, with true and false as the last two arguments.
				if( compuMethodRefDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the ORPropertyDescriptor's constructor.
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>.Checks();
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> descriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod>( "CompuMethodRef", this, owner => OpenAccessEnhancedGetcompuMethodRef( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetcompuMethodRef( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					// The local is stored in the field only after construction completes.
					this.compuMethodRefDescriptor = descriptor;
				}
				return compuMethodRefDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see cref="IDataConstr"/>-Object in <see cref="DataConstrRef"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> DataConstrRef
		{
			get
			{
				// DataConstrRef is created lazily like the other references, so the field stays
				// null until the property is first read.
				if( dataConstrRefDescriptor == null )
				{
					// The following initialization routine is necessary to avoid a violation of the reviewed public API due to the change to the ORPropertyDescriptor's constructor.
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>.Checks checks = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>.Checks();
					// The getter and setter lambdas work on the owner argument, not this, and cast
					// it back to SwDataDefPropsContent.
					ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> descriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr>( "DataConstrRef", this, owner => OpenAccessEnhancedGetdataConstrRef( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetdataConstrRef( (SwDataDefPropsContent)( owner ), value ), checks, true, false );
					this.dataConstrRefDescriptor = descriptor;
				}
				return dataConstrRefDescriptor;
			}
		}

		/// <summary>
		/// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see cref="ISwDataDependency"/>-Object in <see cref="SwDataDependency"/>.<br/>
		///
		/// <p>This is the way to do OR/Mapping.</p>
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<ISwDataDependency> SwDataDependency
		{
			get
			{
				// SwDataDependency is created lazily, and its factory binds the new dependency to
				// the owner passed in.
				if( swDataDependencyDescriptor == null )
				{
					CreateablePropertyDescriptor<ISwDataDependency, SwDataDependency>.Checks checks = new CreateablePropertyDescriptor<ISwDataDependency, SwDataDependency>.Checks();
					// The concrete type SwDataDependency in the generic arguments must match the
					// type the factory constructs.
					swDataDependencyDescriptor = new CreateablePropertyDescriptor<ISwDataDependency, SwDataDependency>( "SwDataDependency", this, owner => OpenAccessEnhancedGetswDataDependency( (SwDataDefPropsContent)( owner ) ), ( owner, value ) => OpenAccessEnhancedSetswDataDependency( (SwDataDefPropsContent)( owner ), value ), owner => new SwDataDependency( owner ), checks, true, false );
				}
				return swDataDependencyDescriptor;
			}
		}

		#endregion

		
		#region Private members

		#region Descriptor Fields

		/// <summary>
		/// Each descriptor field is null until its property is first read. Code inside the class
		/// should go through the property rather than the field to avoid seeing null.
		/// </summary>
		private IORPropertyDescriptor<ISwAddrMethod> swAddrMethodRefDescriptor;

		private IPrimitiveDescriptor<System.Nullable<uint>> swAlignmentDescriptor;

		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes.ISwBaseType> baseTypeRefDescriptor;

		private ICreateablePropertyDescriptor<ISwBitRepresentation> swBitRepresentationDescriptor;

		private IPrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;

		private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> swValueBlockSizeDescriptor;

		private ICreateablePropertyDescriptor<ISwCalprmAxisSet> swCalprmAxisSetDescriptor;

		private ICreateablePropertyDescriptor<ISwTextProps> swTextPropsDescriptor;

		/// <summary>
		/// The list descriptor field follows the same rule: it is null until SwComparisonVariables
		/// is first read.
		/// </summary>
		private ICreateableListDescriptor<ISwVariableRefProxy> swComparisonVariablesDescriptor;

		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod> compuMethodRefDescriptor;

		private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.IDataConstr> dataConstrRefDescriptor;

		private ICreateablePropertyDescriptor<ISwDataDependency> swDataDependencyDescriptor;
		#endregion

		#endregion

	}
}
