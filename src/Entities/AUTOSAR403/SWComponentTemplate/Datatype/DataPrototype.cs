/*
 * Abstract persistent base for AUTOSAR data prototypes that may own one SwDataDefProps child,
 * exposed through a lazily built property descriptor. The descriptor's getter and setter lambdas
 * read and write the private field, so code using the descriptor and the XML methods below work on
 * the same object. ReadFromXml and WriteToXml extend the base Identifiable serialization with one
 * optional SW-DATA-DEF-PROPS element after the base content. Subclasses state, through the
 * abstract multiplicity properties, how many of each SwDataDefProps member they allow.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	[ContextID(101, 700, 124)]
	[Persistent]
	public abstract partial class DataPrototype : Identifiable, IDataPrototype, IHasSwDataDefProps,
		GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef,
		GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef,
		GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
		AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
		Documentation.TextModel.XrefSubtypes.IReferrableRef,
		SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef,
		SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef,
		SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
		SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
		CommonStructure.Constants.ReferenceValueSpecificationSubtypes.IReferenceValueRef,
		CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
		CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef,
		CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.ITargetDataProtoypeRef,
		ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
	{		
		/// <summary>
		/// Backing store for the optional child. Null means the prototype has no SW-DATA-DEF-PROPS,
		/// and WriteToXml relies on that to leave the element out.
		/// </summary>
		private SwDataDefProps @swDataDefProps;
		/// <summary>
		/// Cached descriptor, created on the first access of SwDataDefProps and reused after that.
		/// </summary>
		private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;

		/// <summary>
		/// Each subclass gives its allowed multiplicity for one SwDataDefProps member. The check
		/// methods in the partner part pass the whole prototype, not just its props, to
		/// SwDataDefPropsHelper.
		/// </summary>
		public abstract SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity AnnotationMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity BaseTypeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity CompuMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity DataConstrMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity DisplayFormatMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity InvalidValueMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity McFunctionMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwAddrMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwAlignmentMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwDataDependencyMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwHostVariableMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwImplPolicyMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwIsVirtualMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwTextPropsMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity UnitMultiplicity { get; }
		public abstract SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity { get; }

		[Obsolete("Only ORM purposes")]
		protected DataPrototype()
		{
		}

		/// <summary>
		/// Builds a name from ElementNameHelper using the owner and the DefaultName prefix, then
		/// chains to the named constructor.
		/// </summary>
		public DataPrototype(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		private static string DefaultName => "DataPrototype";

		public DataPrototype(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copies into a new owner. It adds nothing to the base copy, so swDataDefProps is not
		/// assigned here.
		/// </summary>
		protected DataPrototype(DataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// The descriptor is bound to this instance. Its lambdas cast the owner back to
		/// DataPrototype to reach the private field, and its factory lambda builds a new
		/// SwDataDefProps owned by that prototype.
		/// </summary>
		[UncheckedGetter] public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps => swDataDefPropsDescriptor ?? (swDataDefPropsDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(
			"SwDataDefProps",
			this,
			owner => ((DataPrototype)owner).swDataDefProps,
			(owner, value) => ((DataPrototype)owner).swDataDefProps = value,
			owner => new SwDataDefProps(owner),
			new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks(),
			true,
			false));

		/// <summary>
		/// Base content is read first, so the check below sees the SW-DATA-DEF-PROPS element only
		/// if the base read left the reader on it.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
			{
				// An existing child is reused rather than replaced. Only a prototype without one
				// gets a fresh instance from the descriptor, cast to the concrete type so its
				// ReadFromXml can be called.
				var swDataDefProps = this.swDataDefProps;
				if (swDataDefProps == null) swDataDefProps = (SwDataDefProps)this.SwDataDefProps.SetNew();
				swDataDefProps.ReadFromXml(reader);
				// Called after the child read, so the reader leaves this element before control
				// returns to overriding readers.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.swDataDefProps != null)
			{
			    // When the input has no element, props left from earlier state are cleared so the
			    // object matches what was read.
			    this.SwDataDefProps.Clear();
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A null child writes no element, and ReadFromXml maps a missing element back to
			// cleared props, so absence survives a round trip.
			if (this.swDataDefProps != null)
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				this.swDataDefProps.WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
	}
}
