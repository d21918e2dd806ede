/*
 * Holds an AUTOSAR application value specification made of three parts: a category string, a list
 * of axis containers and one value container. Each part is reached through a descriptor that is
 * built on first access and wraps the backing field. TrySetScalarFormula and TrySetSingleText
 * rebuild the value container to hold at most one number (category VALUE) or exactly one text
 * (category STRING). CalculatedValue, TextValue and ReadableString read that content back.
 * ReadFromXml and WriteToXml map the three fields to CATEGORY, SW-AXIS-CONTS and SW-VALUE-CONT
 * elements in that order. The OpenAccess members at the end register the same three fields with
 * the persistence runtime and route loads, stores and field transfers through its state manager by
 * field number.
 */
#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
    using modelm=torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage;
    using modele=torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    
    /// <summary>
    /// ApplicationValueSpecification ist eine spezielle Ausprägung der Metaklasse 'Value Specification' die dem Zweck der Verwendung als Initialwert eines 'Data Constr Rule' dient. 
    /// 
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 139)]
    public class ApplicationValueSpecification : ValueSpecification, IApplicationValueSpecification {
        
        /// <summary>
        /// The column is limited to 128 characters, and the Category descriptor enforces the same
        /// limit with a length check, so values that pass validation fit the column.
        /// </summary>
        [SQLTypeMappingAttribute(SqlDataType.NVarChar, 128)]
        private string category;
        
        /// <summary>
        /// Created on the first read of Category and reused afterwards; the validation checks live
        /// inside it.
        /// </summary>
        private IPrimitiveDescriptor<string> categoryDescriptor;
        
        /// <summary>
        /// Created on the first read of SwAxisConts; it reads the swAxisConts field through its
        /// getter lambda.
        /// </summary>
        private ICreateableListDescriptor<ISwAxisCont> swAxisContsDescriptor;
        
        /// <summary>
        /// Stays null until something creates the container through the SwValueCont descriptor or
        /// reads it from XML. WriteToXml tests this field directly, so a null field writes no
        /// SW-VALUE-CONT element.
        /// </summary>
        private SwValueCont swValueCont;
        
        private ICreateablePropertyDescriptor<ISwValueCont> swValueContDescriptor;
        
        /// <summary>
        /// The number of persistent fields managed by ValueSpecification, set once in the static
        /// constructor. Local indices 0 to 2 are added to it to form the global field numbers used
        /// by the state manager.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Matches the three fields that this class registers: category, swAxisConts and
        /// swValueCont.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Builds a comma-joined text from the physical values, or returns an empty string when
        /// either the value container or its SwValuesPhys is missing.
        /// </summary>
        public override string ReadableString() {
        	if (SwValueCont.Value != null && SwValueCont.Value.SwValuesPhys.Value != null) {
        		string readableString = string.Empty;
        		bool noFirst = true;
        		// The formula entries (Vf) are rendered from their mixed content, not from a
        		// calculated number.
        		foreach (INumericalValueVariationPoint value in SwValueCont.Value.SwValuesPhys.Value.Vf) {
        			if (! noFirst) {
        				readableString += ",";
        			}
        			noFirst = false;
        			readableString += value.MixedContent.ConcateToString();
        		}
        		// The flag is set back to true before each of the three groups, so every group
        		// starts its own comma list.
        		noFirst = true;
        		foreach (string value in SwValueCont.Value.SwValuesPhys.Value.Vt) {
        			if (! noFirst) {
        				readableString += ",";
        			}
        			noFirst = false;
        			readableString += value;
        		}
        		noFirst = true;
        		foreach (double value in SwValueCont.Value.SwValuesPhys.Value.V) {
        			if (! noFirst) {
        				readableString += ",";
        			}
        			noFirst = false;
        			// Appending a double to a string formats it with the current culture, so the
        			// decimal separator follows the thread's culture settings.
        			readableString += value;
        		}
        		return readableString;
        	}
        	return string.Empty;
        }
        
        /// <summary>
        /// Gives a new element its defaults: category VALUE and short label "Value". The copy and
        /// ORM constructors do not call this.
        /// </summary>
        private void Initialize(BaseElement owner) {
        	this.category = "VALUE";
        	base.ShortLabel.Set("Value");
        }
        
        /// <summary>
        /// <para>Attempts to set the scalar formula of this value.</para>
        /// </summary>
        /// <param name="value">Value to be set.</param>
        /// <returns><para>A check result that contains the error text if not empty.</para></returns>
        public ElementCheckResult TrySetScalarFormula(string value) {
        	// Holds the parsed number. It is used only when the input is not empty, because only
        	// in that case was parsing required to succeed.
        	double doubleValue;
        	// An empty or null input skips the format error and later leaves the value list empty.
        	// Parsing uses NumberStyles.Float with the current culture: under en-US, "1.5" and
        	// "1e3" parse to 1.5 and 1000, while "1,000" is rejected because thousands separators
        	// are not allowed.
        	if (!double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.CurrentInfo, out doubleValue) && !(string.IsNullOrEmpty(value))) {
        		// Both the message and the exception are passed as factories, so nothing is built
        		// unless the caller uses the result.
        		return new ElementCheckResult(() => modelm.UnsupportedFormulaMessage(value), () => new modele.UnsupportedFormulaException(value));
        	}
        	// The format check runs before the writeable check, so a malformed input reports the
        	// format error even on a read-only element.
        	if (!IsWriteable)
        	{
        		return CheckIsWriteable();
        	}
        	// Any axis containers are removed, because a scalar value has no axes.
        	SwAxisConts.TryClear();
        	this.Category.Set("VALUE");
        	if (this.SwValueCont.Value == null) {
        		this.SwValueCont.SetNew();
        	}
        	// Clearing the array size and replacing SwValuesPhys with a new object discards
        	// earlier numbers, texts and formulas, so the number added next is the only value.
        	this.SwValueCont.Value.SwArraysize.Clear();
        	this.SwValueCont.Value.SwValuesPhys.SetNew();
        	if (!(string.IsNullOrEmpty(value))) {
        		// The success or failure of the add is passed back as the method's result.
        		return this.SwValueCont.Value.SwValuesPhys.Value.V.TryAdd(doubleValue);
        	}
        	return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// <para>Attempts to set the single text of this value.</para>
        /// </summary>
        /// <param name="value">Value to be set.</param>
        /// <returns><para>A check result that contains the error text if not empty.</para></returns>
        public ElementCheckResult TrySetSingleText(string value) {
        	// Unlike the scalar setter, the text is not validated, so the writeable check is the
        	// first step.
        	if (!IsWriteable)
        	{
        		return CheckIsWriteable();
        	}
        	SwAxisConts.TryClear();
        	// STRING is the category that pairs with a single text; TrySetScalarFormula uses VALUE
        	// for numbers.
        	this.Category.Set("STRING");
        	if (this.SwValueCont.Value == null) {
        		this.SwValueCont.SetNew();
        	}
        	this.SwValueCont.Value.SwArraysize.Clear();
        	this.SwValueCont.Value.SwValuesPhys.SetNew();
        	// Clearing Vt after creating a new SwValuesPhys keeps the rule that exactly one text
        	// remains after the add.
        	this.SwValueCont.Value.SwValuesPhys.Value.Vt.Clear();
        	return this.SwValueCont.Value.SwValuesPhys.Value.Vt.TryAdd(value);
        }
        
        /// <summary>
        /// <para>Checks the calulated value of a constant value if feasible.</para>
        /// </summary>
        /// <returns><para>A check result that contains the error text if one occurred.</para></returns>
        public ElementCheckResult CheckCalculatedValue() {
        	// The pattern decides whether the content is treated as a numeric application value.
        	ConstantValuePattern pattern = ConstantValueHelper.GetPattern(this);
        	if (pattern != ConstantValuePattern.ApplicationValue) {
        		return ElementCheckResult.Empty;
        	}
        	return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// <para>Returns the calulated value of a constant value if feasible.</para>
        /// </summary>
        /// <returns>If the value represents a single number its value, otherwise <c>null</c>.</returns>
        public double? CalculatedValue() {
        	// Only the ApplicationValue pattern yields a number; every other pattern falls through
        	// to null.
        	ConstantValuePattern pattern = ConstantValueHelper.GetPattern(this);
        	if (pattern == ConstantValuePattern.ApplicationValue) {
        		// The branch reads SwValueCont.Value and SwValuesPhys.Value without null checks,
        		// so it is only reached once GetPattern has classified the content. A single
        		// formula entry wins. Otherwise the first plain number is used: with two Vf
        		// entries and V = {4, 7}, the result is 4.
        		if (this.SwValueCont.Value.SwValuesPhys.Value.Vf.Count == 1) {
        			return this.SwValueCont.Value.SwValuesPhys.Value.Vf.First().CalculatedValue();
        		}
        		else if (this.SwValueCont.Value.SwValuesPhys.Value.V.Count > 0) {
        			// With no formula entry and no plain number, control falls through to the null
        			// at the end.
        			return this.SwValueCont.Value.SwValuesPhys.Value.V.First();
        		}
        	}
        	return null;
        }
        
        /// <summary>
        /// <para>Returns the string value of a constant value if feasible.</para>
        /// </summary>
        /// <returns>If the value represents a single string its value, otherwise <c>null</c>.</returns>
        public string TextValue() {
        	// Only the AppicationSingleString pattern yields text. It then returns the first Vt
        	// entry, which TrySetSingleText keeps as the only one.
        	ConstantValuePattern pattern = ConstantValueHelper.GetPattern(this);
        	if (pattern == ConstantValuePattern.AppicationSingleString) {
        		return this.SwValueCont.Value.SwValuesPhys.Value.Vt.First();
        	}
        	else {
        	return null;
        	}
        }
        
		/// <summary>
		/// Starts as an empty list, so this field is not null after construction, including
		/// construction through the ORM constructor.
		/// </summary>
		private IList<SwAxisCont> swAxisConts = new List<SwAxisCont>();

        /// <summary>
        /// Constructor for <see cref="torneTec.ZalmeRa.Entities.EntityFoundation.PluginTool.Persistence.ElementProductionDataSynchronizing"/> and prototyping reasons
        /// </summary>
		[Obsolete("Only ORM purposes")]
        protected ApplicationValueSpecification() {
        }

		/// <summary>
        /// Default constructor for <see cref="ApplicationValueSpecification"/>. 
        /// </summary>
		/// <param name="owner"> the owning <see cref="BaseElement"/> 
        /// This may be <see langword="null"/> in case of <see cref="PluginTool.Persistence.ElementProductionDataSynchronizing"/> or the creation of a 
        /// <see cref="BaseElement"/> which may only be instantiated by the load system of the DomainModel.</param>
        public ApplicationValueSpecification(BaseElement owner) : base(owner) {
            // Runs after the base constructor, so the category and short-label defaults are
            // applied to a fully built base element.
            this.Initialize(owner);
        }
        
        /// <summary>
        /// Copy constructor for <see cref="ApplicationValueSpecification"/>. This is used in case of CopyAsNewElement.
        /// </summary>
        /// <param name="source"> the source object. </param>
        /// <param name="newOwner"> the new owner of the element copy. </param>
        /// <param name="copyProtocol">The protocol which will be created for this copy. If <c>null</c>, an empty 'ICopyProtocol' will be created.</param>
        protected ApplicationValueSpecification(ApplicationValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// Value of the entities's argument 'Category'. Corresponds to '<see cref="torneTec.ZalmeRa.DomainModel.CatalogConst.SoftwareSystemsCatalog.Entities.ApplicationValueSpecification.Category"/>'.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Category {
        	// The descriptor is created on first access and then cached, so the same checks and
        	// accessors serve every later call.
        	get {
        		if (this.categoryDescriptor == null) {
        			PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
        			// The pattern accepts the empty string, or a letter followed by letters,
        			// digits or single underscores between them, with an optional trailing
        			// underscore. For example, "VALUE" and "STRING" both match.
        			checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
        			// The limit of 128 matches the SQL mapping on the category field.
        			checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
        			// The getter and setter lambdas cast the owner and read or write the private
        			// field directly.
        			PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Category", this, (BaseElement owner) => ((ApplicationValueSpecification)owner).category, (BaseElement owner, string value) => { ((ApplicationValueSpecification)owner).category = value; }, checks, true, true);
        			this.categoryDescriptor = descriptor;
        		}
        		return this.categoryDescriptor;
        	}
        }
        
        /// <summary>
        /// <see cref="ICreateableListDescriptor{ISwAxisCont}"/> for "SwAxisConts". Corresponds to '<see cref="torneTec.ZalmeRa.DomainModel.CatalogConst.SoftwareSystemsCatalog.Entities.ApplicationValueSpecification.SwAxisConts"/>'.
        /// </summary>
        public ICreateableListDescriptor<ISwAxisCont> SwAxisConts {
        	// The descriptor is created on first access. New entries come from the factory lambda,
        	// which creates a SwAxisCont owned by the element that is passed in.
        	get {
        		if (this.swAxisContsDescriptor == null) {
        			CreateableListDescriptor<ISwAxisCont, SwAxisCont>.Checks checks = new CreateableListDescriptor<ISwAxisCont, SwAxisCont>.Checks();
        			CreateableListDescriptor<ISwAxisCont, SwAxisCont> descriptor = new CreateableListDescriptor<ISwAxisCont, SwAxisCont>("SwAxisConts", this, (BaseElement owner) => ((ApplicationValueSpecification)owner).swAxisConts, (BaseElement owner) => new SwAxisCont(owner), checks, true);
        			this.swAxisContsDescriptor = descriptor;
        		}
        		return this.swAxisContsDescriptor;
        	}
        }
        
        /// <summary>
        /// Value of the entities's argument 'SwValueCont'. Corresponds to '<see cref="torneTec.ZalmeRa.DomainModel.CatalogConst.SoftwareSystemsCatalog.Entities.ApplicationValueSpecification.SwValueCont"/>'.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<ISwValueCont> SwValueCont {
        	// The descriptor is created on first access. Value reads the swValueCont field, and
        	// SetNew creates a container through the factory and stores it through the setter
        	// lambda.
        	get {
        		if (this.swValueContDescriptor == null) {
        			CreateablePropertyDescriptor<ISwValueCont, SwValueCont>.Checks checks = new CreateablePropertyDescriptor<ISwValueCont, SwValueCont>.Checks();
        			CreateablePropertyDescriptor<ISwValueCont, SwValueCont> descriptor = new CreateablePropertyDescriptor<ISwValueCont, SwValueCont>("SwValueCont", this, (BaseElement owner) => ((ApplicationValueSpecification)owner).swValueCont, (BaseElement owner, SwValueCont value) => { ((ApplicationValueSpecification)owner).swValueCont = value; }, (BaseElement owner) => new SwValueCont(owner), checks, true, false);
        			this.swValueContDescriptor = descriptor;
        		}
        		return this.swValueContDescriptor;
        	}
        }
        
        /// <summary>
        /// Delegates to the copy constructor, so copying goes through the base class copy logic
        /// with the new owner and protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
        	return new ApplicationValueSpecification(this, newOwner, copyProtocol);
        }
        
        #region XmlSerialization

        /// <summary>
        /// Elements are read in a fixed order after the base part: CATEGORY, then SW-AXIS-CONTS,
        /// then SW-VALUE-CONT. Each part is reset when its element is missing, so no earlier state
        /// survives a re-read.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Setting the category to null first means that a missing or empty CATEGORY element
            // leaves the category empty instead of keeping the old one.
            this.Category.Set(null);
            if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
            {
                // An empty element with no attributes carries no content and is only skipped; any
                // other form is read as text.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.Category.Set(reader.ReadElementContentAsString());
                }
                else XmlReaderHelper.SkipOutToNext(reader);
            }
            // The list is emptied before reading, so the loaded axis containers replace the old
            // ones rather than being added to them.
            this.SwAxisConts.Clear();
            ARObject cpropertyObjectTemp;
            if (reader.IsStartElement("SW-AXIS-CONTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps into the wrapper element. The loop below then reads one SW-AXIS-CONT
                    // child per pass until the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Each child gets a new list entry before its XML is read into it.
                        cpropertyObjectTemp = (ARObject)this.SwAxisConts.AddNew();
                        cpropertyObjectTemp.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the end tag of the wrapper element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            if (reader.IsStartElement("SW-VALUE-CONT", reader.NamespaceURI))
            {
            	// An existing container is reused and read into; a new one is created only when
            	// none is present.
            	cpropertyObjectTemp = (ARObject)this.SwValueCont.Value;
                if (cpropertyObjectTemp == null)
                {
                    cpropertyObjectTemp = (ARObject)this.SwValueCont.SetNew();
                }
                cpropertyObjectTemp.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SwValueCont.Value != null)
            {
                // A missing SW-VALUE-CONT element removes any container left from before.
                this.SwValueCont.Clear();
            }
        }

        /// <summary>
        /// Writes the same three elements in the order ReadFromXml expects, each only when it has
        /// content.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty category is left out. When read back it becomes null, so empty and null
            // both round-trip as "no category".
            if (!string.IsNullOrEmpty(this.category))
            {
                writer.WriteElementString("CATEGORY", this.category);
            }
            // The wrapper is written only when there is at least one entry, so an empty list
            // produces no element.
            if (this.SwAxisConts.Count > 0)
            {
                writer.WriteStartElement("SW-AXIS-CONTS");
                foreach (SwAxisCont cpropertyObjectTemp in this.SwAxisConts)
                {
                    writer.WriteStartElement("SW-AXIS-CONT");
                    cpropertyObjectTemp.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The backing field is tested rather than the descriptor's Value, so writing never
            // creates a container.
            if (this.swValueCont != null)
            {
                writer.WriteStartElement("SW-VALUE-CONT");
                this.swValueCont.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion

        #region Attribute access
        
        /// <summary>
        /// Static get accessor for the category field, with the owner cast to this class.
        /// </summary>
        private static string GetCategory(BaseElement owner) {
        	return ((ApplicationValueSpecification)owner).category;
        }
        
        /// <summary>
        /// Static set accessor for the category field; it writes the field directly.
        /// </summary>
        private static void SetCategory(BaseElement owner, string value) {
        	((ApplicationValueSpecification)owner).category = value;
        }

        #endregion // Attribute access

        #region OpenAccess

        #region Properties

        /// <summary>
        /// OpenAccess interceptor property for Category.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcategory(ApplicationValueSpecification owner) {
            // The state manager is consulted only when the flags are positive and the field is not
            // loaded yet. The category has local index 0, so its global number is the inherited
            // field count plus 0.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber)) {
                        return stateManager.GetStringField(owner, fieldNumber, owner.category);
                    }
                }
            }
            // A loaded field, or an element with no state manager, returns the in-memory value.
            return owner.category;
        }
        
        /// <summary>
        /// OpenAccess interceptor property for Category.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategory(ApplicationValueSpecification owner, string value) {
            // With a state manager present, the change goes through it so that it is tracked, and
            // the field is not assigned here.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.category, value);
                    return;
                }
            }
            owner.category = value;
        }
        
        /// <summary>
        /// OpenAccess interceptor property for SwAxisConts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<SwAxisCont> OpenAccessEnhancedGetswAxisConts(ApplicationValueSpecification owner) {
            // Unlike the category getter, this getter does not test the flags; it checks only for
            // a state manager and whether local index 1 is loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber)) {
                    return (IList<SwAxisCont>)stateManager.GetObjectField(owner, fieldNumber, owner.swAxisConts);
                }
            }
            return owner.swAxisConts;
        }
        
        /// <summary>
        /// OpenAccess interceptor property for SwAxisConts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswAxisConts(ApplicationValueSpecification owner, IList<SwAxisCont> value) {
            // Passes both the old and the new list to the state manager whenever one is attached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swAxisConts, value);
                return;
            }
            owner.swAxisConts = value;
        }
        
        /// <summary>
        /// OpenAccess interceptor property for SwValueCont.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SwValueCont OpenAccessEnhancedGetswValueCont(ApplicationValueSpecification owner) {
            // Lazy load for local index 2. When no state manager is attached, the field is
            // returned unchanged.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber)) {
                    return (SwValueCont)stateManager.GetObjectField(owner, fieldNumber, owner.swValueCont);
                }
            }
            return owner.swValueCont;
        }
        
        /// <summary>
        /// OpenAccess interceptor property for SwValueCont.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswValueCont(ApplicationValueSpecification owner, SwValueCont value) {
            // With no state manager, the value is assigned straight to the field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.swValueCont, value);
                return;
            }
            owner.swValueCont = value;
        }
        
        /// <summary>
        /// Field replacement.
        /// Note: Should never be called directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The global number is turned back into a local index. For example, if
            // ValueSpecification manages 5 fields, number 6 maps to case 1, which is swAxisConts.
            // Numbers outside 0 to 2 belong to a base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    category = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    swAxisConts = (IList<SwAxisCont>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    swValueCont = (SwValueCont)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Field provision.
        /// Note: Should never be called directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Uses the same mapping as the replace method, passing the current field values to the
            // state manager. The order of the cases must match the registration order in the
            // static constructor.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, category);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAxisConts);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swValueCont);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// The factory given to RegisterType. It uses the parameterless ORM constructor, so
        /// Initialize defaults are not applied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ApplicationValueSpecification();
        }
        
        /// <summary>
        /// Runs once per type. The inherited field count must be computed before the three local
        /// fields are registered.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ApplicationValueSpecification() {
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The array positions 0 to 2 must match the local indices used by the getters, setters
            // and the switch statements; reordering them would mismatch the fields.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationValueSpecification).GetField("category", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Category");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationValueSpecification).GetField("swAxisConts", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "SwAxisConts");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationValueSpecification).GetField("swValueCont", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "SwValueCont");
            Type baseType = typeof(ValueSpecification);
            // Registers the type with its fields, its base type and the creation factory, so the
            // runtime can build instances and map field numbers.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ApplicationValueSpecification), null, fields, baseType, OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        /// Subclasses start numbering their own fields after this total, for example 5 inherited +
        /// 3 = 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Creates an empty instance and attaches the given state manager and flags, so that the
        /// persistence runtime can fill its fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
        	var instance = new ApplicationValueSpecification();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();	
            return instance;
        }
        
        /// <summary>
        /// Does the same as the other overload, without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
        	var instance = new ApplicationValueSpecification();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Adds nothing beyond the base clone; the cast checks that the clone has this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            ApplicationValueSpecification clone = (ApplicationValueSpecification)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion // Properties
        #endregion // OpenAccess
    }
}
