using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
 	/// <summary>
	/// SubElementMapping describes the mapping of a complex type to text table cell
	/// under the text table rules in A.2.3.2. It contains two lists defining the path
	/// to the inner sub element of a record or union and optionally a detailled
	/// description of the mapping of enumerated literals to table rows and strings.
	/// </summary>
	[PersistentAttribute()]
	[ContextIDAttribute(101, 700, 201)]
	public class SubElementMapping : ARObject, ISubElementMapping
	{
		private IList<SubElementRef> firstElements = new List<SubElementRef>();
		private IList<SubElementRef> secondElements = new List<SubElementRef>();
		private IList<TextTableMapping> textTableMappings = new List<TextTableMapping>();
		private FirstElementsDescriptor firstElementsDescriptor;

		private SecondElementsDescriptor secondElementsDescriptor;

		private ICreateableListDescriptor<ITextTableMapping> textTableMappingsDescriptor;
		/// <summary>
		/// Initializes a new instance of the SubElementMapping class.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected SubElementMapping()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SubElementMapping class.
		/// </summary>
		/// <param name="owner">Entity owning this one.</param>
		public SubElementMapping(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the SubElementMapping class.
		/// </summary>
		/// <param name="copyProtocol">Protocol controlling the copy process.</param>
		/// <param name="source">Source object that is copied.</param>
		/// <param name="newOwner">New owner if the object is included in a collection, otherwise null.</param>
		protected SubElementMapping(SubElementMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}







		/// <summary>
		/// Descriptor for the FirstElements property.
		/// </summary>
		public SubElementMappingDescriptors.IFirstElementsDescriptor FirstElements
		{
            get
            {
                // The descriptor is built on first access and cached, so every caller shares one
                // instance and the checks it captured at construction.
                if (firstElementsDescriptor == null)
                {
                    FirstElementsDescriptor.FirstElementsChecks checks = new FirstElementsDescriptor.FirstElementsChecks();
                    // The list is reached through a getter on the owner rather than captured
                    // directly, so the descriptor always sees the field of the element it was
                    // given. It allows 0 to 255 entries and is visible.
                    FirstElementsDescriptor descriptor = new FirstElementsDescriptor("FirstElements",
                        this,
                        owner => ((SubElementMapping)owner).firstElements,
                        checks, true, 0, 255);
                    firstElementsDescriptor = descriptor;
                }
                return firstElementsDescriptor;
            }
		}

		/// <summary>
		/// Descriptor for the SecondElements property.
		/// </summary>
		public SubElementMappingDescriptors.ISecondElementsDescriptor SecondElements
		{
            get
            {
                // Built once and cached like the FirstElements descriptor, with the same 0 to 255
                // entry range.
                if (secondElementsDescriptor == null)
                {
                    SecondElementsDescriptor.SecondElementsChecks checks = new SecondElementsDescriptor.SecondElementsChecks();
                    SecondElementsDescriptor descriptor = new SecondElementsDescriptor("SecondElements",
                        this,
                        owner => ((SubElementMapping)owner).secondElements,
                        checks, true, 0, 255);
                    secondElementsDescriptor = descriptor;
                }
                return secondElementsDescriptor;
            }
		}

		/// <summary>
		/// Descriptor for the TextTableMappings property.
		/// </summary>
		public ICreateableListDescriptor<ITextTableMapping> TextTableMappings
		{
            get
            {
                // Built once and cached; at most two text table mappings are allowed, and none is
                // required.
                if (textTableMappingsDescriptor == null)
                {
                    CreateableListDescriptor<ITextTableMapping, TextTableMapping>.Checks checks =
                        new CreateableListDescriptor<ITextTableMapping, TextTableMapping>.Checks();
                    // The factory creates new mappings already owned by this element, so AddNew
                    // never yields an orphan.
                    var descriptor = new CreateableListDescriptor<ITextTableMapping,
                        TextTableMapping>("TextTableMappings",
                            this,
                        owner => ((SubElementMapping)owner).textTableMappings,
                        owner => new TextTableMapping((SubElementMapping)owner), checks, true, lowerMultiplicity: 0, upperMultiplicity: 2);
                    textTableMappingsDescriptor = descriptor;
                }
                return textTableMappingsDescriptor;
            }
		}



		/// <summary>
		/// Creates a new instance of SubElementMapping that's a copy of this instance.
		/// </summary>
		/// <param name="newOwner">The owner telling the new element to which container it belongs.</param>
		/// <param name="copyProtocol">Protocol modifying the copy process.</param>
		/// <returns>A new SubElementMapping object.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Copying is delegated to the copy constructor, which hands source, new owner and
			// protocol to the base class.
			return new SubElementMapping(this, newOwner, copyProtocol);
		}


		/// <summary>
		/// Reads in an XML definition.
		/// </summary>
		/// <param name="reader">XML reader interface to be used.</param>
		/// <param name="header">Already read out header.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
		    // Base content is read first because the child lists follow it in the XML.
		    base.ReadFromXml(reader, header);
            // Each list is cleared before its XML element is looked for, so reading into an
            // existing instance replaces its contents rather than appending to them, and an absent
            // element leaves the list empty.
            FirstElements.Clear();
            // The three blocks must stay in this order (first elements, second elements, text
            // table mappings) because the reader moves forward only and each block checks just the
            // element it is positioned on.
            if (reader.IsStartElement("FIRST-ELEMENTS", reader.NamespaceURI))
            {
                // A self-closing element with no attributes has no children and no separate end
                // tag, so it is skipped as a whole instead of being stepped into.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps past the FIRST-ELEMENTS start tag so the loop sees the first child, or
                    // the end tag when there are no children.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop stops at the end tag of FIRST-ELEMENTS; each handled child is
                    // skipped out of completely before MoveToContent advances past whitespace and
                    // comments.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // The child's element name decides which reference subclass is created,
                        // and the writer emits the same names, so both methods must change
                        // together.
                        switch (reader.LocalName)
                        {
                            case "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF":
                                ApplicationCompositeDataTypeSubElementRef element33 = (ApplicationCompositeDataTypeSubElementRef)FirstElements.AddNewApplicationCompositeDataTypeSubElementRef();
                                element33.ReadFromXml(reader);
                                // Moves the reader past the child element so the next iteration
                                // starts on the next sibling.
                                XmlReaderHelper.SkipOutToNext(reader);
                                break;
                            case "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF":
                                ImplementationDataTypeSubElementRef element34 = (ImplementationDataTypeSubElementRef)FirstElements.AddNewImplementationDataTypeSubElementRef();
                                element34.ReadFromXml(reader);
                                XmlReaderHelper.SkipOutToNext(reader);
                                break;
                        }
                        reader.MoveToContent();
                    }

                    // Leaves the FIRST-ELEMENTS end tag so the reader is positioned on the
                    // SECOND-ELEMENTS check.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Read exactly like FIRST-ELEMENTS; only the target list and element name differ.
            SecondElements.Clear();
            if (reader.IsStartElement("SECOND-ELEMENTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        switch (reader.LocalName)
                        {
                            case "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF":
                                ApplicationCompositeDataTypeSubElementRef element35 = (ApplicationCompositeDataTypeSubElementRef)SecondElements.AddNewApplicationCompositeDataTypeSubElementRef();
                                element35.ReadFromXml(reader);
                                XmlReaderHelper.SkipOutToNext(reader);
                                break;
                            case "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF":
                                ImplementationDataTypeSubElementRef element36 = (ImplementationDataTypeSubElementRef)SecondElements.AddNewImplementationDataTypeSubElementRef();
                                element36.ReadFromXml(reader);
                                XmlReaderHelper.SkipOutToNext(reader);
                                break;
                        }
                        reader.MoveToContent();
                    }

                    // Leaves the SECOND-ELEMENTS end tag so the reader is positioned on the
                    // TEXT-TABLE-MAPPINGS check.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            TextTableMappings.Clear();
			// The text table mappings are read last, so returning early on an empty
			// TEXT-TABLE-MAPPINGS element skips nothing that follows in this method.
			if (reader.IsStartElement("TEXT-TABLE-MAPPINGS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
					return;
				}
					 // Unlike the reference lists, every child here becomes a TextTableMapping
					 // without looking at its name.
					 reader.Read();
					 reader.MoveToContent();
					 while (reader.NodeType != XmlNodeType.EndElement)
					 {
						// AddNew goes through the descriptor, so the element gets this object as
						// owner and passes the descriptor checks.
						var element37 = (TextTableMapping)TextTableMappings.AddNew();
						element37.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					 }
				// Leaves the TEXT-TABLE-MAPPINGS end tag.
				XmlReaderHelper.SkipOutToNext(reader);
			}
		}

		/// <summary>
		/// Writes out an XML definition.
		/// </summary>
		/// <param name="writer">XML writer interface to be used.</param>
		public override void WriteToXml(XmlWriter writer)
		{
		   // Base content is written first so that ReadFromXml finds it before the lists.
		   base.WriteToXml(writer);
            // Empty lists are not written at all; reading treats an absent element as an empty
            // list, so a round trip keeps them empty.
            if (FirstElements.Count > 0)
            {
                // Element order here matches the order in which ReadFromXml expects them.
                writer.WriteStartElement("FIRST-ELEMENTS");
                {
                    foreach (SubElementRef element38 in FirstElements)
                    {
                        // The wrapper tag is chosen by runtime type and carries the same name
                        // ReadFromXml switches on; the reference writes only its content inside
                        // it.
                        if (element38 is ApplicationCompositeDataTypeSubElementRef)
                            writer.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
                        if (element38 is ImplementationDataTypeSubElementRef)
                            writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
                        element38.WriteToXml(writer);
                        // Closes the wrapper tag opened by the type test above.
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }

            if (SecondElements.Count > 0)
            {
                writer.WriteStartElement("SECOND-ELEMENTS");
                {
                    foreach (SubElementRef element39 in SecondElements)
                    {
                        if (element39 is ApplicationCompositeDataTypeSubElementRef)
                            writer.WriteStartElement("APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
                        if (element39 is ImplementationDataTypeSubElementRef)
                            writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
                        element39.WriteToXml(writer);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }

            if (TextTableMappings.Count > 0)
			{
				// Each mapping is wrapped in a TEXT-TABLE-MAPPING element, which the reader
				// accepts under any name.
				writer.WriteStartElement("TEXT-TABLE-MAPPINGS");
					 foreach (TextTableMapping element40 in TextTableMappings)
					 {
						writer.WriteStartElement("TEXT-TABLE-MAPPING");
						element40.WriteToXml(writer);
						writer.WriteEndElement();
					 }
				writer.WriteEndElement();
			}
		}

		#region SubElements

		/// <summary>
		/// Descriptor class for sub dimension element FirstElements.
		/// </summary>
		internal class FirstElementsDescriptor : ListDescriptor<ISubElementRef, SubElementRef>, SubElementMappingDescriptors.IFirstElementsDescriptor
		{
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewApplicationCompositeDataTypeSubElementRef;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewImplementationDataTypeSubElementRef;
			/// <summary>
			/// Initializes a new instance of the FirstElementsDescriptor class.
			/// </summary>
			/// <param name="propertyName">Name of the represented property.</param>
			/// <param name="owner">The owner of the described element.</param>
			/// <param name="getList">Function to retrieve the actual list of the container.</param>
			/// <param name="checks">Checks to use for the described element (could be null).</param>
			/// <param name="IsVisible">Visibility of the described element.</param>
			/// <param name="minOccurence">Minimum number of described element in container.</param>
			/// <param name="maxOccurence">Maximum number of described element in container.</param>
			public FirstElementsDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<SubElementRef>> getList, FirstElementsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
				: base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
			{
				// The checks are compiled once here and kept; checks added to the checks object
				// after this point are not seen by this descriptor.
				checkAddNewApplicationCompositeDataTypeSubElementRef = checks.CheckAddNewApplicationCompositeDataTypeSubElementRef;
				checkAddNewImplementationDataTypeSubElementRef = checks.CheckAddNewImplementationDataTypeSubElementRef;
			}

			/// <summary>
			/// Gets the defined types that are allowed to be created.
			/// </summary>
			/// <value>Returns an enumerator for the defined types.</value>
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					// Lists the two reference kinds this list may hold, each with its add and
					// check operations, so generic callers can offer both.
					yield return new CreationDelegate(typeof(IApplicationCompositeDataTypeSubElementRef), AddNewApplicationCompositeDataTypeSubElementRef, CheckAddNewApplicationCompositeDataTypeSubElementRef);
					yield return new CreationDelegate(typeof(IImplementationDataTypeSubElementRef), AddNewImplementationDataTypeSubElementRef, CheckAddNewImplementationDataTypeSubElementRef);
				}
			}





			/// <summary>
			/// Creates a new instance of class ApplicationCompositeDataTypeSubElementRef and adds it to its owner.
			/// </summary>
			/// <returns>The new element if successful, otherwise null.</returns>
			public IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef()
			{
				IApplicationCompositeDataTypeSubElementRef value;
				// Throws when the check result is not OK; on success the out value holds the new
				// element.
				BaseElement.EvaluateResultForException(TryAddNewApplicationCompositeDataTypeSubElementRef(out value));
				return value;
			}

			/// <summary>
			/// Tries to create a new instance of class ApplicationCompositeDataTypeSubElementRef and adds it to its owner.
			/// </summary>
			/// <param name="value">Output parameter containing the created list element or null if unsuccessful.</param>
			/// <returns>
			/// OK if successfully added, otherwise NOK.
			/// </returns>
			public ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value)
			{
				// The new reference is owned by the mapping element, not by the descriptor.
				return TryAddNewGeneric<ApplicationCompositeDataTypeSubElementRef, IApplicationCompositeDataTypeSubElementRef>(owner => new ApplicationCompositeDataTypeSubElementRef((SubElementMapping)owner), checkAddNewApplicationCompositeDataTypeSubElementRef, out value);
			}

		/// <summary>
		/// Checks if a new element of sub element type ApplicationCompositeDataTypeSubElementRef can be created.
		/// </summary>
		/// <returns>Returns OK or NOK.</returns>
		public ElementCheckResult CheckAddNewApplicationCompositeDataTypeSubElementRef()
		{
			// Evaluates the same check as the add operation without adding anything, so callers
			// can ask before creating.
			return CheckAddNewGeneric(checkAddNewApplicationCompositeDataTypeSubElementRef);
		}

		/// <summary>
		/// Creates a new instance of class ImplementationDataTypeSubElementRef and adds it to its owner.
		/// </summary>
		/// <returns>The new element if successful, otherwise null.</returns>
		public IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef()
		{
			IImplementationDataTypeSubElementRef value;
			BaseElement.EvaluateResultForException(TryAddNewImplementationDataTypeSubElementRef(out value));
			return value;
		}

		/// <summary>
		/// Tries to create a new instance of class ImplementationDataTypeSubElementRef and adds it to its owner.
		/// </summary>
		/// <param name="value">Output parameter containing the created list element or null if unsuccessful.</param>
		/// <returns>
		/// OK if successfully added, otherwise NOK.
		/// </returns>
		public ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value)
		{
			// The new reference is owned by the mapping element, as with the other reference kind.
			return TryAddNewGeneric<ImplementationDataTypeSubElementRef, IImplementationDataTypeSubElementRef>(owner => new ImplementationDataTypeSubElementRef((SubElementMapping)owner), checkAddNewImplementationDataTypeSubElementRef, out value);
		}

		/// <summary>
		/// Checks if a new element of sub element type ImplementationDataTypeSubElementRef can be created.
		/// </summary>
		/// <returns>Returns OK or NOK.</returns>
		public ElementCheckResult CheckAddNewImplementationDataTypeSubElementRef()
		{
			return CheckAddNewGeneric(checkAddNewImplementationDataTypeSubElementRef);
		}

		/// <summary>
		/// Checks to be called during validation. These checks are specific to
		/// this element and not contributed by the solvers.
		/// </summary>
			internal class FirstElementsChecks : ListDescriptor<ISubElementRef, SubElementRef>.Checks
			{

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewApplicationCompositeDataTypeSubElementRef;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewImplementationDataTypeSubElementRef;
				/// <summary>
				/// Adds a check applied on AddNewApplicationCompositeDataTypeSubElementRef before the element gets added.
				/// </summary>
				/// <param name="customCheckAddNew">Custom check for the operation.</param>
				internal void AddCheckAddNewApplicationCompositeDataTypeSubElementRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Each added check is combined with those already registered, so all of them
					// must pass before an element is added.
					checkAddNewApplicationCompositeDataTypeSubElementRef = ExpressionHelper.CombineWithoutParam(checkAddNewApplicationCompositeDataTypeSubElementRef, customCheckAddNew);
				}

				/// <summary>
				/// Returns the compiled function that encapsulates the check operation.
				/// </summary>
				/// <value>Return the check operation.</value>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewApplicationCompositeDataTypeSubElementRef
				{
					get
					{
						// A new delegate is compiled on every read of this property; the
						// descriptor reads it once in its constructor.
						return ExpressionHelper.CompileExpression(checkAddNewApplicationCompositeDataTypeSubElementRef);
					}
				}
				/// <summary>
				/// Adds a check applied on AddNewImplementationDataTypeSubElementRef before the element gets added.
				/// </summary>
				/// <param name="customCheckAddNew">Custom check for the operation.</param>
				internal void AddCheckAddNewImplementationDataTypeSubElementRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewImplementationDataTypeSubElementRef = ExpressionHelper.CombineWithoutParam(checkAddNewImplementationDataTypeSubElementRef, customCheckAddNew);
				}

				/// <summary>
				/// Returns the compiled function that encapsulates the check operation.
				/// </summary>
				/// <value>Return the check operation.</value>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewImplementationDataTypeSubElementRef
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewImplementationDataTypeSubElementRef);
					}
				}

			}
		}
		#endregion SubElements

		#region SubElements

		/// <summary>
		/// Descriptor class for sub dimension element SecondElements.
		/// </summary>
		internal class SecondElementsDescriptor : ListDescriptor<ISubElementRef, SubElementRef>, SubElementMappingDescriptors.ISecondElementsDescriptor
		{
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewApplicationCompositeDataTypeSubElementRef;
			private readonly Func<BaseElement, ElementCheckResult> checkAddNewImplementationDataTypeSubElementRef;
			/// <summary>
			/// Initializes a new instance of the SecondElementsDescriptor class.
			/// </summary>
			/// <param name="propertyName">Name of the represented property.</param>
			/// <param name="owner">The owner of the described element.</param>
			/// <param name="getList">Function to retrieve the actual list of the container.</param>
			/// <param name="checks">Checks to use for the described element (could be null).</param>
			/// <param name="IsVisible">Visibility of the described element.</param>
			/// <param name="minOccurence">Minimum number of described element in container.</param>
			/// <param name="maxOccurence">Maximum number of described element in container.</param>
			public SecondElementsDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<SubElementRef>> getList, SecondElementsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
				: base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
			{
				// Compiled once at construction, as in FirstElementsDescriptor; later additions to
				// the checks are not seen.
				checkAddNewApplicationCompositeDataTypeSubElementRef = checks.CheckAddNewApplicationCompositeDataTypeSubElementRef;
				checkAddNewImplementationDataTypeSubElementRef = checks.CheckAddNewImplementationDataTypeSubElementRef;
			}

			/// <summary>
			/// Gets the defined types that are allowed to be created.
			/// </summary>
			/// <value>Returns an enumerator for the defined types.</value>
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					// Offers the same two reference kinds as FirstElements.
					yield return new CreationDelegate(typeof(IApplicationCompositeDataTypeSubElementRef), AddNewApplicationCompositeDataTypeSubElementRef, CheckAddNewApplicationCompositeDataTypeSubElementRef);
					yield return new CreationDelegate(typeof(IImplementationDataTypeSubElementRef), AddNewImplementationDataTypeSubElementRef, CheckAddNewImplementationDataTypeSubElementRef);
				}
			}





			/// <summary>
			/// Creates a new instance of class ApplicationCompositeDataTypeSubElementRef and adds it to its owner.
			/// </summary>
			/// <returns>The new element if successful, otherwise null.</returns>
			public IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef()
			{
				IApplicationCompositeDataTypeSubElementRef value;
				// Throws when the check result is not OK; on success the out value holds the new
				// element.
				BaseElement.EvaluateResultForException(TryAddNewApplicationCompositeDataTypeSubElementRef(out value));
				return value;
			}

			/// <summary>
			/// Tries to create a new instance of class ApplicationCompositeDataTypeSubElementRef and adds it to its owner.
			/// </summary>
			/// <param name="value">Output parameter containing the created list element or null if unsuccessful.</param>
			/// <returns>
			/// OK if successfully added, otherwise NOK.
			/// </returns>
			public ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value)
			{
				// The new reference is owned by the mapping element, not by the descriptor.
				return TryAddNewGeneric<ApplicationCompositeDataTypeSubElementRef, IApplicationCompositeDataTypeSubElementRef>(owner => new ApplicationCompositeDataTypeSubElementRef((SubElementMapping)owner), checkAddNewApplicationCompositeDataTypeSubElementRef, out value);
			}

		/// <summary>
		/// Checks if a new element of sub element type ApplicationCompositeDataTypeSubElementRef can be created.
		/// </summary>
		/// <returns>Returns OK or NOK.</returns>
		public ElementCheckResult CheckAddNewApplicationCompositeDataTypeSubElementRef()
		{
			return CheckAddNewGeneric(checkAddNewApplicationCompositeDataTypeSubElementRef);
		}

		/// <summary>
		/// Creates a new instance of class ImplementationDataTypeSubElementRef and adds it to its owner.
		/// </summary>
		/// <returns>The new element if successful, otherwise null.</returns>
		public IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef()
		{
			IImplementationDataTypeSubElementRef value;
			BaseElement.EvaluateResultForException(TryAddNewImplementationDataTypeSubElementRef(out value));
			return value;
		}

		/// <summary>
		/// Tries to create a new instance of class ImplementationDataTypeSubElementRef and adds it to its owner.
		/// </summary>
		/// <param name="value">Output parameter containing the created list element or null if unsuccessful.</param>
		/// <returns>
		/// OK if successfully added, otherwise NOK.
		/// </returns>
		public ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value)
		{
			return TryAddNewGeneric<ImplementationDataTypeSubElementRef, IImplementationDataTypeSubElementRef>(owner => new ImplementationDataTypeSubElementRef((SubElementMapping)owner), checkAddNewImplementationDataTypeSubElementRef, out value);
		}

		/// <summary>
		/// Checks if a new element of sub element type ImplementationDataTypeSubElementRef can be created.
		/// </summary>
		/// <returns>Returns OK or NOK.</returns>
		public ElementCheckResult CheckAddNewImplementationDataTypeSubElementRef()
		{
			return CheckAddNewGeneric(checkAddNewImplementationDataTypeSubElementRef);
		}

		/// <summary>
		/// Checks to be called during validation. These checks are specific to
		/// this element and not contributed by the solvers.
		/// </summary>
			internal class SecondElementsChecks : ListDescriptor<ISubElementRef, SubElementRef>.Checks
			{

				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewApplicationCompositeDataTypeSubElementRef;
				private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewImplementationDataTypeSubElementRef;
				/// <summary>
				/// Adds a check applied on AddNewApplicationCompositeDataTypeSubElementRef before the element gets added.
				/// </summary>
				/// <param name="customCheckAddNew">Custom check for the operation.</param>
				internal void AddCheckAddNewApplicationCompositeDataTypeSubElementRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					// Combines the new check with those already registered, so all of them must
					// pass.
					checkAddNewApplicationCompositeDataTypeSubElementRef = ExpressionHelper.CombineWithoutParam(checkAddNewApplicationCompositeDataTypeSubElementRef, customCheckAddNew);
				}

				/// <summary>
				/// Returns the compiled function that encapsulates the check operation.
				/// </summary>
				/// <value>Return the check operation.</value>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewApplicationCompositeDataTypeSubElementRef
				{
					get
					{
						// A new delegate is compiled on every read of this property.
						return ExpressionHelper.CompileExpression(checkAddNewApplicationCompositeDataTypeSubElementRef);
					}
				}
				/// <summary>
				/// Adds a check applied on AddNewImplementationDataTypeSubElementRef before the element gets added.
				/// </summary>
				/// <param name="customCheckAddNew">Custom check for the operation.</param>
				internal void AddCheckAddNewImplementationDataTypeSubElementRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
				{
					checkAddNewImplementationDataTypeSubElementRef = ExpressionHelper.CombineWithoutParam(checkAddNewImplementationDataTypeSubElementRef, customCheckAddNew);
				}

				/// <summary>
				/// Returns the compiled function that encapsulates the check operation.
				/// </summary>
				/// <value>Return the check operation.</value>
				internal Func<BaseElement, ElementCheckResult> CheckAddNewImplementationDataTypeSubElementRef
				{
					get
					{
						return ExpressionHelper.CompileExpression(checkAddNewImplementationDataTypeSubElementRef);
					}
				}

			}
		}
		#endregion SubElements

	}
}
