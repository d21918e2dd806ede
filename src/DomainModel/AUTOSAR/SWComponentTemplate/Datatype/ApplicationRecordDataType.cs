using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Specialized;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 129)]
    public class ApplicationRecordDataType : ApplicationCompositeDataType, IApplicationRecordDataType
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IApplicationRecordElement, ApplicationRecordElement> elementsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        protected override void Configure()
        {
            base.Configure();
            Category.Set("STRUCTURE");
        }

        public override bool CanReachType(ApplicationCompositeDataType toReach, HashSet<ApplicationCompositeDataType> visited)
        {
            if (this == toReach)
            {
                return true;
            }

            if (visited.Contains(this))
            {
                return false;
            }

            visited.Add(this);

            foreach (IApplicationRecordElement element in Elements)
            {
                ApplicationCompositeDataType elementType = element.TypeTref.Value as ApplicationCompositeDataType;
                if (elementType != null && elementType.CanReachType(toReach, visited))
                {
                    return true;
                }
            }

            return false;
        }

        public override IList<Tuple<IReferrable, uint?>> GetChildElements()
        {
            List<Tuple<IReferrable, uint?>> result = new List<Tuple<IReferrable, uint?>>(Elements.Count);
            foreach (IApplicationRecordElement element in Elements)
            {
                result.Add(new Tuple<IReferrable, uint?>(element, null));
            }
            return result;
        }

        internal override void GetCompositeElementsWithNodesImpl(IList<IList<Tuple<IReferrable, uint?>>> result, IList<Tuple<IReferrable, uint?>> current)
        {
            foreach (IApplicationRecordElement element in Elements)
            {
                IList<Tuple<IReferrable, uint?>> elements = new List<Tuple<IReferrable, uint?>>(current);
                elements.Add(new Tuple<IReferrable, uint?>(element, null));
                result.Add(elements);
                if (element.TypeTref.Value != null)
                {
                    ((AutosarDataType)element.TypeTref.Value).GetCompositeElementsWithNodesImpl(result, elements);
                }
            }
        }

        internal override void GetCompositeLeafElementsImpl(IList<ICompositeElementRef> result, ICompositeElementRef current)
        {
            foreach (IApplicationRecordElement element in Elements)
            {
                current.Add(new Tuple<IReferrable, uint?>(element, null));

                int cleCount = result.Count;
                if (element.TypeTref.Value != null)
                {
                    ((AutosarDataType)element.TypeTref.Value).GetCompositeLeafElementsImpl(result, current);
                }
                if (cleCount == result.Count)
                {
                    result.Add(new CompositeElementRef(current));
                }
                current.RemoveAt(current.Count - 1);
            }
        }

        public override string[] GetValidCategories()
        {
            return ApplicationDataTypeInfo.ValidStructureCategories;
        }

        public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest, ISwDataDefPropsHelper props)
        {
            ElementCheckResult result = base.CheckConstantValueStructure(value, out rangeTest, props);
            if (!result)
            {
                return result;
            }

            value = ConstantValueHelper.ResolveReference(value);
            IRecordValueSpecification recordValueSpecification = value as IRecordValueSpecification;
            if (recordValueSpecification != null)
            {
                if (Elements.Count != recordValueSpecification.Fields.Count)
                {
                    return ConstantValueHelper.CreateCheckResult(() => SoftwareSystemsMessages.Constr1271(recordValueSpecification.Fields.Count.ToString(), recordValueSpecification, this, Elements.Count.ToString()));
                }

                var fields = new List<IValueSpecification>(recordValueSpecification.Fields);
                int fieldIndex = 0;
                foreach (IApplicationRecordElement element in Elements)
                {
                    ElementCheckResult check = element.CheckConstantValueStructure(fields[fieldIndex], out rangeTest);
                    if (!check)
                    {
                        return check;
                    }
                    fieldIndex++;
                }

                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => SoftwareSystemsMessages.Constr1223(this, value), () => new ConstantValueException(SoftwareSystemsMessages.Constr1223(this, value)));
        }

        public override CanCreateConstantKind CheckCanCreateConstant()
        {
            if (!CheckCategory())
            {
                return CanCreateConstantKind.InvalidStructure;
            }

            foreach (IApplicationRecordElement element in Elements)
            {
                var t = ((ApplicationRecordElement)element).CheckCanCreateConstant();
                if (t != CanCreateConstantKind.Valid)
                {
                    return t;
                }
            }

            return CanCreateConstantKind.Valid;
        }

        public override void BuildConstantValueStructure(IValueSpecification value)
        {
            IRecordValueSpecification recordValue = value as IRecordValueSpecification;
            if (recordValue != null)
            {
                recordValue.Fields.Clear();
                recordValue.ShortLabel.Set(ShortName.Value);
                foreach (IApplicationRecordElement element in Elements)
                {
                    IConstantValueHelper val;
                    if (element.TypeTref.Value != null)
                    {
                        val = recordValue.GetElementsProxy(null);
                        val.TryCreateForDataType(element.TypeTref.Value);
                    }
                    else
                    {
                        val = recordValue.GetElementsProxy(null);
                        val.TryCreateForPattern(ConstantValuePattern.All);
                    }
                    val.TrySetShortLabel(element.ShortName.Value);
                }
            }
        }

        public override bool IsClassicDataType
        {
            get { return true; }
        }

        public override ElementCheckResult CheckCategoryAndStructure()
        {
            foreach (IApplicationRecordElement element in Elements)
            {
                if (element.TypeTref.Value == null)
                {
                    return new ElementCheckResult(() => SoftwareSystemsMessages.RecordElementTypeMissingMessage(this, element), () => new ApplicationDataTypeException(SoftwareSystemsMessages.RecordElementTypeMissingMessage(this, element)));
                }

                ElementCheckResult baseCheck = element.TypeTref.Value.CheckCategoryAndStructure();
                if (!baseCheck)
                {
                    return baseCheck;
                }
            }

            return base.CheckCategoryAndStructure();
        }

        public void MoveUp(IApplicationRecordElement element)
        {
            if (element == null || element.Owner != this)
            {
                return;
            }

            int currentIndex = Elements.IndexOf(element);
            int targetIndex = currentIndex - 1;

            if (targetIndex >= 0)
            {
                Elements.TryMove(element, targetIndex);
            }
        }

        public void MoveDown(IApplicationRecordElement element)
        {
            if (element == null || element.Owner != this)
            {
                return;
            }

            int currentIndex = Elements.IndexOf(element);
            int targetIndex = currentIndex + 1;

            if (targetIndex < Elements.Count)
            {
                Elements.TryMove(element, targetIndex);
            }
        }

        public void ClearSortation()
        {
        }

        public override CompositionKind GetCompositionKind()
        {
            return CompositionKind.Record;
        }

        public override bool IsCirculary(HashSet<IAutosarDataType> visited)
        {
            if (visited.Contains(this))
            {
                return true;
            }
            visited.Add(this);

            foreach (IApplicationRecordElement element in Elements)
            {
                if (element.TypeTref.Value != null)
                {
                    HashSet<IAutosarDataType> visitedCopy = new HashSet<IAutosarDataType>(visited);
                    if (element.TypeTref.Value.IsCirculary(visitedCopy))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public override bool CheckIsCompatible(IApplicationDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false)
        {
            if (this == receiver)
            {
                return true;
            }

            IApplicationRecordDataType receiverRecordType = receiver as IApplicationRecordDataType;
            if (receiverRecordType == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordToNonRecordMessage(receiver.ElementType));
                }
                return false;
            }

            IList<RawMessage> tempResult = result != null ? new List<RawMessage>() : null;
            if (!CheckElementsAreCompatible((ApplicationRecordDataType)receiverRecordType, tempResult, allowDegradation, allowConversion) && result == null)
            {
                return false;
            }

            if (tempResult != null && tempResult.Count > 0)
            {
                var msg = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiverRecordType);
                foreach (var item in tempResult)
                {
                    msg.AddChild(item);
                }
                result.Add(msg);
                return false;
            }

            return result == null || result.Count == 0;
        }

        private bool CheckElementsAreCompatible(ApplicationRecordDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion)
        {
            if (!Elements.Count.Equals(receiver.Elements.Count))
            {
                if (allowDegradation)
                {
                    return CheckDegradatedElementsAreCompatible(receiver, result, true);
                }
                else if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.AdtRecordElementCountIncompatibleMessage(Elements.Count.ToString(), receiver.Elements.Count.ToString()));
                }
                return false;
            }

            IEnumerator<IApplicationRecordElement> thisElementEnumerator = Elements.GetEnumerator();
            IEnumerator<IApplicationRecordElement> receiverElementEnumerator = receiver.Elements.GetEnumerator();
            while (thisElementEnumerator.MoveNext())
            {
                receiverElementEnumerator.MoveNext();
                if (!((ApplicationRecordElement)thisElementEnumerator.Current)
                        .CheckIsCompatibleToRecordElement(result, receiverElementEnumerator.Current, allowDegradation, allowConversion)
                    && result == null)
                {
                    return false;
                }
            }
            return result == null || result.Count == 0;
        }

        private bool CheckDegradatedElementsAreCompatible(ApplicationRecordDataType receiver, IList<RawMessage> result, bool allowDegradation)
        {
            foreach (IApplicationRecordElement receiverElement in receiver.Elements)
            {
                if (receiverElement.TypeTref.Value == null)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(receiverElement));
                    }
                    else
                    {
                        return false;
                    }
                    continue;
                }

                IApplicationRecordElement thisElement = Elements.FirstOrDefault(item => item.ShortName.Value == receiverElement.ShortName.Value);
                if (thisElement != null)
                {
                    if (thisElement.TypeTref.Value == null)
                    {
                        if (result != null)
                        {
                            result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(thisElement));
                        }
                        else
                        {
                            return false;
                        }
                        continue;
                    }

                    IList<RawMessage> tempResult = result != null ? new List<RawMessage>() : null;
                    if (!thisElement.TypeTref.Value.CheckIsCompatible(receiverElement.TypeTref.Value, tempResult, allowDegradation) && tempResult == null)
                    {
                        return false;
                    }

                    if (thisElement.IsOptional.Value != receiverElement.IsOptional.Value)
                    {
                        if ((receiverElement.IsOptional.Value == true) && tempResult != null)
                        {
                            tempResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(receiverElement, thisElement));
                        }
                        else if ((thisElement.IsOptional.Value == true) && tempResult != null)
                        {
                            tempResult.Add(SoftwareSystemsMessages.IncompatibleOptionalElementsMessage(thisElement, receiverElement));
                        }
                        else if (tempResult == null && (thisElement.IsOptional.Value == true || receiverElement.IsOptional.Value == true))
                        {
                            return false;
                        }
                    }

                    if (tempResult != null && tempResult.Count > 0)
                    {
                        RawMessage message = SoftwareSystemsMessages.AdtRecordElementsIncompatibleMessage(this, receiver, thisElement, receiverElement);
                        foreach (var item in tempResult)
                        {
                            message.AddChild(item);
                        }
                        result.Add(message);
                    }
                }
                else
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.MissingAdtRecordElementMatchingMessage(this, receiver, receiverElement));
                    }
                    return false;
                }
            }
            return result != null ? result.Count == 0 : true;
        }

        public override bool CheckIsCompatible(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion = false)
        {
            IImplementationDataTypeContent receiverResolved = receiver.ResolveReference();
            if (receiverResolved == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.InvalidTypeReferenceMessage(receiver));
                }
                return false;
            }

            if (Category.Value != receiverResolved.Category.Value)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessageWithConstr(this, Category.Value, receiverResolved, receiverResolved.Category.Value, "constr_1061"));
                }
                return false;
            }

            IList<RawMessage> tempResult = result != null ? new List<RawMessage>() : null;
            if (!CheckIdtElementsAreCompatible(receiverResolved, treatReceiverAsPhysicalValue, tempResult, allowConversion) && tempResult == null)
            {
                return false;
            }

            if (tempResult != null && tempResult.Count > 0)
            {
                var msg = SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiverResolved);
                foreach (var item in tempResult)
                {
                    msg.AddChild(item);
                }
                result.Add(msg);
                return false;
            }

            return true;
        }

        private bool CheckIdtElementsAreCompatible(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion)
        {
            bool isOptionElement = Elements.Any(e => e.IsOptional.Value == true);
            int tempCount = Elements.Count;
            if (isOptionElement)
            {
                tempCount = tempCount + 1;
            }

            if (!tempCount.Equals(receiver.SubElements.Count))
            {
                if (isOptionElement)
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.AdtRecordElementCountOptionalIncompatibleMessage(Elements.Count.ToString(), receiver.SubElements.Count.ToString()));
                    }
                }
                else
                {
                    if (result != null)
                    {
                        result.Add(SoftwareSystemsMessages.AdtRecordElementCountIncompatibleMessage(Elements.Count.ToString(), receiver.SubElements.Count.ToString()));
                    }
                }
                return false;
            }
            IEnumerator<IApplicationRecordElement> thisElementEnumerator = Elements.GetEnumerator();
            IEnumerator<IImplementationDataTypeElement> receiverElementEnumerator = receiver.SubElements.GetEnumerator();
            if (isOptionElement)
            {
                receiverElementEnumerator.MoveNext();
            }

            while (thisElementEnumerator.MoveNext())
            {
                receiverElementEnumerator.MoveNext();
                if (!((ApplicationRecordElement)thisElementEnumerator.Current)
                     .CheckIsCompatibleToIdtElement(result, receiverElementEnumerator.Current, treatReceiverAsPhysicalValue, null, null, allowConversion)
                    && result == null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This function is used by FindIdtElements to find the ImplementationDataTypeElements (IDTElements) corresponding
        /// a VariableAccess to a RecordElement.
        /// </summary>
        /// <remarks>If the ApplicationRecordDataType is structured, it will search in the IDTElements (corresponding to the RecordElements)
        /// for another subtype of ImplementationDataTypeContent to continue the search in the structure.</remarks>
        /// <param name="idt">ImplementationDataType containing the ImplementationDataTypeElements (IDTElements) whose type is to be found</param>
        /// <param name="iref">list of ImplementationDataTypeContent (IDT); the last one must be the IDT directly related to the ApplicationRecordDataType</param>
        /// <param name="pos">start position of ImplementationDataType list</param>
        /// <returns>ImplementationDataTypeElement(IDTElement) corresponding to the RecordElement, null if not found</returns>
        internal override IImplementationDataTypeElement GetResultingIdtSubElementImpl(IImplementationDataTypeContent idt, List<IIdentifiable> iref, int pos)
        {
            if (idt.GetCategory() != "STRUCTURE")
            {
                return null;
            }

            IApplicationRecordElement recordElement = iref[pos] as IApplicationRecordElement;
            if (recordElement == null)
            {
                return null;
            }

            int index = Elements.IndexOf(recordElement);
            if (index < 0 || index >= idt.SubElements.Count)
            {
                return null;
            }

            IImplementationDataTypeElement currentElement = idt.SubElements.ElementAt(index);
            if (pos == iref.Count - 1)
            {
                return currentElement;
            }

            if (currentElement.ResolveReference() != null && recordElement.TypeTref.Value != null)
            {
                return ((ApplicationDataType)recordElement.TypeTref.Value).GetResultingIdtSubElementImpl(currentElement.ResolveReference(), iref, ++pos);
            }
            else
            {
                return null;
            }
        }

        public override double DistanceToIdt(IImplementationDataTypeContent idt, bool preferUnsigned)
        {
            if ((idt == null) || (Elements.Count == 0))
            {
                return Double.PositiveInfinity;
            }

            idt = idt.ResolveReference();
            if ((idt == null) || (idt.Category.Value != "STRUCTURE") || idt.SubElements.Count != Elements.Count)
            {
                return Double.PositiveInfinity;
            }

            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
            if (IsCirculary(visited))
            {
                return Double.PositiveInfinity;
            }

            IEnumerator<IImplementationDataTypeElement> idtEnumerator = idt.SubElements.GetEnumerator();
            double dist = 0;
            foreach (IApplicationRecordElement recordElement in Elements)
            {
                idtEnumerator.MoveNext();
                idt = idtEnumerator.Current.ResolveReference();
                if ((recordElement.TypeTref.Value == null) || (idt == null))
                {
                    return Double.PositiveInfinity;
                }

                double rec = recordElement.TypeTref.Value.DistanceToIdt(idt, preferUnsigned);
                if (rec == Double.PositiveInfinity)
                {
                    return rec;
                }

                dist += rec;
            }

            return dist / Elements.Count;
        }

        public override ImplementationDataType TryCreateIdt(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report, Dictionary<IApplicationDataType, IImplementationDataType> assigned)
        {
            if (!CheckIsWriteable())
            {
                return null;
            }

            IImplementationDataType tmpIDT;
            if (assigned.TryGetValue(this, out tmpIDT))
            {
                return (ImplementationDataType)tmpIDT;
            }

            var idtsToUse = idts as IImplementationDataType[] ?? idts.ToArray();
            if (!CanBeAutoAssigned(idtsToUse, preferUnsigned, exactMatch))
            {
                return null;
            }

            ImplementationDataType autoType = (ImplementationDataType)((IARPackage)Owner).Elements.AddNewImplementationDataType();
            autoType.ShortName.Set(ElementNameHelper.CreateNewDefaultName(Owner, ShortName.Value + "_IDT"));

            assigned.Add(this, autoType);

            autoType.TrySetCategory("STRUCTURE");

            foreach (IApplicationRecordElement element in Elements)
            {
                IImplementationDataTypeElement autoElement = autoType.SubElements.AddNew();
                autoElement.ShortName.Set(((IReferrable)element).ShortName.Value);
                autoElement.TrySetCategory("TYPE_REFERENCE");
                autoElement.TrySetTypeReference(((ApplicationDataType)element.TypeTref.Value).TryCreateIdt(idtsToUse, preferUnsigned, exactMatch, report, assigned));
            }

            return autoType;
        }

        public override bool CanBeAutoAssigned(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch)
        {
            if (Elements.Count == 0)
            {
                return false;
            }

            HashSet<IAutosarDataType> visited = new HashSet<IAutosarDataType>();
            if (IsCirculary(visited))
            {
                return false;
            }

            foreach (ApplicationRecordElement element in Elements)
            {
                if (element.TypeTref.Value == null || !element.TypeTref.Value.CanBeAutoAssigned(idts, preferUnsigned, exactMatch))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a copy of existing ApplicationRecordElement to this ApplicationRecordDataType.
        /// dataTypeMappingsDescriptor or implementationPropsDescriptor are not considered.
        /// SwRecordLayouts referencing the existing ApplicationRecordElement in this ApplicationRecordDataType or in the SwRecordLayoutGroup will not be created. 
        /// SwRecordLayoutPointers referencing the existing ApplicationRecordElement in this ApplicationRecordDataType or in the SwRecordLayoutGroup will not be created.
        /// </summary>
        /// <param name="entity">ApplicationRecordElement to be copied</param>
        public void AddRecordElementCopy(IApplicationRecordElement entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(CheckAddRecordElementCopy(entity));
            }

            ICloneProtocol copyProtocol = null;
            ((CreateableListDescriptor<IApplicationRecordElement, ApplicationRecordElement>)Elements).AddCopy(entity, ref copyProtocol, true);
        }

        public ElementCheckResult CheckAddRecordElementCopy(IApplicationRecordElement entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");
            return CheckIsWriteable();
        }

        [GeneratedCode("AR", "")]
        public ApplicationRecordDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ApplicationRecordDataType"; }
        }

        [GeneratedCode("AR", "")]
        public ApplicationRecordDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ApplicationRecordDataType(ApplicationRecordDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IApplicationRecordElement> Elements
        {
            get
            {
                elementsDescriptor = elementsDescriptor ?? new CreateableListDescriptor<IApplicationRecordElement, ApplicationRecordElement>();
                if (!elementsDescriptor.IsInitialized)
                {
                    elementsDescriptor.Initialize(this, ElementsStatic, () => new ApplicationRecordElement(ElementNameHelper.CreateNewDefaultName(this, "Element"), this), true, 0, 255, true, null, null, null, null);
                }
                return elementsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ElementsStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = ApplicationRecordDataTypeStatic.Elements;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("Elements");
                    ApplicationRecordDataTypeStatic.Elements = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }
                return blueprintPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = ApplicationRecordDataTypeStatic.BlueprintPolicys;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("BlueprintPolicys");
                    ApplicationRecordDataTypeStatic.BlueprintPolicys = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (IsSplitable)
            {
                foreach (ISplittable splittable in base.GetSplittables())
                {
                    yield return splittable;
                }
                foreach (IApplicationRecordElement element in Elements)
                {
                    yield return element;
                }
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationRecordDataType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement = atElement + 1u;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement container;
            if ((container = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement child in container.Elements())
                {
                    switch (child.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(child, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(child, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(child, ref atElement, protocol);
                            break;
                    }
                }
            }

            int foundIndex = 0;
            if ((container = node.Element(node.Name.Namespace + "ELEMENTS")) != null)
            {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(Elements);
                int index = 0;
                foreach (XElement child in container.Elements(container.Name.Namespace + "APPLICATION-RECORD-ELEMENT"))
                {
                    ARObject element = referrables.TryGetByKey(ApplicationRecordElement.ParseSplitKey(this, child), ref foundIndex);
                    if (element == null)
                    {
                        element = (ARObject)Elements.AddNew();
                        ((IIdentifiable)element).Uuid.Set(null);
                        referrables.AddSplittable((ISplitCarrier)element);
                    }
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(child, ref atElement, protocol);
                    if (!Elements.IsDefaultSorting && index != foundIndex && Elements.TryMove((IApplicationRecordElement)element, index))
                    {
                        referrables.Move(foundIndex, index);
                    }
                    index++;
                }
            }

            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Elements, true);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            if (writeNonSplits || splitKeyList.Contains(ShortName))
            {
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }
                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }
                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }

            if (ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment fragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (LongName.Value != null && (writeNonSplits || splitKeyList.Contains(LongName)))
            {
                writer.WriteStartElement("LONG-NAME");
                LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (Desc.Value != null && (writeNonSplits || splitKeyList.Contains(Desc)))
            {
                writer.WriteStartElement("DESC");
                Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (!string.IsNullOrEmpty(Category.Value) && (writeNonSplits || splitKeyList.Contains(Category)))
            {
                writer.WriteElementString("CATEGORY", Category.Value);
            }

            if (AdminData.Value != null && (!IsSplitable || autosarProjectFile == null || ((ISplittable)AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("ADMIN-DATA");
                AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (Introduction.Value != null && (writeNonSplits || splitKeyList.Contains(Introduction)))
            {
                writer.WriteStartElement("INTRODUCTION");
                Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy policy in BlueprintPolicys)
                {
                    if (policy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (policy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (VariationPoint.Value != null && (writeNonSplits || splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (SwDataDefProps.Value != null && (!IsSplitable || autosarProjectFile == null || ((ISplittable)SwDataDefProps.Value).BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (Elements.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || Elements.Any(element => ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ELEMENTS");
                    foreach (IApplicationRecordElement element in Elements)
                    {
                        if (!IsSplitable || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("APPLICATION-RECORD-ELEMENT");
                            element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && descriptor == Elements)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement container;
                if ((container = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
                {
                    return !container.IsEmpty;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any();
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return Elements;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value;
            }
            value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value;
            }
            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string value = ShortName.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = value;
            }
            value = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(value))
            {
                splitKey = splitKey + "," + value;
            }
            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }

        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((ApplicationRecordDataType)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((ApplicationRecordDataType)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((ApplicationRecordDataType)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }
        }
    }
}
