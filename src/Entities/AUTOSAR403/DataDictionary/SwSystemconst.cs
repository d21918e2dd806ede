#pragma warning disable 618

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// Defines a variable with constant value.
    /// We assume that only one of the SwSystemconst-SubElements is defined, namely the <see cref="ISwSystemconst.SwDataDefProps">SwDataDefProps</see>;
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 700, 101)]
    public class SwSystemconst : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, ISwSystemconst
    {
        #region ISwSystemconst Members

        /// <summary>
        /// "VALUE" is the only category this element accepts, and GetValidCategories returns this
        /// shared array.
        /// </summary>
        private static readonly string[] validCategories = new string[]
            {
                "VALUE"
            };

        /// <summary>
        /// SwDataDefProps
        /// </summary>
        /// <remarks>
        /// Optional atp.Status<br/>
        /// Original name: SW-DATA-DEF-PROPS<br/>
        /// Stereotypes: atpDerived, atpSplitable, atpVariation<br/>
        /// Type: ISwDataDefPropsConditional<br/>
        /// Upper multiplicity: 1<br/>
        /// Lower multiplicity: 0<br/>
        /// Possible tags: Limitation, Max, Min, NotAssignable, NotAvailable, Range
        /// </remarks>
        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                // The descriptor is created lazily on first access and cached. Its delegates route
                // reads and writes through the ORM accessors, so values still load and track
                // changes when the instance is persisted.
                if (this.swDataDefPropsDescriptor == null)
                {
                    // The createValue delegate passes this constant as the owner of the new
                    // SwDataDefProps. The Checks instance and the check flag enable validation,
                    // and the property is marked as not variation relevant.
                    this.swDataDefPropsDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>(
                        "SwDataDefProps",
                        this,
                        /* getValue */ owner => OpenAccessEnhancedGetswDataDefProps((SwSystemconst) owner),
                        /* setValue */ (owner, value) => OpenAccessEnhancedSetswDataDefProps((SwSystemconst) owner, value),
                        /* createValue */ owner => new SwDataDefProps((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement) (SwSystemconst) owner),
                        new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks(),
                        /* check */ true,
                        /* isVariationRelevant */ false);
                }

                return this.swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// This constructor is used only by the ORM factory methods below. It leaves name and owner
        /// unset.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SwSystemconst()
        {
        }

        /// <summary>
        /// This gives the new constant a generated default name based on "SwSystemconst" and unique
        /// within the owner.
        /// </summary>
        public SwSystemconst(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
            // Empty
        }

        private static string DefaultName
        {
            get
            {
                string defaultName = "SwSystemconst";

                return defaultName;
            }
        }

        public SwSystemconst(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
            // Empty
        }

        public override string[] GetValidCategories()
        {
            // This returns the shared static array itself, so callers must not modify it.
            return validCategories;
        }

        /// <summary>
        /// This is the copy constructor used by CreateElementForCopy. The base class copies the
        /// inherited state while following the copy protocol.
        /// </summary>
        protected SwSystemconst(SwSystemconst source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            // Empty
        }

        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new SwSystemconst(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // SW-DATA-DEF-PROPS is optional. When present, it is read into the existing child, or
            // into a new one if none exists, so the reader reuses the current object instead of
            // replacing it.
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                SwDataDefProps swDataDefProps =  (SwDataDefProps)this.SwDataDefProps.Value;
                if (swDataDefProps == null)
                {
                    swDataDefProps = (SwDataDefProps)this.SwDataDefProps.SetNew();
                }

                swDataDefProps.ReadFromXml(reader);

                // This advances the reader past the element once the child has consumed its
                // content, so the next sibling can be read.
                torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the element is absent from the XML, any existing props are cleared so the
                // object matches the file exactly after a reload.
                if (this.SwDataDefProps.Value != null)
                {
                    this.SwDataDefProps.Clear();
                }
            }
        }

        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The element is written only when props exist, which matches the optional
            // multiplicity of 0..1. The value is read through the ORM accessor so unloaded data is
            // fetched first.
            if (OpenAccessEnhancedGetswDataDefProps(this) != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                OpenAccessEnhancedGetswDataDefProps(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;

        private SwDataDefProps swDataDefProps;
        #endregion

        #region IHasSwDataDefProps Members

        /// <summary>
        /// Returns all multiplicity errors of columns with defined multiplicity, i.e. AdditionalNativeTypeQualifierMultiplicity, AnnotationMultiplicity, BaseTypeMultiplicity, CompuMethodMultiplicity, DataConstrMultiplicity, DisplayFormatMultiplicity, ImplementationDataTypeMultiplicity, InvalidValueMultiplicity, McFunctionMultiplicity, SwAddrMethodMultiplicity, SwAlignmentMultiplicity, SwBitRepresentationMultiplicity, SwCalibrationAccessMultiplicity, SwCalprmAxisSetMultiplicity, SwComparisonVariableMultiplicity, SwDataDependencyMultiplicity, SwHostVariableMultiplicity, SwImplPolicyMultiplicity, SwIntendedResolutionMultiplicity, SwInterpolationMethodMultiplicity, SwIsVirtualMultiplicity, SwPointerTargetPropsMultiplicity, SwPointerTargetProps_SwDataDefPropsMultiplicity, SwPointerTargetProps_FunctionPointerSignatureMultiplicity, SwRecordLayoutMultiplicity, SwRefreshTimingMultiplicity, SwTextPropsMultiplicity, SwValueBlockSizeMultiplicity, UnitMultiplicity, ValueAxisDataTypeMultiplicity.
        /// </summary>
		/// <returns>Returns a lazily evaluated collection of multiplicity errors of a data definition property context.</returns>
		public System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Core.RawMessage> CheckAllMultiplicities()
		{
			return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAllMultiplicities(this);
		}

		/// <summary>
		/// Fixes all multiplicity errors of columns with defined multiplicity, i.e. <see cref="DataDictionary.SwSystemconst.AdditionalNativeTypeQualifierMultiplicity">AdditionalNativeTypeQualifierMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.AnnotationMultiplicity">AnnotationMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.BaseTypeMultiplicity">BaseTypeMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.CompuMethodMultiplicity">CompuMethodMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.DataConstrMultiplicity">DataConstrMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.DisplayFormatMultiplicity">DisplayFormatMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.ImplementationDataTypeMultiplicity">ImplementationDataTypeMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.InvalidValueMultiplicity">InvalidValueMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.McFunctionMultiplicity">McFunctionMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwAddrMethodMultiplicity">SwAddrMethodMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwAlignmentMultiplicity">SwAlignmentMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwBitRepresentationMultiplicity">SwBitRepresentationMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwCalibrationAccessMultiplicity">SwCalibrationAccessMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwCalprmAxisSetMultiplicity">SwCalprmAxisSetMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwComparisonVariableMultiplicity">SwComparisonVariableMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwDataDependencyMultiplicity">SwDataDependencyMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwHostVariableMultiplicity">SwHostVariableMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwImplPolicyMultiplicity">SwImplPolicyMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwIntendedResolutionMultiplicity">SwIntendedResolutionMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwInterpolationMethodMultiplicity">SwInterpolationMethodMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwIsVirtualMultiplicity">SwIsVirtualMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwPointerTargetPropsMultiplicity">SwPointerTargetPropsMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwPointerTargetProps_SwDataDefPropsMultiplicity">SwPointerTargetProps_SwDataDefPropsMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwPointerTargetProps_FunctionPointerSignatureMultiplicity">SwPointerTargetProps_FunctionPointerSignatureMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwRecordLayoutMultiplicity">SwRecordLayoutMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwRefreshTimingMultiplicity">SwRefreshTimingMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwTextPropsMultiplicity">SwTextPropsMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.SwValueBlockSizeMultiplicity">SwValueBlockSizeMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.UnitMultiplicity">UnitMultiplicity</see>, <see cref="DataDictionary.SwSystemconst.ValueAxisDataTypeMultiplicity">ValueAxisDataTypeMultiplicity</see>.
        /// </summary>
        /// <returns>Returns the check result.</returns>
        public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult FixActiveMultiplicities()
        {
            // This repairs only the conditional returned by GetSwDataDefProps, which may be null
            // when no props exist.
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.FixMultiplicities(GetSwDataDefProps());
        }

        /// <summary>
        /// Gets the concrete sub element.
        /// </summary>
        /// <returns>Returns the <see cref="ISwDataDefPropsConditional"/> context if it exists or null.</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // The result is null when no props are set. Otherwise it is the conditional context
            // held by the props.
            if (this.SwDataDefProps.Value == null)
                return null;
            else
                return this.SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Creates a <see cref="ISwDataDefPropsConditional"/> context, returns the containing <see cref="ISwSystemconst"/> context.
        /// </summary>
        /// <returns>Returns the newly created <see cref="ISwDataDefPropsConditional"/> context.</returns>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (this.SwDataDefProps.Value == null)
            {
                // When no props exist, this creates the props and then one variant, and returns
                // that variant's context. Both objects are created in one call.
                return this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            }
            else
            {
                // When props already exist, this returns the existing default conditional or
                // creates one, so repeated calls do not create duplicates.
                return this.SwDataDefProps.Value.GetOrCreateDefault();
            }
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.AdditionalNativeTypeQualifier">AdditionalNativeTypeQualifier</see>
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                // Every sub-property here allows at most one occurrence and may be absent (0..1).
                // A new multiplicity object is returned on each access.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.AdditionalNativeTypeQualifier">AdditionalNativeTypeQualifier</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.Annotation">Annotation</see>
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.Annotation">Annotation</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckAnnotationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.BaseType">BaseType</see>
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.BaseType">BaseType</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckBaseTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.CompuMethod">CompuMethod</see>
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.CompuMethod">CompuMethod</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckCompuMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.DataConstr">DataConstr</see>
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.DataConstr">DataConstr</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckDataConstrMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.DisplayFormat">DisplayFormat</see>
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.DisplayFormat">DisplayFormat</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckDisplayFormatMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.ImplementationDataType">ImplementationDataType</see>
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.ImplementationDataType">ImplementationDataType</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckImplementationDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.InvalidValue">InvalidValue</see>
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.InvalidValue">InvalidValue</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckInvalidValueMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.McFunction">McFunction</see>
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.McFunction">McFunction</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckMcFunctionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwAddrMethod">SwAddrMethod</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwAddrMethod">SwAddrMethod</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwAddrMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwAlignment">SwAlignment</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwAlignment">SwAlignment</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwAlignmentMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwBitRepresentation">SwBitRepresentation</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwBitRepresentation">SwBitRepresentation</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwBitRepresentationMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwCalibrationAccess">SwCalibrationAccess</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwCalibrationAccess">SwCalibrationAccess</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwCalibrationAccessMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwCalprmAxisSet">SwCalprmAxisSet</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwCalprmAxisSet">SwCalprmAxisSet</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwCalprmAxisSetMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwComparisonVariable">SwComparisonVariable</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwComparisonVariable">SwComparisonVariable</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwComparisonVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwDataDependency">SwDataDependency</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwDataDependency">SwDataDependency</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwDataDependencyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwHostVariable">SwHostVariable</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwHostVariable">SwHostVariable</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwHostVariableMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwImplPolicy">SwImplPolicy</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwImplPolicy">SwImplPolicy</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwImplPolicyMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwIntendedResolution">SwIntendedResolution</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwIntendedResolution">SwIntendedResolution</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwIntendedResolutionMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwInterpolationMethod">SwInterpolationMethod</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwInterpolationMethod">SwInterpolationMethod</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwInterpolationMethodMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwIsVirtual">SwIsVirtual</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwIsVirtual">SwIsVirtual</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwIsVirtualMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwPointerTargetProps">SwPointerTargetProps</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwPointerTargetProps">SwPointerTargetProps</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwPointerTargetPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwPointerTargetProps.SwDataDefProps">SwPointerTargetProps_SwDataDefProps</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwPointerTargetProps.SwDataDefProps">SwPointerTargetProps_SwDataDefProps</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwPointerTargetProps.FunctionPointerSignature">SwPointerTargetProps_FunctionPointerSignature</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwPointerTargetProps.FunctionPointerSignature">SwPointerTargetProps_FunctionPointerSignature</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwRecordLayout">SwRecordLayout</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwRecordLayout">SwRecordLayout</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwRecordLayoutMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwRefreshTiming">SwRefreshTiming</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwRefreshTiming">SwRefreshTiming</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwRefreshTimingMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwTextProps">SwTextProps</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwTextProps">SwTextProps</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwTextPropsMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.SwValueBlockSize">SwValueBlockSize</see>
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.SwValueBlockSize">SwValueBlockSize</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckSwValueBlockSizeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.Unit">Unit</see>
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.Unit">Unit</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckUnitMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets the multiplicity of <see cref="DataDictionary.ValueAxisDataType">ValueAxisDataType</see>
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }

        /// <summary>
        /// Checks the multiplicity of <see cref="DataDictionary.ValueAxisDataType">ValueAxisDataType</see>
        /// </summary>
        /// <param name="message">Returns a multiplicity error message if the check fails or null otherwise.</param>
        public bool CheckValueAxisDataTypeMultiplicity(out torneTec.ZalmeRa.Core.RawMessage message)
        {
            return torneTec.ZalmeRa.Entities.SoftwareSystemHelper.SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        #endregion

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps OpenAccessEnhancedGetswDataDefProps(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwSystemconst owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // This class's only managed field sits right after all fields inherited from
                // ARElement. For example, if ARElement manages 12 fields, swDataDefProps is field
                // number 12. The same offset must be used in the setter, ReplaceField and
                // ProvideField.
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only a field not yet loaded is fetched through the state manager. A loaded
                // field, or an instance with no state manager (transient, not yet persisted), is
                // read straight from the backing field.
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps) stateManager.GetObjectField(owner, fieldNumber, owner.swDataDefProps);
                }
            }
            return owner.swDataDefProps;
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDefProps(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwSystemconst owner, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefProps value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // When the instance is managed, the write must go through the state manager so the
            // change is tracked and persisted. Assigning the field directly would bypass change
            // tracking.
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDefProps, value);
            }
            else
            {
                owner.swDataDefProps = value;
            }
        }

        #region Telerik.OpenAccess stuff

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are global across the inheritance chain. Subtracting the inherited
            // count maps this class's single field to 0, and every other number is handed to
            // ARElement.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.swDataDefProps = (SwDataDefProps)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This mirrors ReplaceField. The same numbering offset must hold so the mapper reads
            // the value it asked for.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDefProps);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwSystemconst();
        }


        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This is the total of ARElement's managed fields plus this class's one slot. A
            // subclass would use it as its own inherited field count, so it has to stay in step
            // with OpenAccessEnhancedSlotCount.
            return 0 + OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // A fresh instance is bound to the state manager before its flags are reset. The
            // mapper then fills its fields through ReplaceField.
            SwSystemconst pc = new SwSystemconst();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwSystemconst pc = new SwSystemconst();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields beyond the inherited ones need adjusting after the shallow clone, so the
            // base clone is returned unchanged.
            SwSystemconst clone = (SwSystemconst)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

        /// <summary>
        /// For OR-Mapper internal use only!!!!
        /// </summary>
        static SwSystemconst()
        {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // Registers the private field swDataDefProps by reflection, so renaming that field
            // makes GetField return null and breaks the ORM registration. The slot name
            // "SwDataDefProps" is the persistent name the mapper uses for it.
            fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwSystemconst).GetField("swDataDefProps", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwDataDefProps");

            // The type is registered with ARElement as its persistent base and
            // OpenAccessEnhancedCreateInstance as its factory, so the mapper can build instances
            // through the protected parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwSystemconst), null, fieldInfo, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement), OpenAccessEnhancedCreateInstance);
        }

        public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElement(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement owner)
        {
            // This is the factory override used to create a named instance under an owner. The
            // owner is cast to BaseElement, so it must be a BaseElement.
            return new SwSystemconst(name, (torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)owner);
        }

        #endregion
    }
}
