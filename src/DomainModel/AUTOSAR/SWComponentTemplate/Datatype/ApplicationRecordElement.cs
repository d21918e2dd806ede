#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.Properties;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;


    /// <summary>
    /// ApplicationRecordElement
    /// </summary>
    [DataContract(IsReference=true), ContextID(101, 700, 130)]
    public partial class ApplicationRecordElement : ApplicationCompositeElementDataPrototype, IApplicationRecordElement
    {

        /// <summary>
        /// initialize fields
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> isOptionalDescriptor;

        /// <summary>
        /// initialize fields
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        #region MetaInfo
        /// <summary>
        /// Checks if ApplicationRecordElement is a valid category
        /// </summary>
        public override string[] GetValidCategories()
        {
            return ValidCategories;
        }

        /// <summary>
        /// Valid categories
        /// </summary>
        private static readonly string[] ValidCategories = new string[] { "VALUE", "VAL_BLK", "STRUCTURE", "ARRAY", "STRING", "BOOLEAN", "CURVE", "MAP" };

        /// <summary>
        /// Get the resolved compu method from this adt record element. This is the
        /// compu method assigned to this adt record element or if neither this adt
        /// record element nor the resolved adt has a compu method assigned, nothing
        /// is returned.
        /// </summary>
        /// <returns>Compu method assigned to this adt record element or null</returns>
        public ICompuMethod GetCompuMethodRef()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();

            if (swDataDefProps != null && swDataDefProps.CompuMethodRef.Value != null)
            {
                return swDataDefProps.CompuMethodRef.Value;
            }

            if (TypeTref.Value != null)
            {
                ISwDataDefPropsConditional adtSwDataDefProps = ((IHasSwDataDefProps)TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps();

                if (adtSwDataDefProps != null)
                {
                    return adtSwDataDefProps.CompuMethodRef.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Get the compu inheritance. This tells from where the compu method
        /// for this adt record element is inherited.
        /// </summary>
        /// <returns>Inheritance info of the compu method of this adt record element</returns>
        public PropertyInheritanceInfo GetCompuInhertiance()
        {
            ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps();

            if (swDataDefProps != null && swDataDefProps.CompuMethodRef.Value != null)
            {
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.Owner, Resources.CompuFromCompuMethodInheritance);
            }

            if (TypeTref.Value != null && ((IHasSwDataDefProps)TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps() != null && ((IHasSwDataDefProps)TypeTref.ValueAs<IApplicationDataType>()).GetSwDataDefProps().CompuMethodRef.Value != null)
            {
                return new PropertyInheritanceInfo(PropertyInheritanceEnum.NonOwner, Resources.CompuAdtRedefine);
            }

            return PropertyInheritanceInfo.None;
        }
        #endregion MetaInfo

        // #05Foundation# Do not set any values within the constructors. This will break the file reading.
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationRecordElement" /> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of this element.
        /// </param>
        [GeneratedCode("AR", "")]
        public ApplicationRecordElement(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name.
        /// </summary>
        /// <value>
        /// The default name.
        /// </value>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ApplicationRecordElement";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationRecordElement" /> class.
        /// </summary>
        /// <param name="name">
        /// Name of this element.
        /// </param>
        /// <param name="owner">
        /// The owner of this element.
        /// </param>
        [GeneratedCode("AR", "")]
        public ApplicationRecordElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary> 
        /// Copy construtor. 
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected ApplicationRecordElement(ApplicationRecordElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Descriptor which points to the IsOptional property
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsOptional
        {
            get
            {
                this.isOptionalDescriptor = this.isOptionalDescriptor ?? new PrimitiveDescriptor<bool?>();

                if (!this.isOptionalDescriptor.IsInitialized)
                {
                    this.isOptionalDescriptor.Initialize(
                        this,
                        ApplicationRecordElement.IsOptionalStatic,
                        true, // splittable
                        false // nonSplitable
                   );
                }

                return this.isOptionalDescriptor;
            }
        }

        /// <summary>
        /// Descriptor static which points to the IsOptional property
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsOptionalStatic
        {
            get
            {
                return ApplicationRecordElementStatic.IsOptional ??
                       (ApplicationRecordElementStatic.IsOptional = new PrimitiveDescriptorStatic("IsOptional"));
            }
        }

        /// <summary>
        /// Descriptor which points to the VariationPoint property
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();

                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(
                        this,
                        ApplicationRecordElement.VariationPointStatic,
                        () => new VariationPoint(this), // creator
                        true, // splittable
                        false // nonSplitable
                   );
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Descriptor static which points to the VariationPoint property
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return ApplicationRecordElementStatic.VariationPoint ??
                       (ApplicationRecordElementStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        /// <summary>
        /// Creates a new element as copy of this element.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The new element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationRecordElement(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from the given xml node.
        /// </summary>
        /// <param name="node">The xml node.</param>
        /// <param name="atElement">The current element counter.</param>
        /// <param name="protocol">The read protocol.</param>
        /// <param name="clearNonSplits">If true, properties not contained in the node are cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;

            if ((element = node.Element(node.Name.Namespace + "IS-OPTIONAL")) != null)
            {
                this.IsOptional.Set((bool)element);
            }
            else if (clearNonSplits)
            {
                this.IsOptional.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the element to the given xml writer.
        /// </summary>
        /// <param name="writer">The xml writer.</param>
        /// <param name="autosarProjectFile">The file that is written.</param>
        /// <param name="writeNonSplits">If true, properties that are not split keys are written.</param>
        /// <param name="splitKeyList">The split key list.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.IsOptional.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("IS-OPTIONAL", this.IsOptional.Value.Value ? "true" : "false");
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Sets the type TRef.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// True if the value can be assigned.
        /// </returns>
        public ElementCheckResult TrySetTypeTref(IApplicationDataType value)
        {
            if (!CheckIsWriteable())
            {
                return CheckIsWriteable();
            }

            var valueAsAdt = value as ApplicationCompositeDataType;
            var outerDataTypesReachableByChoosingElementType = new HashSet<ApplicationCompositeDataType>();
            if (valueAsAdt != null && valueAsAdt.CanReachType((ApplicationCompositeDataType)Owner, outerDataTypesReachableByChoosingElementType))
            {
                return new ElementCheckResult(SoftwareSystemsMessages.CircularAdtDefinitionMessage, () => new CircularAdtDefinitionException(SoftwareSystemsMessages.CircularAdtDefinitionMessage()));
            }

            var valueAsTypeTref = value as ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref;
            if (value != null && valueAsTypeTref == null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.UnableToCastTypeMessage, () => new UnableToCastTypeException());
            }
            return TypeTref.TrySet(valueAsTypeTref);
        }

        /// <summary>
        /// Checks the constant value structure.
        /// Checks if the given constant can be assigned to this element. 
        /// If the check fails the result contains an error message why.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="rangeResult">out parameter containing information about value not in range.
        /// Call check only if the main function return success.</param>
        /// <returns>
        /// Success if value could be assigned.
        /// </returns>
        public ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult)
        {
            rangeResult = ElementCheckResult.Empty;

            var originalConstant = value;

            value = ConstantValueHelper.ResolveReference(value);

            if (value == null)
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.MissingConstantReference(originalConstant), () => new ConstantValueException(SoftwareSystemsMessages.MissingConstantReference(originalConstant)));
            }

            if (IsOptional.Value == true && value is NotAvailableValueSpecification)
            {
                return ElementCheckResult.Empty;
            }

            if (TypeTref.Value != null)
            {
                return TypeTref.Value.CheckConstantValueStructure(value, out rangeResult, null);
            }

            return ElementCheckResult.Empty;
        }
            
        /// <summary>
        /// Checks whether a constant container can be created in place of this element
        /// </summary>
        /// <returns>The kind of constant that can be created in place of this element</returns> 
        internal CanCreateConstantKind CheckCanCreateConstant()
        {
            if (TypeTref.Value == null || TypeTref.Value.IsCirculary(new HashSet<IAutosarDataType>()))
            {
                return CanCreateConstantKind.NotAllowed;
            }

            return TypeTref.ValueAs<IApplicationDataType>().CheckCanCreateConstant();
        }

        /// <summary>
        /// Checks if the given records are compatible
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="receiver">The adt-array element that receives (has changes in) its content.</param>
        /// <param name="arrayIndexPresent">The array index.</param>
        /// <param name="allowDegradation">If true, the incompatibility results in warning (only of interest if a messages list is present).</param>
        /// <returns>
        /// True if the records are compatible.
        /// </returns>
        internal bool CheckIsCompatibleToArrayElement(IList<RawMessage> result, ApplicationArrayElement receiver, uint? arrayIndexPresent, bool allowDegradation)
        {
            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
                }

                return false;
            }

            return receiver.CheckIsCompatibleToAdt(result, arrayIndexPresent, TypeTref.Value, false) && (result == null || result.Count == 0);
        }

        /// <summary>
        /// Checks if the given records are compatible
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="receiver">The adt-record element that receives (has changes in) its content.</param>
        /// <param name="allowDegradation">If true, the incompatibility results in warning (only of interest if a messages list is present).</param>
        /// <param name="allowConversion">If true, data type conversions are tolerated.</param>
        /// <returns>
        /// True if the records are compatible.
        /// </returns>
        internal bool CheckIsCompatibleToRecordElement(IList<RawMessage> result, IApplicationRecordElement receiver, bool allowDegradation, bool allowConversion)
        {
            if (this.IsOptional.Value != receiver.IsOptional.Value)
            {
                if (this.IsOptional.Value == true)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(this, receiver));
                    }

                    return false;
                }

                if (receiver.IsOptional.Value == true)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(receiver, this));
                    }

                    return false;
                }
            }

            if (TypeTref.Value == receiver.TypeTref.Value)
            {
                return true;
            }

            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
                }

                return false;
            }

            if (receiver.TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(receiver));
                }

                return false;
            }

            var thisCircular = new HashSet<IAutosarDataType>();

            if (((AutosarDataType)TypeTref.Value).IsCirculary(thisCircular))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(TypeTref.Value));
                }

                return false;
            }

            thisCircular.Clear();

            if (((AutosarDataType)receiver.TypeTref.Value).IsCirculary(thisCircular))
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(receiver.TypeTref.Value));
                }

                return false;
            }

            var subMessages = result != null ? new List<RawMessage>() : null;

            if (!TypeTref.ValueAs<IApplicationDataType>().CheckIsCompatible(receiver.TypeTref.ValueAs<IApplicationDataType>(), subMessages, allowDegradation, allowConversion) && subMessages == null)
            {
                return false;
            }

            if (subMessages != null && subMessages.Count > 0)
            {
                var mess = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage(TypeTref.Value, receiver.TypeTref.Value, this, receiver);

                foreach (var m in subMessages)
                {
                    mess.AddChild(m);
                }

                result.Add(mess);
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks if the is compatible.
        /// </summary>
        /// <param name="right">The right element.</param>
        /// <param name="result">The result list with found messages.</param>
        /// <param name="thisIndexPresent">If the array index is present for this.</param>
        /// <param name="rightIndexPresent">If the array index is present for right.</param>
        /// <param name="allowDegradation">If true, the incompatibility results in warning (only of interest if a messages list is present).</param>
        /// <param name="allowConversion">If true, data type conversions are tolerated.</param>
        /// <returns>
        /// Result of the check.
        /// </returns>
        public override bool CheckIsCompatible(IApplicationCompositeElementDataPrototype right, IList<RawMessage> result, uint? thisIndexPresent, uint? rightIndexPresent, bool allowDegradation, bool allowConversion)
        {
            var arrayRight = right as ApplicationArrayElement;

            if (arrayRight == null)
            {
                return CheckIsCompatibleToRecordElement(result, (IApplicationRecordElement)right, allowDegradation, allowConversion);
            }

            return CheckIsCompatibleToArrayElement(result, arrayRight, rightIndexPresent, allowDegradation);
        }

        /// <summary>
        /// Checks if the is compatible to ADT.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="thisIndexPresent">The this index present.</param>
        /// <param name="right">The right.</param>
        /// <param name="displayThisFirst">If true, then this type is displayed first, otherwise the right type is displayed first.</param>
        /// <returns>True if the elements are compatible, otherwise false.</returns>
        public override bool CheckIsCompatibleToAdt(IList<RawMessage> result, uint? thisIndexPresent, IApplicationDataType right, bool displayThisFirst)
        {
            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
                }

                return false;
            }

            return displayThisFirst ? TypeTref.ValueAs<IApplicationDataType>().CheckIsCompatible(right, result, false, false) && (result == null || result.Count == 0) :
                                        right.CheckIsCompatible(TypeTref.ValueAs<IApplicationDataType>(), result, false, false) && (result == null || result.Count == 0);
        }

        /// <summary>
        /// Checks if the given ADT-element is compatible to the implementation data type element.
        /// </summary>
        /// <param name="result">Gets the results of the check.</param>
        /// <param name="right">The right element to compare to.</param>
        /// <param name="treatRightAsPhysicalValue">If true, the right element is treated as a physical value, even if the implementation type says something different.</param>
        /// <param name="thisIndex">The this index.</param>
        /// <param name="rightIndex">The right index.</param>
        /// <param name="allowConversion">Flag indicating if conversion is allowed or not.</param>
        /// <returns>True if they are, otherwise false.</returns>
        public override bool CheckIsCompatibleToIdtElement(IList<RawMessage> result, IImplementationDataTypeElement right, bool treatRightAsPhysicalValue, uint? thisIndex, uint? rightIndex, bool allowConversion)
        {
            var rightResolved = right.ResolveReference();

            if (TypeTref.Value == null && rightResolved == null)
            {
                return true;
            }

            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
                }

                return false;
            }

            if (rightResolved == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(right));
                }

                return false;
            }

            var subMessages = result != null ? new List<RawMessage>() : null;

            if (!TypeTref.ValueAs<IApplicationDataType>().CheckIsCompatible(rightResolved, treatRightAsPhysicalValue, subMessages, allowConversion) && subMessages == null)
            {
                return false;
            }

            if (this.IsOptional.Value != right.IsOptional.Value)
            {
                if (this.IsOptional.Value == true)
                {
                    if (subMessages != null)
                    {
                        subMessages.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(this, right));
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (right.IsOptional.Value == true)
                {
                    if (subMessages != null)
                    {
                        subMessages.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(right, this));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (subMessages != null && subMessages.Count > 0)
            {
                var mess = SoftwareSystemsMessages.AdtIdtRecordElementNotCompatible(this, right, SubElementMapping.MakeIndexString(rightIndex));

                foreach (var m in subMessages)
                {
                    mess.AddChild(m);
                }

                result.Add(mess);

                return false;
            }

            return result == null || result.Count == 0;
        }

        /// <summary>
        /// Checks if the ADT element is compatible to the implementation data type.
        /// </summary>
        /// <param name="result">Gets the results of the check.</param>
        /// <param name="right">The right element to compare to.</param>
        /// <param name="treatRightAsPhysicalValue">If true, the right element is treated as a physical value, even if the implementation type says something different.</param>
        /// <param name="thisIndex">The this index.</param>
        /// <returns>True if they are, otherwise false.</returns>
        public override bool CheckIsCompatibleToIdt(IList<RawMessage> result, IImplementationDataType right, bool treatRightAsPhysicalValue, uint? thisIndex)
        {
            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
                }

                return false;
            }

            return TypeTref.ValueAs<IApplicationDataType>().CheckIsCompatible(right, treatRightAsPhysicalValue, result, false) && (result == null || result.Count == 0);
        }

        /// <summary>
        /// Gets the S/WCalibrationAccessMultiplicity
        /// </summary>
        public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                switch (Category.Value)
                {
                    case "VALUE":
                    case "ARRAY":
                    case "VAL_BLK":
                    case "BOOLEAN":
                    case "STRUCTURE":
                    case "STRING":
                        return new SwDataDefPropsMultiplicity(0, 1);
                    case "CURVE":
                    case "CUBOID":
                    case "CUBE_4":
                    case "CUBE_5":
                    case "COM_AXIS":
                    case "RES_AXIS":
                    case "MAP":
                        return new SwDataDefPropsMultiplicity(1, 1);
                    case "ASSOCIATIVE_MAP":
                        return new SwDataDefPropsMultiplicity(0, 0);
                    default:
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }
    }
}
