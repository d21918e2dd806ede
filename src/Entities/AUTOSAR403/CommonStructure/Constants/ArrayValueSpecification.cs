/*
 * Models an array-shaped constant value as an ordered list of nested value specifications, where
 * each item can itself be an array, record, numerical, text, reference, application or
 * constant-reference value. The list is kept in the private elements field, and callers normally
 * reach it through the lazily built ElementsDescriptor, whose getter goes through the OpenAccess
 * accessor so that an ORM-managed instance loads the list on demand. ReadFromXml and WriteToXml
 * map each element kind to its own child tag under ELEMENTS, and ReadableString renders the list
 * inside braces. The static constructor registers the one persistent field with the OpenAccess
 * registry, and the field-number methods translate between the registry's numbering and that
 * single local slot. New items are created through the descriptor's AddNew methods, each guarded
 * by a check function taken from ElementsChecks.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;


using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
	[ContextIDAttribute(101, 700, 147)]
	[Telerik.OpenAccess.PersistentAttribute()]
	public class ArrayValueSpecification: ValueSpecification, IArrayValueSpecification
	{
		#region Protects and ctors

		/// <summary>
		/// Used by the ORM and by the NewInstance overloads below; it skips Initialize, so
		/// instances built this way do not get the ShortLabel that the owner constructor sets.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ArrayValueSpecification()
			: base()
		{ }

		/// <summary>
		/// Normal creation path: the base constructor attaches the owner first, and only then is
		/// the label applied.
		/// </summary>
		public ArrayValueSpecification(BaseElement owner)
			: base(owner)
		{
			Initialize(owner);
		}

		private void Initialize(BaseElement owner)
		{
			// Every array value made through this constructor starts with the same short label,
			// whatever its owner.
			this.ShortLabel.Set("ArrayValues");
		}

		// copy constructor
		protected ArrayValueSpecification(ArrayValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{ }

		#endregion

		/// <summary>
		/// Field initializers run for every constructor, before the base constructor body, so each
		/// instance (including copies and ORM-created ones) starts with its own empty list rather
		/// than null.
		/// </summary>
		private IList<ValueSpecification> elements = new List<ValueSpecification>();

		/// <summary>
		/// Number of persistent fields managed by the base classes; this class's own field sits
		/// right after them, so every field-number calculation below subtracts or adds this offset.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 1 in the static constructor because elements is the only persistent field
		/// declared here.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#region IArrayValueSpecification

		/// <summary>
		/// Descriptor through which all list access and item creation go, including enumeration in
		/// ReadableString and WriteToXml.
		/// </summary>
		public ArrayValueSpecificationDescriptors.IElementsDescriptor Elements
		{
			get
			{
				// Built on first access and cached, so every caller shares one descriptor and its
				// compiled checks for the lifetime of this instance.
				if (this.elementsDescriptor == null)
				{
					// The checks object is created empty here, so the descriptor starts with only
					// whatever the check expressions hold when no custom check has been added.
					ElementsDescriptor.ElementsChecks checks = new ElementsDescriptor.ElementsChecks();

					// The getter lambda reads through OpenAccessEnhancedGetelements rather than
					// the field, so a persisted instance whose list is not yet loaded gets it
					// fetched on demand; 1 and 255 are passed as the minimum and maximum
					// occurrence.
					ElementsDescriptor temporary = new ElementsDescriptor
					 (
						"Elements", this,
						owner => {return ArrayValueSpecification.OpenAccessEnhancedGetelements((ArrayValueSpecification) owner);},
						checks, true,
						1, 255
					);
					this.elementsDescriptor = temporary;
				}
				return this.elementsDescriptor;
			}
		}

		#endregion

		#region Overrides

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Hands the copy protocol to the protected copy constructor so the base class can
			// carry over the shared state.
			return new ArrayValueSpecification(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Joins the readable strings of all items with commas inside braces; for items that render
		/// as "1", "2" and "3" the result is "{1,2,3}", and an empty list gives "{}". Nested arrays
		/// recurse, so an array holding an array gives "{{1,2},3}".
		/// </summary>
		public override string ReadableString()
		{
			StringBuilder toReturn = new StringBuilder("{");
			// Tracks whether a comma is needed; the first item sets it without writing a
			// separator, so no leading comma appears.
			bool isNotFirst = false;

			foreach (IValueSpecification iter in Elements)
			{
				if (isNotFirst)
				{
					toReturn.Append(",");
				}
				isNotFirst = true;

				toReturn.Append(iter.ReadableString());
			}

			toReturn.Append("}");

			return toReturn.ToString();
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// The list is emptied after the base has read its part, so reading into an existing
			// object replaces its items instead of appending to them; if ELEMENTS is absent, the
			// object ends with an empty list.
			Elements.Clear();

			// Only an ELEMENTS element in the reader's current namespace is handled; if the reader
			// is on any other element, this method reads nothing further.
			if (reader.IsStartElement("ELEMENTS", reader.NamespaceURI))
			{
				// An empty ELEMENTS tag with no attributes has no children to read, so it is only
				// skipped past.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					reader.SkipOutToNext();
				}
				else
				{
					// Steps inside ELEMENTS and past any whitespace or comments so that the loop
					// starts on the first child element or on the closing tag.
					reader.Read();
					reader.MoveToContent();

					// Loops over child elements until the closing ELEMENTS tag is reached; each
					// case must leave the reader positioned after the child it consumed, or the
					// loop would reread it.
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						// Each known tag creates a new item of the matching kind through the
						// descriptor, so the descriptor's add check runs for every item read, and
						// then lets that item read its own content.
						switch (reader.LocalName)
						{
							case "APPLICATION-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewApplicationValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							// A nested array reads through this same method, so arrays of arrays
							// are parsed recursively to any depth.
							case "ARRAY-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewArrayValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							case "CONSTANT-REFERENCE":
							{
									((ARObject) Elements.AddNewConstantReference()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							case "NUMERICAL-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewNumericalValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							case "RECORD-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewRecordValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							case "REFERENCE-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewReferenceValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}
							case "TEXT-VALUE-SPECIFICATION":
							{
									((ARObject) Elements.AddNewTextValueSpecification()).ReadFromXml(reader);
									reader.SkipOutToNext();
									break;
								}

								#region OTHER

							// Unrecognised children are skipped whole, subtree included, so an
							// unknown element type is dropped instead of stopping the read.
							default :
								{
									reader.Skip();
									break;
								}
								#endregion
						}
						// Moves past whitespace between children so the loop condition sees the
						// next element or the end tag.
						reader.MoveToContent();
					}
					// Leaves the closing ELEMENTS tag so the caller continues with the next
					// sibling.
					reader.SkipOutToNext();
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, keeping the base data ahead of ELEMENTS in the
			// output, the same order ReadFromXml expects when it reads the base part first.
			base.WriteToXml(writer);

			// An empty list writes no ELEMENTS wrapper at all; reading it back still yields an
			// empty list because ReadFromXml clears before reading.
			if (Elements.Count > 0)
			{
				writer.WriteStartElement("ELEMENTS");

				// Each item is wrapped in the tag that names its concrete type, matching the cases
				// in ReadFromXml so that a written array reads back with the same kinds in the
				// same order.
				foreach (IValueSpecification var_Element in Elements)
				{
					if (var_Element is ApplicationValueSpecification)
					{
						writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
					}
					else if (var_Element is ArrayValueSpecification)
					{
						writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
					}
					else if (var_Element is ConstantReference)
					{
						writer.WriteStartElement("CONSTANT-REFERENCE");
					}
					else if (var_Element is NumericalValueSpecification)
					{
						writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
					}
					else if (var_Element is RecordValueSpecification)
					{
						writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
					}
					else if (var_Element is ReferenceValueSpecification)
					{
						writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
					}
					else if (var_Element is TextValueSpecification)
					{
						writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
					}
					((ARObject) var_Element).WriteToXml(writer);
					// Closes the per-item tag opened by whichever type test matched above.
					writer.WriteEndElement();
				}
				// Closes the ELEMENTS wrapper after all items have been written.
				writer.WriteEndElement();
			}
		}

		#endregion
		/// <summary>
		/// Cache for the Elements property; it stays null until the first read of Elements.
		/// </summary>
		private ElementsDescriptor elementsDescriptor;
		#region OpenAccess Fields access for Included fields

		/// <summary>
		/// Provides by-pass access to the value of the attribute, related metadata must not have updated yet.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ValueSpecification> OpenAccessEnhancedGetelements(ArrayValueSpecification owner)
		{
			// A null state manager means the object is not attached to the ORM, so the plain field
			// is the only source of the value.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
				owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				// The local field index 0 is shifted by the inherited count; for example, with 5
				// fields managed by the base classes, elements is field 5 in the registry's
				// numbering.
				int fieldIndex = 0 + ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount;
				// Only a field that is not yet loaded goes to the state manager, which receives
				// the current list as well; once loaded, the field is read directly.
				if(!stateManager.IsLoaded(owner, fieldIndex))
				{
					return (IList<ValueSpecification>)stateManager.GetObjectField(owner, fieldIndex, owner.elements);
				}
			}
			return owner.elements;
		}

		/// <summary>
		/// Provides by-pass access to the value of the attribute, related metadata must not have updated yet.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetelements(ArrayValueSpecification owner, IList<ValueSpecification> value)
		{
			// Same attachment test as the getter: a managed object routes the write through the
			// state manager, which gets both the old and the new list.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager =
				owner.OpenAccessEnhancedStateManager;
			if(stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount, owner.elements, value);
			}
			else
			{
				// A detached object simply takes the new list reference.
				owner.elements = value;
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Translates the registry's field number back to a local index; only 0 belongs to this
			// class, and any other value is passed up to the base class.
			switch(fieldNumber - ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 :
				{
					// Takes the value the state manager supplies for this field and stores it
					// directly in the field, bypassing the accessor methods.
					this.elements = (IList<ValueSpecification>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				}
				default :
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirror of the replace method: local index 0 hands the current list to the state
			// manager, and all other numbers are passed up to the base class.
			switch(fieldNumber - ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0 :
				{
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.elements);
					break;
				}
				default :
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		/// <summary>
		/// Factory given to the registry in the static constructor; it uses the protected
		/// constructor, so no owner is attached and no label is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new ArrayValueSpecification();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		static ArrayValueSpecification()
		{
			// The base class must report its managed field count before this class can place its
			// own field after those fields.
			ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount = ValueSpecification.OpenAccessEnhancedGetManagedFieldCount();
			ArrayValueSpecification.OpenAccessEnhancedSlotCount = 1;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The field is looked up by its exact name through reflection, so renaming elements
			// would make GetField return null and the registration would no longer describe the
			// field; the last argument is the name "Elements" registered for it.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArrayValueSpecification).GetField("elements", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Elements");
			Type baseType = typeof(ValueSpecification);
			// No principal base type is given, while ValueSpecification is passed as the base
			// type, so the registry sees this class as a subtype of it.
			Type principalBaseType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ArrayValueSpecification), principalBaseType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ArrayValueSpecification.OpenAccessEnhancedCreateInstance));
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total persistent fields through this class; with 5 inherited fields this returns 6,
			// which is the offset a subclass would use for its own fields, as this class does with
			// ValueSpecification.
			return 1 + ArrayValueSpecification.OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Each new instance is created empty through the ORM constructor, then gets the state
			// manager and then its flags, in that order, before it is returned.
			ArrayValueSpecification instance = new ArrayValueSpecification();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same sequence as the overload above; the object id argument there is not used in
			// that method's body.
			ArrayValueSpecification instance = new ArrayValueSpecification();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Only the base clone is performed; the clone keeps the same elements list reference,
			// since nothing here replaces it.
			ArrayValueSpecification instance = (ArrayValueSpecification)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}

		#endregion

		#region Class ElementsDescriptor

		/// <summary>
		/// List descriptor for the items of an array value, exposing one AddNew, TryAddNew and
		/// CheckAddNew trio per item kind, together with the set of types that can be created.
		/// </summary>
		internal class ElementsDescriptor: ListDescriptor<IValueSpecification, ValueSpecification>,
			ArrayValueSpecificationDescriptors.IElementsDescriptor
		{
			/// <summary>
			/// The seven check functions are read from the checks object once, here, so a custom
			/// check added to that object after this point does not reach this descriptor.
			/// </summary>
			public ElementsDescriptor(string propertyName, BaseElement owner,
				Func<BaseElement, IList<ValueSpecification>> getList, ElementsChecks checks,
				bool IsVisible,
				byte minOccurence, byte maxOccurence)
				: base(propertyName, owner, getList, checks, IsVisible, null,
					minOccurence, maxOccurence)
			{
				checkAddNewApplicationValueSpecification = checks.CheckAddNewApplicationValueSpecification;
				checkAddNewArrayValueSpecification = checks.CheckAddNewArrayValueSpecification;
				checkAddNewConstantReference = checks.CheckAddNewConstantReference;
				checkAddNewNumericalValueSpecification = checks.CheckAddNewNumericalValueSpecification;
				checkAddNewRecordValueSpecification = checks.CheckAddNewRecordValueSpecification;
				checkAddNewReferenceValueSpecification = checks.CheckAddNewReferenceValueSpecification;
				checkAddNewTextValueSpecification = checks.CheckAddNewTextValueSpecification;
			}
			/// <summary>
			/// Holds one check expression per item kind; custom checks are merged into the existing
			/// expression and compiled only when the descriptor reads them.
			/// </summary>
			internal class ElementsChecks: ListDescriptor<IValueSpecification, ValueSpecification>.Checks
			{
				public ElementsChecks() { }
				#region Checks for operation AddNewApplicationValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewApplicationValueSpecification;

				/// <summary>
				/// Each call merges the new check into the expression stored so far through
				/// ExpressionHelper, so several custom checks can be added one after another for
				/// the same item kind.
				/// </summary>
				internal void AddCheckAddNewApplicationValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewApplicationValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewApplicationValueSpecification
				{
					// Compiles the current expression on each read, so the result reflects all
					// checks added up to that moment.
					get { return ExpressionHelper.CompileExpression(checkAddNewApplicationValueSpecification); }
				}

				#endregion Checks for operation AddNewApplicationValueSpecification
				#region Checks for operation AddNewArrayValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewArrayValueSpecification;

				internal void AddCheckAddNewArrayValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewArrayValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewArrayValueSpecification
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewArrayValueSpecification); }
				}

				#endregion Checks for operation AddNewArrayValueSpecification
				#region Checks for operation AddNewConstantReference

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewConstantReference;

				internal void AddCheckAddNewConstantReference(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewConstantReference = ExpressionHelper.CombineWithoutParam(
						 checkAddNewConstantReference,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewConstantReference
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewConstantReference); }
				}

				#endregion Checks for operation AddNewConstantReference
				#region Checks for operation AddNewNumericalValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewNumericalValueSpecification;

				internal void AddCheckAddNewNumericalValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewNumericalValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewNumericalValueSpecification
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewNumericalValueSpecification); }
				}

				#endregion Checks for operation AddNewNumericalValueSpecification
				#region Checks for operation AddNewRecordValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewRecordValueSpecification;

				internal void AddCheckAddNewRecordValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewRecordValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewRecordValueSpecification
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewRecordValueSpecification); }
				}

				#endregion Checks for operation AddNewRecordValueSpecification
				#region Checks for operation AddNewReferenceValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewReferenceValueSpecification;

				internal void AddCheckAddNewReferenceValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewReferenceValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewReferenceValueSpecification
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewReferenceValueSpecification); }
				}

				#endregion Checks for operation AddNewReferenceValueSpecification
				#region Checks for operation AddNewTextValueSpecification

				Expression<Func<BaseElement, ElementCheckResult>> checkAddNewTextValueSpecification;

				internal void AddCheckAddNewTextValueSpecification(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					this.checkAddNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(
						 checkAddNewTextValueSpecification,
						 customCheckAddNew);
				}

				internal Func<BaseElement, ElementCheckResult> CheckAddNewTextValueSpecification
				{
					get { return ExpressionHelper.CompileExpression(checkAddNewTextValueSpecification); }
				}

				#endregion Checks for operation AddNewTextValueSpecification
			}
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewApplicationValueSpecification;

			#region ACIGenDescs:Operation:AddNewApplicationValueSpecification

			/// <summary>
			/// Throwing form of TryAddNewApplicationValueSpecification: the check result goes to
			/// EvaluateResultForException, and the created item is returned when that call does not
			/// throw.
			/// </summary>
			public IApplicationValueSpecification AddNewApplicationValueSpecification()
			{
				IApplicationValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewApplicationValueSpecification(out value));
				return value;
			}

			/// <summary>
			/// The factory receives the descriptor's owner and casts it to ArrayValueSpecification,
			/// so the new item is created with this array as its owner; the generic helper applies
			/// the check before adding.
			/// </summary>
			public ElementCheckResult TryAddNewApplicationValueSpecification(out IApplicationValueSpecification value)
			{
				return
					TryAddNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(
						owner => new ApplicationValueSpecification((ArrayValueSpecification) owner),
						checkAddNewApplicationValueSpecification,
						out value);
			}

			/// <summary>
			/// Runs only the add check for this kind without creating anything, which lets a caller
			/// test whether an add would be allowed.
			/// </summary>
			public ElementCheckResult CheckAddNewApplicationValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewApplicationValueSpecification);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewArrayValueSpecification;

			#region ACIGenDescs:Operation:AddNewArrayValueSpecification

			/// <summary>
			/// Creates a nested array inside this array; its own Elements descriptor is built only
			/// when first read.
			/// </summary>
			public IArrayValueSpecification AddNewArrayValueSpecification()
			{
				IArrayValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewArrayValueSpecification(out value));
				return value;
			}

			/// <summary>
			/// The nested array is built through the public owner constructor, so it receives the
			/// same short label as any other array value.
			/// </summary>
			public ElementCheckResult TryAddNewArrayValueSpecification(out IArrayValueSpecification value)
			{
				return
					TryAddNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(
						owner => new ArrayValueSpecification((ArrayValueSpecification) owner),
						checkAddNewArrayValueSpecification,
						out value);
			}

			public ElementCheckResult CheckAddNewArrayValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewArrayValueSpecification);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewConstantReference;

			#region ACIGenDescs:Operation:AddNewConstantReference

			/// <summary>
			/// Throwing form for constant references, following the same pattern as the other
			/// AddNew methods.
			/// </summary>
			public IConstantReference AddNewConstantReference()
			{
				IConstantReference value;
				BaseElement.EvaluateResultForException(TryAddNewConstantReference(out value));
				return value;
			}

			public ElementCheckResult TryAddNewConstantReference(out IConstantReference value)
			{
				return
					TryAddNewGeneric<ConstantReference, IConstantReference>(
						owner => new ConstantReference((ArrayValueSpecification) owner),
						checkAddNewConstantReference,
						out value);
			}

			public ElementCheckResult CheckAddNewConstantReference()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewConstantReference);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewNumericalValueSpecification;

			#region ACIGenDescs:Operation:AddNewNumericalValueSpecification

			/// <summary>
			/// Throwing form for numerical values, following the same pattern as the other AddNew
			/// methods.
			/// </summary>
			public INumericalValueSpecification AddNewNumericalValueSpecification()
			{
				INumericalValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewNumericalValueSpecification(out value));
				return value;
			}

			public ElementCheckResult TryAddNewNumericalValueSpecification(out INumericalValueSpecification value)
			{
				return
					TryAddNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(
						owner => new NumericalValueSpecification((ArrayValueSpecification) owner),
						checkAddNewNumericalValueSpecification,
						out value);
			}

			public ElementCheckResult CheckAddNewNumericalValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewNumericalValueSpecification);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewRecordValueSpecification;

			#region ACIGenDescs:Operation:AddNewRecordValueSpecification

			/// <summary>
			/// Throwing form for record values, following the same pattern as the other AddNew
			/// methods.
			/// </summary>
			public IRecordValueSpecification AddNewRecordValueSpecification()
			{
				IRecordValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewRecordValueSpecification(out value));
				return value;
			}

			public ElementCheckResult TryAddNewRecordValueSpecification(out IRecordValueSpecification value)
			{
				return
					TryAddNewGeneric<RecordValueSpecification, IRecordValueSpecification>(
						owner => new RecordValueSpecification((ArrayValueSpecification) owner),
						checkAddNewRecordValueSpecification,
						out value);
			}

			public ElementCheckResult CheckAddNewRecordValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewRecordValueSpecification);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewReferenceValueSpecification;

			#region ACIGenDescs:Operation:AddNewReferenceValueSpecification

			/// <summary>
			/// Throwing form for reference values, following the same pattern as the other AddNew
			/// methods.
			/// </summary>
			public IReferenceValueSpecification AddNewReferenceValueSpecification()
			{
				IReferenceValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewReferenceValueSpecification(out value));
				return value;
			}

			public ElementCheckResult TryAddNewReferenceValueSpecification(out IReferenceValueSpecification value)
			{
				return
					TryAddNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(
						owner => new ReferenceValueSpecification((ArrayValueSpecification) owner),
						checkAddNewReferenceValueSpecification,
						out value);
			}

			public ElementCheckResult CheckAddNewReferenceValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewReferenceValueSpecification);
			}

			#endregion

			private readonly Func<BaseElement, ElementCheckResult> checkAddNewTextValueSpecification;

			#region ACIGenDescs:Operation:AddNewTextValueSpecification

			/// <summary>
			/// Throwing form for text values, following the same pattern as the other AddNew
			/// methods.
			/// </summary>
			public ITextValueSpecification AddNewTextValueSpecification()
			{
				ITextValueSpecification value;
				BaseElement.EvaluateResultForException(TryAddNewTextValueSpecification(out value));
				return value;
			}

			public ElementCheckResult TryAddNewTextValueSpecification(out ITextValueSpecification value)
			{
				return
					TryAddNewGeneric<TextValueSpecification, ITextValueSpecification>(
						owner => new TextValueSpecification((ArrayValueSpecification) owner),
						checkAddNewTextValueSpecification,
						out value);
			}

			public ElementCheckResult CheckAddNewTextValueSpecification()
			{        
				return
					CheckAddNewGeneric(
						checkAddNewTextValueSpecification);
			}

			#endregion

			#region ACIGenDescs:IListContent:AvailableTypes

			/// <summary>
			/// Lists the seven item kinds this list can create, each paired with its creator and
			/// its check, in the same order as the XML cases; new delegate objects are yielded on
			/// every enumeration.
			/// </summary>
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof (IApplicationValueSpecification), AddNewApplicationValueSpecification, CheckAddNewApplicationValueSpecification);
					yield return new CreationDelegate(typeof (IArrayValueSpecification), AddNewArrayValueSpecification, CheckAddNewArrayValueSpecification);
					yield return new CreationDelegate(typeof (IConstantReference), AddNewConstantReference, CheckAddNewConstantReference);
					yield return new CreationDelegate(typeof (INumericalValueSpecification), AddNewNumericalValueSpecification, CheckAddNewNumericalValueSpecification);
					yield return new CreationDelegate(typeof (IRecordValueSpecification), AddNewRecordValueSpecification, CheckAddNewRecordValueSpecification);
					yield return new CreationDelegate(typeof (IReferenceValueSpecification), AddNewReferenceValueSpecification, CheckAddNewReferenceValueSpecification);
					yield return new CreationDelegate(typeof (ITextValueSpecification), AddNewTextValueSpecification, CheckAddNewTextValueSpecification);
				}
			}

			#endregion
		}
		#endregion // class ElementsDescriptor
		#region IValueSpecification
		public IConstantValueHelper GetElementsProxy(IValueSpecification item)
		{
			// Wraps the shared Elements descriptor together with the given item in a
			// ConstantValueHelper; a new helper is built on each call.
			return new ConstantValueHelper(Elements, item);
		}
		#endregion
	} // class ArrayValueSpecification
} // namespace
