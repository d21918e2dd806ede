namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::Telerik.OpenAccess;
	using global::Telerik.OpenAccess.Metadata;
	using global::Telerik.OpenAccess.Metadata.Fluent;
	using global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

#if REPEATED_IN_OTHER_PIECE // SwDataDefPropsContent.DescriptorsSwAddrMethodToSwDataDependency.cs holds the attributes
	[Persistent]
	[ContextID(101, 700, 104)]
#endif
	public abstract partial class SwDataDefPropsContent : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISwDataDefPropsContent
	{
		/// <summary>
		/// Gets the descriptor of the property SwRefreshTiming.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> SwRefreshTiming
		{
			get
			{
				// The descriptor is created on first access and cached in the field; the
				// check-then-assign has no lock, so concurrent first reads may each build one and
				// the last write wins.
				if (swRefreshTimingDescriptor == null)
				{
					// The Checks instance is built once per descriptor and handed to it; each
					// descriptor gets its own, not shared with the other properties.
					var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime>.Checks();
					// The value getter and setter go through the OpenAccessEnhanced accessors
					// rather than a backing field, so reads and writes pass through the ORM's
					// tracking; the factory lambda builds a MultidimensionalTime bound to the
					// owner, which is what makes this property creatable on demand.
					swRefreshTimingDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime>(
						"SwRefreshTiming", this, (owner) => OpenAccessEnhancedGetswRefreshTiming((SwDataDefPropsContent)owner), (owner, value) => OpenAccessEnhancedSetswRefreshTiming((SwDataDefPropsContent)owner, value), (owner) => new global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime(owner), checks, true, false);
				}
				return swRefreshTimingDescriptor;
			}
		}
		/// <summary>
		/// Null until SwRefreshTiming is first read; not reset afterwards, so the same descriptor
		/// is returned for the life of this object.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultidimensionalTime> swRefreshTimingDescriptor;

		/// <summary>
		/// Gets the descriptor of the property UnitRef.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef
		{
			get
			{
				// Same lazy pattern as SwRefreshTiming, but an ORPropertyDescriptor takes no
				// factory, so a unit can only be assigned, never created through this descriptor.
				if (unitRefDescriptor == null)
				{
					var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>.Checks();
					unitRefDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>(
						"UnitRef", this, (owner) => OpenAccessEnhancedGetunitRef((SwDataDefPropsContent)owner), (owner, value) => OpenAccessEnhancedSetunitRef((SwDataDefPropsContent)owner, value), checks, true, false);
				}
				return unitRefDescriptor;
			}
		}
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> unitRefDescriptor;

		/// <summary>
		/// Gets the descriptor of the property ValueAxisDataTypeRef.
		/// </summary>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> ValueAxisDataTypeRef
		{
			get
			{
				// Lazily built like UnitRef; the descriptor only reads and writes the reference
				// through the enhanced accessors and cannot create the referenced data type.
				if (valueAxisDataTypeRefDescriptor == null)
				{
					var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType>.Checks();
					valueAxisDataTypeRefDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType>(
						"ValueAxisDataTypeRef", this, (owner) => OpenAccessEnhancedGetvalueAxisDataTypeRef((SwDataDefPropsContent)owner), (owner, value) => OpenAccessEnhancedSetvalueAxisDataTypeRef((SwDataDefPropsContent)owner, value), checks, true, false);
				}
				return valueAxisDataTypeRefDescriptor;
			}
		}
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> valueAxisDataTypeRefDescriptor;
	}
}
