/*
 * ApplicationArrayElement is a persistent array-element data prototype that adds two stored fields
 * to its base class: an array-size-semantics enum and a max-number-of-elements variation point.
 * Callers reach both through lazily built descriptors, whose getter and setter delegates route
 * into static OpenAccessEnhanced accessors; these use the object's state manager when one is
 * attached and otherwise touch the raw fields. ReadFromXml and WriteToXml let the base class
 * handle its part first, then map the two fields to ARRAY-SIZE-SEMANTICS and
 * MAX-NUMBER-OF-ELEMENTS. The compu method, data constraint and constant-structure checks look
 * first at this element's own SwDataDefProps and then at the referenced type. A static constructor
 * registers both fields with the OpenAccess registry, numbering them after the base class's
 * managed fields.
 */
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.Properties;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	#region {User code area}
	#endregion

    /// <summary>
    /// The Persistent attribute and the static constructor below together make this type known to
    /// the OpenAccess runtime as a subclass of ApplicationCompositeElementDataPrototype.
    /// </summary>
    [ContextID(101, 700, 127)]
    [Persistent]
	public class ApplicationArrayElement : ApplicationCompositeElementDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationArrayElement
	{
		#region {Fields}
		#region {Static}

		/// <summary>
		/// Category names accepted for this element. GetValidCategories returns this same array
		/// instance on every call rather than a copy.
		/// </summary>
		private static readonly string[] ValidCategories = new string[] { "VALUE", "VAL_BLK", "STRUCTURE", "ARRAY", "STRING", "BOOLEAN", "COM_AXIS", "RES_AXIS", "CURVE", "MAP" };

		/// <summary>
		/// Number of managed fields declared by the base class chain. It is added to the local
		/// indices 0 and 1 to get absolute field numbers. For example, if the base reports 10,
		/// arraySizeSemantics is field 10 and maxNumberOfElements is field 11.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 2 in the static constructor, matching the two persistent fields this class
		/// declares.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion
		#region {Dynamic}

		/// <summary>
		/// Backing field at relative index 0. It is read and written through the static
		/// OpenAccessEnhanced accessors, and ReadFromXml resets it to UNSPECIFIED before parsing.
		/// </summary>
		private ArraySizeSemanticsEnum arraySizeSemantics;
		/// <summary>
		/// Cache for the ArraySizeSemantics descriptor, created on first access and then reused.
		/// </summary>
		private IPrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;
		/// <summary>
		/// Backing field at relative index 1. A null value means the element is absent, and
		/// WriteToXml then omits MAX-NUMBER-OF-ELEMENTS.
		/// </summary>
		private PositiveIntegerValueVariationPoint maxNumberOfElements;
		/// <summary>
		/// Cache for the MaxNumberOfElements descriptor, created on first access.
		/// </summary>
		private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> maxNumberOfElementsDescriptor;

        /// <summary>
        /// Marked transient, so the proxy is not persisted. A freshly loaded object builds it again
        /// on first access.
        /// </summary>
        [TransientField]
        private SoftwareSystemHelper.IUintFormula maxNumberOfElementsProxy;

		#endregion
		#region {Overrided}
		
		
		/// <summary>
		/// Overrides the base to supply the category list declared above.
		/// </summary>
		public override string[] GetValidCategories()
		{
			return ValidCategories;
		}
		#endregion
		#region {User code area}
		#endregion
		#endregion		

        #region {Binding members}

        /// <summary>
        /// Wraps the MaxNumberOfElements value into a formula
        /// </summary>
        /// <value>IUintFormula</value>
        public IUintFormula MaxNumberOfElementsProxy
        {
            // The formula is built once from the MaxNumberOfElements descriptor and cached in the
            // transient field, so repeated reads return the same object.
            get
            {
                if (maxNumberOfElementsProxy == null)
                {
                    maxNumberOfElementsProxy = new UintFormula(this.MaxNumberOfElements);
                }
                return maxNumberOfElementsProxy;
            }
        }

        #endregion

        #region {User code area}

        /// <summary>Gets a reference to the computation method that is referenced by this data type.</summary>
        /// <returns>
        /// A reference to the CompuMethod that is referenced by this datatype. This can be null if the CompuMethod
        /// reference is not set directly by an SW-DATA-DEF-PROPS element of this datatype.
        /// </returns>
        public AsamHdo.ComputationMethod.ICompuMethod GetCompuMethodRef()
        {
            // Lookup order is this element's own SwDataDefProps first, then the SwDataDefProps of
            // the referenced type. GetCompuInhertiance follows the same order.
            ISwDataDefPropsConditional prop = this.GetSwDataDefProps();

            if (prop != null && prop.CompuMethodRef.Value != null)
            {
                return prop.CompuMethodRef.Value;
            }

            // Fallback to the referenced type, used only when this element sets no compu method of
            // its own.
            if (this.TypeTref.Value != null)
            {
                ISwDataDefPropsConditional dsc = ((IHasSwDataDefProps)this.TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps();
                if (dsc != null)
                {
                    // This can still be null when the type's props exist but carry no compu method
                    // reference.
                    return dsc.CompuMethodRef.Value;
                }
            }

            return null;
        }

        /// <summary>Gets the inheritance information of the compu method reference.</summary>
        public PropertyInheritanceInfo GetCompuInhertiance()
        {
            // Mirrors GetCompuMethodRef. An own reference gives AdaptedFromElement, a reference
            // found only on the referenced type gives Overriden, and no reference at all gives
            // None.
            ISwDataDefPropsConditional prop = this.GetSwDataDefProps();

            if (prop != null && prop.CompuMethodRef.Value != null)
            {
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.AdaptedFromElement, Resources.CompuFromCompuMethodInheritance);
            }
            // The type's props are fetched again for each part of this condition. All three parts
            // must hold before the type's reference counts.
            if (this.TypeTref.Value != null && ((IHasSwDataDefProps)this.TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps() != null
                && ((IHasSwDataDefProps)this.TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps().CompuMethodRef.Value != null)
            {
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.Overriden, Resources.CompuAdtRedefine);
            }
            return PropertyInheritanceInfo.None;
        }

        /// <summary>Gets a reference to the DataConstr that is referenced by this datatype.</summary>
        /// <returns>
        /// A reference to the DataConstr that is referenced by this datatype. If the DataConstr reference is not set directly
        /// by an SW-DATA-DEF-PROPS element of this datatype, the reference can also result
        /// from inheritance. This is only possible for primitive ApplicationDataTypes.
        /// Otherwise null is returned.
        /// </returns>
        public AsamHdo.Constraints.IDataConstr DataConstr
        {
            get
            {
                // An own DataConstr reference takes precedence over anything the type provides.
                ISwDataDefPropsConditional prop = this.GetSwDataDefProps();

                if (prop != null && prop.DataConstrRef.Value != null)
                {
                    return prop.DataConstrRef.Value;
                }

                // Only a primitive application type supplies an inherited constraint. For any
                // other type, or when no type is set, the result is null.
                if (this.TypeTref.Value is IApplicationPrimitiveDataType)
                {
                    return ((IApplicationPrimitiveDataType)this.TypeTref.Value).DataConstr;
                }

                return null;
            }
        }

        /// <summary>
        /// Checks the structure of the constant with respect to the top-level data constant structure until the leaves of the structure.
        /// Loss of accuracy of the constant value is allowed.
        /// </summary>
        /// <param name="arr">The constant given to check.</param>
        /// <param name="rangeTest">The combined result of the range tests of the elements.</param>
        internal ElementCheckResult CheckConstantValueStructure(IArrayValueSpecification arr, out ElementCheckResult rangeTest)
        {
            // The out parameter is assigned before any return, so the early exits also hand back
            // an Empty range result.
            rangeTest = ElementCheckResult.Empty;
            // With no maximum count or no element type there is nothing to check against, and the
            // method returns the same Empty result as a complete pass.
            if (MaxNumberOfElements.Value == null || TypeTref.Value == null)
            {
                return ElementCheckResult.Empty;
            }
            // CalculatedValue can yield null, for example for an unresolved variation. In that
            // case the size comparison is skipped and only the elements are checked.
            uint? calc = MaxNumberOfElements.Value.CalculatedValue();

            // The element count must match exactly, not just stay below the maximum. A constant
            // with 3 elements against a calculated value of 4 fails here.
            if (calc.HasValue && (long)calc.Value != (long)(arr.Elements).Count)
            {
                // The failure result carries the message and a delegate, so the
                // ConstantValueException is only built if a caller asks for it.
                return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, delegate
                {
                    return new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage());
                });
            }

            // Each element is checked against the element type, which may recurse into nested
            // structures. Range results are combined with & as the loop goes.
            foreach (IValueSpecification specification in arr.Elements)
            {
                ElementCheckResult range;
                ElementCheckResult elementCheckResult = ((IAutosarDataType)TypeTref.Value).CheckConstantValueStructure(specification, out range);
                rangeTest = rangeTest & range;
                // The first structural failure ends the loop. rangeTest then holds the combined
                // ranges only of the elements checked up to that point.
                if (!elementCheckResult)
                {
                    return elementCheckResult;
                }
            }

            return ElementCheckResult.Empty;
        }        
        #endregion        

		#region {Constructors}
		#region {Origin}

		#region {Empty Constructor}

		/// <summary>
		/// Constructor for creation of ORM objects. Do not use.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected ApplicationArrayElement()
		{
		}
		#endregion

		#region {Constructors with name and owner}
		/// <summary>
		/// Creates a new ApplicationArrayElement object with CreateNewDefaultName as name.
		/// </summary>
		/// <param name="owner">Owner of the new ApplicationArrayElement. </param>
		public ApplicationArrayElement(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Helper property for getting the default name of this element type.
		/// </summary>
		private static string DefaultName
		{
			// Prefix that the owner-only constructor passes to
			// ElementNameHelper.CreateNewDefaultName when generating a name.
			get
			{
				const string elementPrefix = "ApplicationArrayElement";
				return elementPrefix;
			}
		}

		/// <summary>
		/// Creates a new ApplicationArrayElement object.
		/// </summary>
		/// <param name="name">The new value.</param>
		/// <param name="owner">Owner of the new ApplicationArrayElement. </param>
        public ApplicationArrayElement(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		#endregion
		#endregion
		#region {Copy Constructor}
		/// <summary>
        /// Internal copy constructor for <code>ApplicationArrayElement</code>.
		/// </summary>
		/// <param name="source">Copy source.</param>
		/// <param name="newOwner">Parent in the target hierarchy should the copy be inserted in.</param>
		/// <param name="copyProtocol">Copy protocol.</param>
		protected ApplicationArrayElement(ApplicationArrayElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region {Copy from origin primitive fields}
		#endregion
		#endregion

		#region {Own properties}
		#region {Primitive properties}

		#region {ArraySizeSemantics}

		/// <summary>
		/// PrimitiveProperty <code>ArraySizeSemantics</code>.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
		{
			// Built once and cached. The delegates cast the owner back to this type and call the
			// static accessors, so every Get and Set goes through the state-manager-aware path.
			get
			{
				if (arraySizeSemanticsDescriptor == null)
				{
					PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks checks = new PrimitiveDescriptor<ArraySizeSemanticsEnum>.Checks();
					PrimitiveDescriptor<ArraySizeSemanticsEnum> descriptor = new PrimitiveDescriptor<ArraySizeSemanticsEnum>("ArraySizeSemantics", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetarraySizeSemantics((ApplicationArrayElement)owner); }, delegate(BaseElement owner, ArraySizeSemanticsEnum value) { OpenAccessEnhancedSetarraySizeSemantics((ApplicationArrayElement)owner, value); }, checks, true, false);
					arraySizeSemanticsDescriptor = descriptor;
				}
				return arraySizeSemanticsDescriptor;
			}
		}
		#endregion

		#endregion

		#region {Non primitive properties}

		#region {MaxNumberOfElements}

		/// <summary>
		/// NonPrimitiveProperty <code>MaxNumberOfElements</code>.
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements
		{
			// Built the same way as ArraySizeSemantics, plus a factory delegate that creates a new
			// PositiveIntegerValueVariationPoint owned by this element. SetNew in ReadFromXml
			// relies on that factory.
			get
			{
				if (maxNumberOfElementsDescriptor == null)
				{
					CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks();
					CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> descriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>("MaxNumberOfElements", this, delegate(BaseElement owner) { return OpenAccessEnhancedGetmaxNumberOfElements((ApplicationArrayElement)owner); }, delegate(BaseElement owner, PositiveIntegerValueVariationPoint value) { OpenAccessEnhancedSetmaxNumberOfElements((ApplicationArrayElement)owner, value); }, delegate(BaseElement owner) { return new PositiveIntegerValueVariationPoint(((ApplicationArrayElement)owner)); }, checks, true, true);
					maxNumberOfElementsDescriptor = descriptor;
				}
				return maxNumberOfElementsDescriptor;
			}
		}
		#endregion

		#endregion
		#endregion

		#region {IAmbiguouslyFactoryCreateable - passive}

		/// <summary>
		/// Internal create method for copying the element.
		/// </summary>
		/// <param name="newOwner">Parent in the target hierarchy should the copy be inserted in.</param>
		/// <param name="copyProtocol">Copy protocol.</param>
		/// <returns>Copy as BaseElement.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the protected copy constructor, which forwards the source, new owner
			// and copy protocol to the base constructor.
			return new ApplicationArrayElement(this, newOwner, copyProtocol);
		}
		#endregion

		#region {Deserialization}

		/// <summary>
		/// Reads an C# object (ApplicationArrayElement) from XML.
		/// </summary>
		/// <param name="reader">Reader to read from.</param>
		/// <param name="header">Identifiable header for element creation.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its own child elements first, which leaves the reader positioned at
			// this class's elements that follow them.
			base.ReadFromXml(reader, header);

			// Resetting primitive members
			ArraySizeSemantics.Set(ArraySizeSemanticsEnum.UNSPECIFIED);

			// ARRAY-SIZE-SEMANTICS is optional. The check uses the reader's current namespace.
			if (reader.IsStartElement("ARRAY-SIZE-SEMANTICS", reader.NamespaceURI))
			{
				// Content is read only when the element has text or attributes. An empty element
				// with no attributes is skipped instead.
				if ((reader.IsEmptyElement == false) || reader.HasAttributes)
				{
					// Any text other than the two known values leaves the field at UNSPECIFIED.
					switch (reader.ReadElementContentAsString())
					{
						case "FIXED-SIZE":
							// The static setter is called directly here, while the reset above and
							// the default branch use the descriptor.
							OpenAccessEnhancedSetarraySizeSemantics(this, ArraySizeSemanticsEnum.FIXED_SIZE);
							break;
						case "VARIABLE-SIZE":
							OpenAccessEnhancedSetarraySizeSemantics(this, ArraySizeSemanticsEnum.VARIABLE_SIZE);
							break;
						default:
							ArraySizeSemantics.Set(ArraySizeSemanticsEnum.UNSPECIFIED);
							break;
					}
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader); // Skip empty XML element to avoid exception at the end of Read-Method
				}
			}

			// An existing variation point is reused. Otherwise one is created through the
			// descriptor's factory delegate.
			if (reader.IsStartElement("MAX-NUMBER-OF-ELEMENTS", reader.NamespaceURI))
			{
				ARObject arObject = MaxNumberOfElements.Value as ARObject;
				if (arObject == null)
				{
					arObject = (ARObject)MaxNumberOfElements.SetNew();
				}

				// The object reads its own content. SkipOutToNext then moves the reader past the
				// closing tag.
				arObject.ReadFromXml(reader);

				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the element is absent, a previously held value is cleared, so reading into
				// an existing object does not keep an old count.
				if (MaxNumberOfElements.Value != null)
				{
					MaxNumberOfElements.Clear();
				}
			}
		}
		#endregion

		#region {Serialization}

		/// <summary>
		/// Write current ApplicationArrayElement in XML format.
		/// </summary>
		/// <param name="writer">Writer to use for writing.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base writes first, matching the order ReadFromXml expects.
			base.WriteToXml(writer);

			// UNSPECIFIED writes nothing. On reading, the missing element resets the field to
			// UNSPECIFIED, so the value survives a round trip.
			switch (OpenAccessEnhancedGetarraySizeSemantics(this))
			{
				case ArraySizeSemanticsEnum.FIXED_SIZE:
					writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE");
					break;
				case ArraySizeSemanticsEnum.VARIABLE_SIZE:
					writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE");
					break;
			}

			// The wrapper element is written only when a value exists. The variation point then
			// writes its own content inside it.
			if (OpenAccessEnhancedGetmaxNumberOfElements(this) != null)
			{
				writer.WriteStartElement("MAX-NUMBER-OF-ELEMENTS");
				OpenAccessEnhancedGetmaxNumberOfElements(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		#endregion

		#region {Reference Management}

		#region {Primitive property access}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum OpenAccessEnhancedGetarraySizeSemantics(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement owner)
		{
			// The state manager is consulted only when the flags are positive and a manager is
			// attached. If the field is not yet loaded, it is fetched from the manager with the
			// current value passed along, and the enum travels as Int32.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Relative index 0 shifted past the base class's fields.
					int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldIndex))
					{
						return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum)stateManager.GetField<global::System.Int32>(owner, fieldIndex, (global::System.Int32)owner.arraySizeSemantics);
					}
				}
			}
			// With no state manager, or with the field already loaded, the raw field is returned.
			return owner.arraySizeSemantics;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetarraySizeSemantics(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum value)
		{
			// With an attached state manager, the change goes through SetField with old and new
			// values as Int32. In every other case the raw field is assigned directly.
			if (owner.OpenAccessEnhancedFlags != 0)
			{			
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (global::System.Int32)owner.arraySizeSemantics, (System.Int32) value);
				}
				else
				{
					owner.arraySizeSemantics = value;
				}
			}
			else
			{
				owner.arraySizeSemantics = value;
			}	
		}
		#endregion
		#region {Referenced object access}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint OpenAccessEnhancedGetmaxNumberOfElements(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement owner)
		{
			// Unlike the enum getter, this getter does not check the flags. Only the presence of a
			// state manager decides whether a lazy load through GetObjectField may happen.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldIndex))
				{
					return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)stateManager.GetObjectField(owner, fieldIndex, owner.maxNumberOfElements);
				}
			}
			return owner.maxNumberOfElements;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmaxNumberOfElements(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint value)
		{
			// With a state manager, the old and new references are passed to SetObjectField.
			// Otherwise the field is set directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.maxNumberOfElements, value);
			}
			else
			{
				owner.maxNumberOfElements = value;
			}
		}
		#endregion
		/// <summary>
		/// Calling the base's OpenAccessEnhancedGetManagedFieldCount runs the base's static
		/// initialization first, so the inherited count is known before this type registers.
		/// </summary>
		static ApplicationArrayElement()
		{
			OpenAccessEnhancedSlotCount = 2;
			// Initializing switch statement support in conjunction with inheritance
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototype.OpenAccessEnhancedGetManagedFieldCount();
			// Initializing persistent fields
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] storableFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// Fields are looked up by name through reflection. The strings must match the private
			// field names exactly, and the registry order must match relative indices 0 and 1.
			storableFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement).GetField("arraySizeSemantics", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ArraySizeSemantics");
			storableFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement).GetField("maxNumberOfElements", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "MaxNumberOfElements");
			// Registering persistent type
			global::System.Type baseType = typeof(ApplicationCompositeElementDataPrototype);
			// No origin type is registered. The base type and the creation delegate complete the
			// registration.
			global::System.Type originType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance createInstanceDelegate = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance);
			// Registers the type with its two storable fields, its base type and the factory that
			// the runtime uses to create empty instances.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement), originType, storableFields, baseType, createInstanceDelegate);
		}
		#region {OpenAccess Support}
		#region {Field Replacement}

		/// <summary>
		/// Replace field implementation for OpenAccess runtime support.
		/// </summary>
		/// <param name="fieldNumber">Position of the field (zero-based).</param>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are absolute. After subtracting the inherited count, 0 and 1 are this
			// class's fields and everything else goes to the base. For example, with a base count
			// of 10, field 11 maps to case 1.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0:
					this.arraySizeSemantics = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum)this.OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
					return;
				case 1:
					this.maxNumberOfElements = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands this instance's current field
		/// values to the state manager, using the same index mapping.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, (global::System.Int32)this.arraySizeSemantics);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.maxNumberOfElements);
					return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}
		#endregion
		#region {Constructors}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the protected parameterless ORM constructor, so no name or owner is set here.
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement();
		}
		#endregion
		#region {Declared Persistent Field Count}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields through this class. A subclass would use this value as its own
			// inherited count.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		#endregion
		#region {Poly OpenAccessEnhancedNewInstance(...) Methods}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads create an empty instance and attach the given state manager and
			// flags. The object id argument is not used.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement instance = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
		#region {Value Copy}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Cloning adds nothing beyond the base class's memberwise clone, cast back to this
			// type.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement instance = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationArrayElement)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
		#endregion
		#endregion
		#region {Backreference Cascade Delete}

		#region {Simple Binding}

		#region {Multivalued}

		#endregion
		#endregion
		#endregion	
    
		#endregion
	}

}
