/*
 * Models an AUTOSAR application array data type whose array settings (element type, maximum
 * element count, size semantics, compu method) all live on one child element object reached
 * through the Element descriptor. Most setters create that element first when it is missing, and
 * most getters return null, Empty or NullValue when it is missing. Constant support checks the
 * category, element type and count, then fills an array constant with one sub-value per element.
 * Element-type assignment first walks the type graph through CanReachType to reject cycles. XML
 * reading and writing place the element in an ELEMENT tag after the base content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    [Persistent]
    [ContextIDAttribute(101, 700, 125)]
    public class ApplicationArrayDataType : ApplicationCompositeDataType, IApplicationArrayDataType
    {
        /// <summary>
        /// Does not call Initialize, so an instance built here has no ARRAY category, element or
        /// size semantics until its stored state is loaded.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ApplicationArrayDataType()
        {
        }

        /// <summary>
        /// Builds a name from the owner and DefaultName, then runs the named constructor so the
        /// same initialization applies.
        /// </summary>
        public ApplicationArrayDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        private static string DefaultName
        {
            get
            {
                string defaultName = "ApplicationArrayDataType";
                return defaultName;
            }
        }

        /// <summary>
        /// Initialize runs here, so every type created with a name starts as category ARRAY with an
        /// element and FIXEDSIZE semantics.
        /// </summary>
        public ApplicationArrayDataType(string name, BaseElement owner)
            : base(name, owner)
        {
            Initialize(name, owner);
        }

        /// <summary>
        /// Skips Initialize; all state comes from the base copy constructor and the copy protocol.
        /// </summary>
        protected ApplicationArrayDataType(ApplicationArrayDataType source, IBaseElement newOwner,
            ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The element must exist before ArraySizeSemantics is set, because the semantics are
        /// stored on Element.Value; the name and owner parameters are not used.
        /// </summary>
        private void Initialize(string name, BaseElement owner)
        {
            Category.Set("ARRAY");
            this.Element.SetNew();
            this.Element.Value.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FIXEDSIZE);
        }

        public override string[] GetValidCategories()
        {
            return ApplicationDataTypeInfo.ValidArrayCategories;
        }

        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest)
        {
            // A reference is replaced by the value it resolves to, so a constant that points at an
            // array is checked as that array; rangeTest stays Empty when the pattern check fails.
            value = ConstantValueHelper.ResolveReference(value);
            rangeTest = ElementCheckResult.Empty;
            if (value == null || ConstantValueHelper.GetPattern(value) != ConstantValuePattern.Array)
            {
                return new ElementCheckResult(DomainModelMessage.ConstantDoesNotFitDataTypeMessage, () => new ConstantValueException(DomainModelMessage.ConstantDoesNotFitDataTypeMessage()));
            }
            IArrayValueSpecification arrVs = (IArrayValueSpecification)value;
            return ((ApplicationArrayElement)Element.Value).CheckConstantValueStructure(arrVs, out rangeTest);
        }

        /// <summary>
        /// Checks run in order (category, element type, element count), and the first failure
        /// returns ApplicationTypeError; otherwise the answer is the element type's own check, so
        /// nested types are checked recursively.
        /// </summary>
        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            if (!CheckCategory())
            {
                return CanCreateConstantKind.ApplicationTypeError;
            }
            if (this.ElementTypeTRef == null)
            {
                return CanCreateConstantKind.ApplicationTypeError;
            }
            if (this.MaxNumberOfElements == null || !this.MaxNumberOfElements.CalculatedValue().HasValue)
            {
                return CanCreateConstantKind.ApplicationTypeError;
            }
            return this.ElementTypeTRef.CheckCanCreateConstant();
        }

        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            // The element count is read before the other null checks; an unset
            // MaxNumberOfElements gives a null count.
            uint? maxNumberOfElements = this.MaxNumberOfElements != null ? this.MaxNumberOfElements.CalculatedValue() : (uint?)null;
            // If the count, the array pattern or the element type is missing, the value is left
            // unchanged, keeping its existing elements.
            if (maxNumberOfElements != null && value is IArrayValueSpecification && this.ElementTypeTRef != null)
            {
                IArrayValueSpecification arrayValue = (IArrayValueSpecification)value;
                // Clearing first makes the result hold exactly size entries; for a count of 3 it
                // yields sub-values labelled ArrayElement0, ArrayElement1 and ArrayElement2, each
                // created for the element type.
                arrayValue.Elements.Clear();
                uint size = maxNumberOfElements.Value;
                for (int i = 0; i < size; i++)
                {
                    IConstantValueHelper helper = arrayValue.GetElementsProxy(null);
                    helper.TryCreateForDataType(this.ElementTypeTRef);
                    helper.TrySetShortLabel("ArrayElement" + i);
                }
            }
        }

        public override ElementCheckResult CheckCategoryAndStructure()
        {
            // The count is checked before the element type, so a type missing both reports only
            // the missing count; base checks run only when both are present.
            if (MaxNumberOfElements == null || !MaxNumberOfElements.CalculatedValue().HasValue)
            {
                return new ElementCheckResult(() => DomainModelMessage.MissingArrayMaxNumberOfElementsMessage(this), () => new ApplicationDataTypeException(DomainModelMessage.MissingArrayMaxNumberOfElementsMessage(this)));
            }

            if (ElementTypeTRef == null)
            {
                return new ElementCheckResult(() => DomainModelMessage.MissingArrayElementTypeMessage(this), () => new ApplicationDataTypeException(DomainModelMessage.MissingArrayElementTypeMessage(this)));
            }
            return base.CheckCategoryAndStructure();
        }

        #region Properties
        #region CalPrmElement
        /// <summary>
        /// Backing field for the child element; it is written only through the descriptor lambdas,
        /// while WriteToXml reads it directly.
        /// </summary>
        private ApplicationArrayElement element;
        private ICreateablePropertyDescriptor<IApplicationArrayElement> elementDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IApplicationArrayElement> Element
        {
            get
            {
                // The descriptor is built on first access and cached; its getter and setter cast
                // the owner back to this type, and its factory creates an element owned by this
                // array type.
                if (elementDescriptor == null)
                {
                    CreateablePropertyDescriptor<IApplicationArrayElement, ApplicationArrayElement>.Checks checks =
                        new CreateablePropertyDescriptor<IApplicationArrayElement, ApplicationArrayElement>.Checks();
                    CreateablePropertyDescriptor<IApplicationArrayElement, ApplicationArrayElement> newDescriptor =
                        new CreateablePropertyDescriptor<IApplicationArrayElement, ApplicationArrayElement>(
                            "Element",
                            this, 
                            owner => ((ApplicationArrayDataType)owner).element, 
                            (owner, value) => ((ApplicationArrayDataType)owner).element = value,
                            owner => new ApplicationArrayElement(((ApplicationArrayDataType)owner)),
                            checks,
                            true,
                            true);
                    this.elementDescriptor = newDescriptor;
                }
                return elementDescriptor;
            }
        }
        #endregion
        public ICompuMethod CompuMethod
        {
            get
            {
                // Passes through to the element and gives null when there is no element.
                if (Element.Value != null)
                {
                    return Element.Value.GetCompuMethodRef();
                }
                return null;
            }
        }

        public ElementCheckResult CheckCompuMethod()
        {
            if (Element.Value != null)
            {
                // Gives Empty when there is no element or the element has no SwDataDefProps, so a
                // missing compu method is not reported here.
                ISwDataDefPropsConditional sdDefProps = ((IHasSwDataDefProps)Element.Value).GetSwDataDefProps();
                if (sdDefProps != null)
                {
                    return sdDefProps.CheckCompuMethodRef();
                }
            }
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult TrySetCompuMethod(ICompuMethod value)
        {
            if (Element.Value == null)
            {
                this.Element.SetNew();
            }
            // The element and its SwDataDefProps are created before TrySet runs, so they stay in
            // place even when TrySet rejects the value.
            ISwDataDefPropsConditional swData = ((IHasSwDataDefProps)Element.Value).CreateOrGetSwDataDefProps();
            return swData.CompuMethodRef.TrySet(value);
        }

        public PropertyInheritanceInfo CompuInheritance()
        {
            if (Element.Value != null)
            {
                // Gives None when there is no element.
                return Element.Value.GetCompuInhertiance();
            }
            return PropertyInheritanceInfo.None;
        }

        #region Formula
        public ElementCheckResult TrySetMaxNumberOfElements(string value)
        {
            if (Element.Value == null)
            {
                this.Element.SetNew();
            }
            // The count is set as readable text that the proxy interprets, and the element is
            // created first if it is missing.
            return Element.Value.MaxNumberOfElementsProxy.TrySetReadableContent(value);
        }

        public IPositiveIntegerValueVariationPoint MaxNumberOfElements
        {
            get
            {
                if (Element.Value != null)
                {
                    // A variation point can be present while CalculatedValue() is null, which is
                    // why the callers above test both.
                    return Element.Value.MaxNumberOfElements.Value;
                }
                return null;
            }
        }

        public ElementCheckResult CheckMaxNumberOfElements()
        {
            if (Element.Value != null)
            {
                // Gives Empty when there is no element, because there is then no count text to
                // check.
                return Element.Value.MaxNumberOfElementsProxy.CheckReadableContent();
            }
            return ElementCheckResult.Empty;
        }
        #endregion

        public ElementCheckResult TrySetArraySizeSemantics(ArraySizeSemanticsEnum value)
        {
            if (Element.Value == null)
            {
                this.Element.SetNew();
            }
            // The element is created first if it is missing, so this setter also has a side effect
            // when TrySet fails.
            return Element.Value.ArraySizeSemantics.TrySet(value);
        }

        public ArraySizeSemanticsEnum ArraySizeSemantics
        {
            get
            {
                if (Element.Value != null)
                {
                    return Element.Value.ArraySizeSemantics.Value;
                }

                // NullValue means there is no element, which differs from the FIXEDSIZE value that
                // Initialize sets.
                return ArraySizeSemanticsEnum.NullValue;
            }
        }
        #region DataConstr
        public IDataConstr DataConstr
        {
            get
            {
                // A constraint on this type's own SwDataDefProps takes precedence; the element's
                // constraint is used only when the type has none.
                ISwDataDefPropsConditional sdDefProps = GetSwDataDefProps();
                if (sdDefProps != null && sdDefProps.DataConstrRef.Value != null)
                {
                    return sdDefProps.DataConstrRef.Value;
                }
                else if (Element.Value != null)
                {
                    return Element.Value.DataConstr;
                }
                return null;
            }
        }
        #endregion

        #region Element in Array
        public ElementCheckResult TrySetElementTypeTRef(IApplicationDataType value)
        {
            if (!this.CheckIsWriteable())
            {
                return this.CheckIsWriteable();
            }

            // check for circles in the type graph
            ApplicationCompositeDataType cmp = value as ApplicationCompositeDataType;
            HashSet<ApplicationCompositeDataType> inspectedTypes = new HashSet<ApplicationCompositeDataType>();
            // Rejects a value that can already reach this type; for example, if array A is being
            // given element type B and B's element type is A, then B reaches A and the call fails
            // with a circular-definition result.
            if (cmp != null && cmp.CanReachType(this, inspectedTypes))
            {
                return new ElementCheckResult(
                    DomainModelMessage.CircularAdtDefinitionMessage,
                    () => new torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions.CircularAdtDefinitionException(
                        DomainModelMessage.CircularAdtDefinitionMessage()));
            }

            // The element is created only after the write check and the cycle check have passed,
            // so a rejected call leaves the type unchanged.
            if (Element.Value == null)
            {
                this.Element.SetNew();
            }
            return Element.Value.TypeTref.TrySet(value);
        }

        /// <summary>
        /// A depth-first search that follows only element types; the visited set stops endless
        /// loops through cycles that do not include toReach, and a non-composite element type ends
        /// that path with false.
        /// </summary>
        internal override bool CanReachType(ApplicationCompositeDataType toReach, HashSet<ApplicationCompositeDataType> visited)
        {
            if(this == toReach)
            {
                return true;
            }
            if(visited.Contains(this))
            {
                return false;
            }
            visited.Add(this);
            return (ElementTypeTRef is ApplicationCompositeDataType) && ((ApplicationCompositeDataType)ElementTypeTRef).CanReachType(toReach, visited);
        }

        public IApplicationDataType ElementTypeTRef
        {
            get
            {
                if (Element.Value != null)
                {
                    // The cast gives null when the referenced target is not an application data
                    // type.
                    return Element.Value.TypeTref.Value as IApplicationDataType;
                }
                return null;
            }
        }

        public ElementCheckResult CheckElementTypeTRef()
        {
            if (Element.Value != null)
            {
                // Gives Empty when there is no element, so a missing reference is not reported by
                // this check.
                return Element.Value.TypeTref.AUTOSARReference.CheckReference();
            }
            return ElementCheckResult.Empty;
        }
        #endregion
        #endregion

        #region ClonableEntity
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Creates the copy through the protected copy constructor, which does not run
            // Initialize.
            return new ApplicationArrayDataType(this, newOwner, copyProtocol);
        }
        #endregion

        #region Xml
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The ELEMENT tag is matched in the reader's current namespace, right after the base
            // content.
            if (reader.IsStartElement("ELEMENT", reader.NamespaceURI))
            {
                ARObject element = (ARObject)this.Element.Value;
                if (element == null)
                {
                    // Reuses the element made by Initialize when it exists, and creates one
                    // otherwise.
                    element = (ARObject)this.Element.SetNew();
                }
                element.ReadFromXml(reader);
                // Moves the reader past the rest of the ELEMENT content so the next read starts on
                // the following sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else 
            {
                if (this.Element.Value != null)
                {
                    // Without an ELEMENT tag, any existing element is cleared, including the one
                    // that Initialize created, so the loaded type matches its XML.
                    this.Element.Clear();
                }
            }
        }
		
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Uses the field rather than the descriptor, so writing never creates an element; a
            // type without one writes no ELEMENT tag.
            if (this.element != null)
            {
                writer.WriteStartElement ("ELEMENT");
                ((ARObject)this.element).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
