/*
 * Defines a persistent record element whose behaviour mostly depends on its type reference
 * (TypeTref). The compu method lookup, the report of where that compu method comes from, the
 * constant-value check and the check for whether a constant can be created all look at this
 * element's own SwDataDefProps first, or fall back to the referenced application data type.
 * Setting the type goes through a writeability check and a cycle check against the owning
 * composite before TrySet. The one field this class adds, the variation point, is exposed through
 * a lazily built descriptor and round-trips through XML as a VARIATION-POINT child. It is
 * registered with the OpenAccess runtime as one managed field, numbered after all fields of the
 * base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
	using global::torneTec.ZalmeRa.Entities.EntityFoundation;
	using System;
	using global::torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using global::System.Xml;
	using global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
	using global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes;


	/// <summary>
	/// Generated model class [ApplicationRecordElement].
	/// </summary>
	[global::Telerik.OpenAccess.Persistent]
	[ContextID(101, 700, 130)]
	public class ApplicationRecordElement : ApplicationCompositeElementDataPrototype, IApplicationRecordElement
	{
		/// <summary>
		/// GetValidCategories returns this same array instance on every call, so any write into the
		/// returned array changes the list seen by every instance.
		/// </summary>
		private static readonly string[] ValidCategories =
			new string[] { "VALUE", "VAL_BLK", "STRUCTURE", "ARRAY", "STRING", "BOOLEAN", "CURVE", "MAP" };
	
		/// <summary>
		/// Gets the valid categories.
		/// </summary>
		/// <value>All valid categories are listed.</value>
		public override string[] GetValidCategories()
		{
			return ValidCategories;
		}


		/// <summary>
		/// Returns the compu method.
		/// </summary>
		/// <returns>
		/// Returns the compu method.
		/// </returns>

		public global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.ICompuMethod GetCompuMethodRef()
		{
			// Own props win: a compu method set on this element's SwDataDefProps is returned
			// before the referenced type is consulted.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefPropsConditional swDataDefPropsConditional = GetSwDataDefProps();
			if ((swDataDefPropsConditional != null) && (swDataDefPropsConditional.CompuMethodRef.Value != null))
			{
				return swDataDefPropsConditional.CompuMethodRef.Value;
			}
			// Fallback to the referenced type; ValueAs is used on the assumption that TypeTref
			// holds an IApplicationDataType.
			if (this.TypeTref.Value != null)
			{
				global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefPropsConditional conditional = this.TypeTref.ValueAs<IApplicationDataType>().GetSwDataDefProps();
				if (conditional != null)
				{
					// The type's CompuMethodRef value is returned as is, so this can itself be
					// null.
					return conditional.CompuMethodRef.Value;
				}
			}
			// Reached when there is no type reference, or when the type has no SwDataDefProps.
			return null;
		}

		/// <summary>
		/// Retrieves the inheritance path for compu method.
		/// </summary>
		/// <returns>
		/// Returns the inheritance path for compu method if one exists, or empty.
		/// </returns>

		public global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.PropertyInheritanceInfo GetCompuInhertiance()
		{
			// Uses the same lookup order as GetCompuMethodRef, but reports where the compu method
			// comes from instead of returning the method itself.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDefPropsConditional swDataDefPropsConditional = GetSwDataDefProps();
			if ((swDataDefPropsConditional != null) && (swDataDefPropsConditional.CompuMethodRef.Value != null))
			{
				return new PropertyInheritanceInfo(PropertyInheritanceEnum.ApplicationCompositeElementHasCompu, global::torneTec.ZalmeRa.Entities.Properties.Resources.CompuFromCompuMethodInheritance);
			}
			else if ((this.TypeTref.Value != null) && ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IHasSwDataDefProps)this.TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps() != null)
			{
				// If the type has props but no compu method, control falls through to None, just
				// as it does when there is no type.
				if (((global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IHasSwDataDefProps)this.TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps().CompuMethodRef.Value != null)
				{
					return new PropertyInheritanceInfo(PropertyInheritanceEnum.AdtHasCompu, global::torneTec.ZalmeRa.Entities.Properties.Resources.CompuAdtRedefine);
				}
			}
			return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.PropertyInheritanceInfo.None;
		}


		/// <summary>
		/// Tries the set type tref with circular check.
		/// </summary>
		/// <param name="value">The value.</param>
		public new ElementCheckResult TrySetTypeTref(IApplicationDataType value)
		{
			// A read-only element returns the failed check without touching the type reference.
			ElementCheckResult result = this.CheckIsWriteable();
			if (!result)
			{
				return this.CheckIsWriteable();
			}
			// Only a composite type can lead back to the owner; for any other data type,
			// newAdtCompo is null and the cycle check is skipped.
			var newAdtCompo = value as global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType;
			// A fresh visited set is made on each call and handed to CanReachType, which walks
			// composite types with it.
			var visitedAdt = new System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeDataType>();
			// Example: if the owning composite is A and the new type B is a composite for which
			// CanReachType reports A, the assignment is refused. The cast requires this element's
			// Owner to be an ApplicationCompositeDataType.
			if ((newAdtCompo != null) && (newAdtCompo.CanReachType((ApplicationCompositeDataType)this.Owner, visitedAdt)))
			{
				// The exception is only built if the caller invokes the lambda, so the check
				// itself returns a result without throwing.
				return new ElementCheckResult(global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.CircularAdtDefinitionMessage,
							  () => new global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.CircularAdtDefinitionException(global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.CircularAdtDefinitionMessage()));
			}

			// Passes TrySet's own result through, so the property can still reject a value that
			// passed the cycle check.
			return TypeTref.TrySet(value);
		}

		/// <summary>
		/// Checks the constant's valueSpecification to fit the dataType
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="rangeResult">The range result.</param>
		public ElementCheckResult CheckConstantValueStructure(global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.IValueSpecification value, out ElementCheckResult rangeResult)
		{
			// Resolves references first, so that the type check or the pattern check below sees
			// the referenced value specification and not the reference.
			value = ConstantValueHelper.ResolveReference(value);
			// Assigns the out parameter up front, because the untyped path does no range check.
			rangeResult = ElementCheckResult.Empty;
			if (this.TypeTref.Value != null)
			{
				// With a type, both the structure check and the range check are delegated to the
				// data type.
				return ((IAutosarDataType)this.TypeTref.Value).CheckConstantValueStructure(value, out rangeResult);
			}
			else
			{
				// Without a type, only the RecordElementValueSpecification pattern is accepted;
				// any other pattern yields the ConstantDoesNotFitDataType result.
				return ConstantValueHelper.GetPattern(value) == ConstantValuePattern.RecordElementValueSpecification ? ElementCheckResult.Empty
					: new ElementCheckResult(global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.ConstantDoesNotFitDataTypeMessage,
								 () => new global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.ConstantValueHelperException(global::torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages.DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
			}
		}
		/// <summary>
		/// Declared with new, so it hides the base member, and which version runs depends on the
		/// static type the caller uses. Returns NoTypeRef when no application data type is
		/// referenced, otherwise the type's own answer.
		/// </summary>
		internal new global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant()
		{
			if (TypeTref.ValueAs<IApplicationDataType>() == null)
			{
				return global::torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CanCreateConstantKind.NoTypeRef;
			}
			else
			{
				return ((IAutosarDataType)TypeTref.ValueAs<IApplicationDataType>()).CheckCanCreateConstant();
			}
		}




		/// <summary>
		/// Constructor for OR-Mapper, Not to be used.
		/// </summary>
		/// <remarks>
		/// This constructor only exists to ensure full transparency of the OR-Mapper
		/// usage. It should never be explicitly used, because it could result in
		/// unreferenced objects.
		/// </remarks>
		[global::System.Obsolete("Only ORM purposes")]
		protected ApplicationRecordElement()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationRecordElement"/> class.
		/// </summary>
		/// <param name="owner">The owner of the ApplicationRecordElement being created.</param>
		public ApplicationRecordElement(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// The base text that ElementNameHelper.CreateNewDefaultName gets when the owner-only
		/// constructor picks a name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "ApplicationRecordElement";
				return defaultName;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationRecordElement"/> class.
		/// </summary>
		/// <param name="name">The name of the ApplicationRecordElement being created.</param>
		/// <param name="owner">The owner of the ApplicationRecordElement being created.</param>
		public ApplicationRecordElement(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of ApplicationRecordElement for Cloning purposes.
		/// </summary>
		/// <param name="source">the source used for cloning</param>
		/// <param name="newOwner">the new owner of the clone</param>
		/// <param name="copyProtocol">Copy Parameters used to copy object</param>
		protected ApplicationRecordElement(ApplicationRecordElement source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Backing field of the variation point; when a state manager is attached, it is read and
		/// written through the static OpenAccessEnhanced accessors.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
		/// <summary>
		/// Built on first access to VariationPoint and then reused for the lifetime of the
		/// instance.
		/// </summary>
		private  global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
		/// <summary>
		///This element groups together all element belonging to variant handling. Only elements in "AUTOSAR-System" element will be configured by LCS compiler.
		/// </summary>
		/// <value>Returns a descriptor that allows accessing the "VariationPoint"  element.</value>
		[UncheckedGetter]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
		{
			get
			{
				// The lambdas route get and set through the static accessors, so loading goes
				// through the state manager when there is one; the factory creates a
				// VariationPoint owned by this element.
				if (variationPointDescriptor==null)
				{
					var checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
					variationPointDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(
						"VariationPoint", 
						this, 
						(owner) => OpenAccessEnhancedGetvariationPoint((ApplicationRecordElement)owner), 
						(owner, value) => OpenAccessEnhancedSetvariationPoint((ApplicationRecordElement)owner, value), 
						(owner) => new global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((ApplicationRecordElement)owner), checks, true, false);
				}
				return variationPointDescriptor;
			}
		}


		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <param name="newOwner">The new owner of the copied object.</param>
		/// <param name="copyProtocol">The copy parameter.</param>
		/// <returns>A clone of the this object.</returns>
		public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Goes through the cloning constructor, which hands the source, the new owner and the
			// copy protocol to the base.
			return new ApplicationRecordElement(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the xml from the specified XmlReader using the specified header.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="header">The header.</param>
		public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			// The base reads its own content first, so a VARIATION-POINT element is only
			// recognised after that content.
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// An existing variation point is reused and refilled; otherwise SetNew creates
				// one.
				var item = VariationPoint.Value as global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject ?? VariationPoint.SetNew() as global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject;
				item.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
				return;
			}
			// When the XML has no VARIATION-POINT, any variation point the object already had is
			// cleared, so the object matches what was read.
			if (VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// Writes this element to xml
		/// </summary>
		/// <param name="writer">The writer to write to.</param>
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			// Base content is written first, which keeps the element order that ReadFromXml
			// expects.
			base.WriteToXml(writer);

			// Reads through the accessor, so a field that is not yet loaded is fetched before the
			// null check; nothing is written when it is null.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Count of managed fields across the base chain; this class's field numbers begin at this
		/// value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		static ApplicationRecordElement()
		{
			// One slot, for variationPoint.
			OpenAccessEnhancedSlotCount = 1;
			// Example: if the base reports 12 managed fields, variationPoint becomes field 12, and
			// OpenAccessEnhancedGetManagedFieldCount returns 13.
			OpenAccessEnhancedInheritedFieldCount = ApplicationCompositeElementDataPrototype.OpenAccessEnhancedGetManagedFieldCount();

			// The field is looked up by name through reflection, so the string must match the
			// private field exactly; after a rename, GetField would return null.
			var managedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1]
				{
					new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationRecordElement).GetField("variationPoint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint"),
				};

			global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototype);
			global::System.Type genericType = null;
			// Registers the type, its managed fields, its base type and the factory that creates
			// blank instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ApplicationRecordElement), genericType, managedFields, baseType, OpenAccessEnhancedCreateInstance);
			}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(ApplicationRecordElement owner)
		{
		    // With no state manager attached, the plain field is returned.
		    var __oa_stateManager = owner.OpenAccessEnhancedStateManager;
		    if (__oa_stateManager != null)
		    {
		        int __oa_fieldNumber = OpenAccessEnhancedInheritedFieldCount;
		        // Only a field that is not yet loaded is fetched from the state manager, which
		        // also receives the current field value.
		        if (!__oa_stateManager.IsLoaded(owner, __oa_fieldNumber))
		            return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)__oa_stateManager.GetObjectField(owner, __oa_fieldNumber, owner.variationPoint);
		    }
		    return owner.variationPoint;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(ApplicationRecordElement owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
		{
		    var __oa_stateManager = owner.OpenAccessEnhancedStateManager;
		    if (__oa_stateManager != null)
		    {
		        // With a state manager, the write goes through SetObjectField with both the old
		        // and the new value; the field is not assigned here directly.
		        __oa_stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
		    }
		    else
		        owner.variationPoint = value;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the global field number into a local index: 0
			// is variationPoint, and any other number belongs to a base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)        
			{
			case 0:
				variationPoint = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same numbering as OpenAccessEnhancedReplaceField, but here the current value is
			// handed to the state manager instead of being replaced.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)        
			{
			case 0:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
				break;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the parameterless constructor that is reserved for the mapper.
			return new ApplicationRecordElement();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
		    // Both overloads build a blank instance, attach the given state manager, then reset
		    // the flags; this overload does not use the id.
		    var pc = new ApplicationRecordElement();
		    pc.OpenAccessEnhancedReplaceStateManager(stateManager);
		    pc.OpenAccessEnhancedReplaceFlags();
		    return pc;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    var pc = new ApplicationRecordElement();
		    pc.OpenAccessEnhancedReplaceStateManager(stateManager);
		    pc.OpenAccessEnhancedReplaceFlags();
		    return pc;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone, since this class needs no extra field handling when
			// cloned.
			global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationRecordElement clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationRecordElement)base.OpenAccessEnhancedMemberwiseClone();
				return clone;
		}
	}
}
