/*
 * Defines a record data type whose ordered list of record elements drives constant-value checks
 * and construction, category and structure validation, cycle detection between composite types,
 * reordering and XML round-tripping. The Elements descriptor is built lazily over the private
 * elements list and is what most methods iterate, while MoveUp and MoveDown edit the backing list
 * directly and then raise a reset notification. Constant checks pair record fields with elements
 * by position, so element order matters. ReadFromXml reconciles existing elements with the XML by
 * short name and then deletes untouched ones, and WriteToXml emits the elements in list order.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.Exceptions;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
    using Telerik.OpenAccess;

    /// <summary>
    /// <para>Base class for a record.</para>
    /// </summary>
    [ContextIDAttribute(101, 700, 129)]
    [Persistent]
    public class ApplicationRecordDataType : ApplicationCompositeDataType, IApplicationRecordDataType
    {
        /// <summary>
        /// Backing store for the record's elements; its order is the order used for constant fields
        /// and XML output, and the descriptor reads it through a lambda rather than holding its own
        /// copy.
        /// </summary>
        private IList<ApplicationRecordElement> elements = new List<ApplicationRecordElement>();
        /// <summary>
        /// Created on first access to Elements and cached, so every caller shares one descriptor
        /// instance.
        /// </summary>
        private ICreateableListDescriptor<IApplicationRecordElement> elementsDescriptor;

        [Obsolete("Only ORM purposes")]
        protected ApplicationRecordDataType()
        {
        }

        /// <summary>
        /// Generates a default name from the owner and DefaultName, then delegates to the named
        /// constructor so initialization runs the same way.
        /// </summary>
        public ApplicationRecordDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        public ApplicationRecordDataType(string name, BaseElement owner)
            : base(name, owner)
        {
            // Runs only for newly created instances; the ORM and copy constructors skip it, so the
            // category is set here only for fresh objects.
            Initialize(name, owner);
        }

        /// <summary>
        /// Copy path used by CreateElementForCopy; it passes straight to the base copy constructor
        /// and does not call Initialize.
        /// </summary>
        protected ApplicationRecordDataType(ApplicationRecordDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName
        {
            get
            {
                return "ApplicationRecordDataType";
            }
        }

        /// <summary>
        /// Exposes the elements as a creatable list whose new items are ApplicationRecordElement
        /// instances owned by this record.
        /// </summary>
        public ICreateableListDescriptor<IApplicationRecordElement> Elements
        {
            get
            {
                if (elementsDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IApplicationRecordElement, ApplicationRecordElement>.Checks();
                    // The accessor lambda casts the owner back to this type to reach the private
                    // list, and the factory lambda creates elements with that owner.
                    elementsDescriptor = new CreateableListDescriptor<IApplicationRecordElement, ApplicationRecordElement>(
                        "Elements",
                        this,
                        owner => ((ApplicationRecordDataType)owner).elements,
                        owner => new ApplicationRecordElement((ApplicationRecordDataType)owner),
                        checks,
                        true,
                        null,
                        1,
                        255);
                }

                return elementsDescriptor;
            }
        }

        private void Initialize(string name, BaseElement owner)
        {
            // New records start in the STRUCTURE category, which GetValidCategories expects to
            // find among the valid structure categories.
            Category.Set("STRUCTURE");
        }

        /// <summary>
        /// Depth-first search through element types to tell whether toReach can be reached from
        /// this type, used to detect cyclic type references.
        /// </summary>
        internal override bool CanReachType(ApplicationCompositeDataType toReach, HashSet<ApplicationCompositeDataType> visited)
        {
            // Reaching the target is checked before the visited test, so a type that is already
            // visited still matches itself.
            if (this == toReach)
            {
                return true;
            }

            // Stops revisiting types already on the search, so a cycle that does not include
            // toReach ends with false instead of recursing forever.
            if (visited.Contains(this))
            {
                return false;
            }

            visited.Add(this);
            foreach (IApplicationRecordElement element in Elements)
            {
                // Elements typed with non-composite types, or with no type, are leaf nodes and
                // cannot lead further.
                if (element.TypeTref.Value is ApplicationCompositeDataType)
                {
                    if (((ApplicationCompositeDataType)element.TypeTref.Value).CanReachType(toReach, visited))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the valid categories for this structure
        /// </summary>
        /// <returns>Array of allowed structure categories</returns>
        public override string[] GetValidCategories()
        {
            return ApplicationDataTypeInfo.ValidStructureCategories;
        }

        /// <summary>
        /// Checks whether the specified value can be applied to this data type structure.
        /// </summary>
        /// <param name="value">Constant value specification to check.</param>
        /// <param name="rangeTest">Result of the limit check.</param>
        /// <returns>The result of the check. Depending on whether the value can be applied, <see cref="ElementCheckResult.IsValid"/> and <see cref="ElementCheckResult.IsInformational"/> are set accordingly. If the value is not accepted, <see cref="ElementCheckResult.Exception"/> contains the exception to be thrown if the value is selected for creation.</returns>
        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest)
        {
            // Resolves a reference first, so a reference to a record constant is checked against
            // the record it points at.
            value = ConstantValueHelper.ResolveReference(value);
            rangeTest = ElementCheckResult.Empty;
            var recordValue = value as IRecordValueSpecification;
            if (recordValue is object)
            {
                // Field count must equal element count exactly; for example, 3 elements against 2
                // fields fails here before any element is checked.
                if (Elements.Count != recordValue.Fields.Count)
                {
                    return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
                }

                // Copies the fields into a list so they can be indexed by the same counter that
                // walks the elements.
                var fields = new List<IValueSpecification>(recordValue.Fields);
                int i = 0;
                foreach (IApplicationRecordElement element in Elements)
                {
                    // Each element checks the field at its own position, so the first element
                    // checks fields[0], the second fields[1], and so on; rangeTest keeps the value
                    // from the last element checked.
                    ElementCheckResult result = element.CheckConstantValueStructure(fields[i], out rangeTest);
                    if (!result)
                    {
                        return result;
                    }

                    i++;
                }

                return ElementCheckResult.Empty;
            }
            else
            {
                // Anything that is not a record value, after resolving references, does not fit a
                // record type.
                return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueHelperException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
        }

        /// <summary>
        /// Check if it makes sense to create a constant with respect to the given element.
        /// </summary>
        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            // A wrong category on the record itself is reported before any element is asked.
            if (!CheckCategory())
            {
                return CanCreateConstantKind.WrongCategory;
            }

            // Returns the first non-Ok result from an element, in list order, so later elements
            // are not checked.
            foreach (ApplicationRecordElement element in Elements)
            {
                CanCreateConstantKind result = element.CheckCanCreateConstant();
                if (result != CanCreateConstantKind.Ok)
                {
                    return result;
                }
            }

            return CanCreateConstantKind.Ok;
        }

        /// <summary>
        /// Create a new constant using the given <see cref="IValueSpecification"/>. That value will
        /// then be filled recursively depending on the corresponding category.
        /// </summary>
        /// <param name="value">Instance of <see cref="IValueSpecification" /> to be filled recursively.</param>
        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            // Values that are not record specifications are left unchanged.
            if (value is IRecordValueSpecification)
            {
                var recordValue = (IRecordValueSpecification)value;
                // Clears the existing fields so the value is rebuilt from scratch with one field
                // per element, in element order.
                recordValue.Fields.Clear();
                recordValue.ShortLabel.Set(ShortName.Value);

                foreach (IApplicationRecordElement item in Elements)
                {
                    IConstantValueHelper proxy;
                    // Typed elements get a field built for their data type; untyped ones get an
                    // Invalid pattern, so the field count still matches the element count.
                    if (item.TypeTref.Value is object)
                    {
                        proxy = recordValue.GetElementsProxy(null);
                        proxy.TryCreateForDataType((IAutosarDataType)item.TypeTref.Value);
                    }
                    else
                    {
                        // the underlying value must be smthing like an INVALID
                        proxy = recordValue.GetElementsProxy(null);
                        proxy.TryCreateForPattern(ConstantValuePattern.Invalid);
                    }

                    // Each field is labelled with its element's short name, which lets the fields
                    // line up with the elements by name as well as by position.
                    proxy.TrySetShortLabel(item.ShortName.Value);
                }
            }
        }

        /// <summary>
        /// Validates elements in order and fails on the first missing type or failing inner check
        /// before the record's own base checks run.
        /// </summary>
        public override ElementCheckResult CheckCategoryAndStructure()
        {
            foreach (IApplicationRecordElement element in Elements)
            {
                if (element.TypeTref.Value == null)
                {
                    return new ElementCheckResult(() => DomainModelMessage.RecordElementTypeMissingMessage(this, element), () => new ApplicationDataTypeException(DomainModelMessage.RecordElementTypeMissingMessage(this, element)));
                }

                // Recurses into the element's type, so a nested record validates its own elements
                // too.
                var innerResult = ((IAutosarDataType)element.TypeTref.Value).CheckCategoryAndStructure();
                if (!innerResult)
                {
                    return innerResult;
                }
            }

            return base.CheckCategoryAndStructure();
        }

        /// <summary>
        /// Move an element up in this structure of <see cref="ApplicationRecordDataType"/>.
        /// Element is placed up if free space is available, else it is not moved.
        /// </summary>
        /// <param name="element">Element to be moved.</param>
        public void MoveUp(IApplicationRecordElement element)
        {
            // Throws if the record is not writeable, before the argument is even looked at.
            BaseElement.EvaluateResultForException(this.CheckIsWriteable());

            if (element == null || !(element is ApplicationRecordElement))
            {
                return; // we don't have any other implementation of the interface
            }

            var iarElement = element as ApplicationRecordElement;
            // IndexOf returns -1 for an element that is not in the list, which makes index -2 and
            // skips the move.
            int index = elements.IndexOf(iarElement) - 1;
            // For elements [A,B,C], MoveUp(C) gives index 1; removing C leaves [A,B] and inserting
            // at 1 yields [A,C,B], while MoveUp(A) gives -1 and does nothing.
            if (index >= 0 && elements.Contains(iarElement))
            {
                elements.Remove(iarElement);
                elements.Insert(index, iarElement);
                // Reports a Reset rather than a Move, so listeners re-read the whole list.
                NotifyCollectionChanged(Elements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
            }
        }

        /// <summary>
        /// Move an element down in this structure of <see cref="ApplicationRecordDataType"/>.
        /// </summary>
        /// <param name="element">Element to be moved.</param>
        public void MoveDown(IApplicationRecordElement element)
        {
            BaseElement.EvaluateResultForException(this.CheckIsWriteable());

            if (element == null || !(element is ApplicationRecordElement))
            {
                return; // we don't have any other implementation of the interface
            }

            var iarElement = element as ApplicationRecordElement;
            // For an element that is not in the list, IndexOf gives -1 and index becomes 0, so the
            // Contains test below is what prevents an insert.
            int index = elements.IndexOf(iarElement) + 1;

            // For [A,B,C], MoveDown(A) gives index 1; removing A leaves [B,C] and inserting at 1
            // yields [B,A,C], while MoveDown(C) gives 3, which is not below the count, so nothing
            // moves.
            if (index < elements.Count - 0 && elements.Contains(iarElement))
            {
                elements.Remove(iarElement);
                elements.Insert(index, iarElement);
                NotifyCollectionChanged(Elements, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);
            }
        }

        public void ClearSortation()
        {
        }

        /// <summary>
        /// Used by the copy mechanism to create the copy through the protected copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationRecordDataType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Without an ELEMENTS block the loop is skipped, but DeleteUntouched still runs on the
            // list.
            if (reader.IsStartElement("ELEMENTS", reader.NamespaceURI))
            {
                // An empty ELEMENTS tag with no attributes has no children and no end tag, so it
                // is skipped outright.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves past the ELEMENTS start tag to the first child header.
                    reader.Read();
                    reader.MoveToContent();
                    int position = 0;
                    for (IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader); childHeader != null; childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader))
                    {
                        int foundIndex;
                        // Existing elements are matched by short name so they are updated in place
                        // rather than replaced.
                        ARObject child = XmlReaderHelper.TryGetByShortName(Elements, childHeader.ShortName, out foundIndex, false);
                        if (child == null)
                        {
                            // An unknown short name creates a new element through the descriptor's
                            // factory.
                            child = (ARObject)Elements.AddNew();
                        }
                        else if (!Elements.IsDefaultSorting && position != foundIndex)
                        {
                            // With custom sorting, a matched element is moved to the position it
                            // has in the XML; for example, the third XML child found at index 0 is
                            // moved to index 2.
                            Elements.TryMove((ApplicationRecordElement)child, position);
                        }

                        position++;
                        ((Referrable)child).TouchedByXmlRead = true;
                        child.ReadFromXml(reader, childHeader);
                        // Advances past the child's content to the next sibling header, or to the
                        // end of ELEMENTS.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Moves past the ELEMENTS end tag.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Removes elements that were not marked touched during this read.
            XmlReaderHelper.DeleteUntouched(Elements);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty record writes no ELEMENTS block at all, not an empty one.
            if (Elements.Count > 0)
            {
                writer.WriteStartElement("ELEMENTS");
                foreach (ApplicationRecordElement element in Elements)
                {
                    // Each element is wrapped in its own tag here, since the element's WriteToXml
                    // writes only its content.
                    writer.WriteStartElement("APPLICATION-RECORD-ELEMENT");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
    }
}
