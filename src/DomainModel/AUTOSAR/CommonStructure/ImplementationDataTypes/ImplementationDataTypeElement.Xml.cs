using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// ImplementationDataTypeElement.
    /// </summary>
    public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, IImplementationDataTypeElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties.TlvDataIdDefinitionSubtypes.ITlvImplementationDataTypeElementRef, IContextImplementationDataElementRefs, ITargetImplementationDataTypeElementRef
    {
        /// <summary>
        /// Read from XML.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int index = 0;

            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;

            var subNodeName = node.Name.Namespace + "ARRAY-IMPL-POLICY";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                switch (subNode.Value)
                {
                    case "PAYLOAD-AS-ARRAY":
                        ArrayImplPolicy.Set(ArrayImplPolicyEnum.PAYLOAD_AS_ARRAY);
                        break;

                    case "PAYLOAD-AS-POINTER-TO-ARRAY":
                        ArrayImplPolicy.Set(ArrayImplPolicyEnum.PAYLOAD_AS_POINTER_TO_ARRAY);
                        break;

                }
            }
            else if (clearNonSplits)
            {
                ArrayImplPolicy.Set(ArrayImplPolicyEnum.Undefined);
            }

            subNodeName = node.Name.Namespace + "ARRAY-SIZE";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                if (ArraySize.Value == null) { ArraySize.SetNew(false); }
                ((ARObject)ArraySize.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && ArraySize.Value != null)
            {
                ArraySize.Clear();
            }

            subNodeName = node.Name.Namespace + "ARRAY-SIZE-HANDLING";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                switch (subNode.Value)
                {
                    case "ALL-INDICES-DIFFERENT-ARRAY-SIZE":
                        ArraySizeHandling.Set(ArraySizeHandlingEnum.ALL_INDICES_DIFFERENT_ARRAY_SIZE);
                        break;

                    case "ALL-INDICES-SAME-ARRAY-SIZE":
                        ArraySizeHandling.Set(ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE);
                        break;

                    case "INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE":
                        ArraySizeHandling.Set(ArraySizeHandlingEnum.INHERITED_FROM_ARRAY_ELEMENT_TYPE_SIZE);
                        break;

                }
            }
            else if (clearNonSplits)
            {
                ArraySizeHandling.Set(ArraySizeHandlingEnum.Undefined);
            }

            subNodeName = node.Name.Namespace + "ARRAY-SIZE-SEMANTICS";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                switch (subNode.Value)
                {
                    case "FIXED-SIZE":
                        ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FIXED_SIZE);
                        break;

                    case "VARIABLE-SIZE":
                        ArraySizeSemantics.Set(ArraySizeSemanticsEnum.VARIABLE_SIZE);
                        break;

                }
            }
            else if (clearNonSplits)
            {
                ArraySizeSemantics.Set(ArraySizeSemanticsEnum.Undefined);
            }

            subNodeName = node.Name.Namespace + "IS-OPTIONAL";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                IsOptional.Set((bool)subNode);
            }
            else if (clearNonSplits)
            {
                IsOptional.Set(null);
            }

            subNodeName = node.Name.Namespace + "SUB-ELEMENTS";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                var dictionary = ReferrablesDictionary.InitializeSplittable(SubElements);
                const string nestedElement = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
                var nestedList = subNode.Elements(subNode.Name.Namespace + nestedElement).ToList();
                int i = 0;
                foreach (var nestedNode in nestedList)
                {
                    var key = ParseSplitKey(this, nestedNode);
                    var element = dictionary.TryGetByKey(key, ref index);
                    if (element == null)
                    {
                        element = (ARObject)SubElements.AddNew(false);
                        ((IIdentifiable)element).Uuid.Set(null); // don't want GUID for new object.
                        dictionary.AddSplittable((ISplitCarrier)element);
                    }
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(nestedNode, ref atElement, protocol);

                    if (!SubElements.IsDefaultSorting && i != index && SubElements.TryMove((IImplementationDataTypeElement)element, i))
                    {
                        dictionary.Move(index, i);
                    }
                    i++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
                XmlReaderHelper.DeleteUntouched(SubElements, true);

            subNodeName = node.Name.Namespace + "SW-DATA-DEF-PROPS";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                string prefix = SwDataDefProps.Value?.SplitKey();
                if (SwDataDefProps.Value == null) { SwDataDefProps.SetNew(false); }
                ((ARObject)SwDataDefProps.Value).ReadFromXml(subNode, ref atElement, protocol);
                protocol.ReportSinglePropertyMultiplicity(prefix, SwDataDefProps.Value, SwDataDefProps.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (SwDataDefProps.Value != null)
                {
                    SwDataDefProps.Clear();
                }
            }

            subNodeName = node.Name.Namespace + "VARIATION-POINT";
            if ((subNode = node.Element(subNodeName)) != null)
            {
                if (VariationPoint.Value == null) { VariationPoint.SetNew(false); }
                ((ARObject)VariationPoint.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Write to XML.
        /// </summary>
        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer,
                                        IAutosarProjectFile autosarProjectFile,
                                        bool writeNonSplits,
                                        HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (ArrayImplPolicy.Value)
                {
                    case ArrayImplPolicyEnum.PAYLOAD_AS_ARRAY:
                        writer.WriteElementString("ARRAY-IMPL-POLICY", "PAYLOAD-AS-ARRAY");
                        break;

                    case ArrayImplPolicyEnum.PAYLOAD_AS_POINTER_TO_ARRAY:
                        writer.WriteElementString("ARRAY-IMPL-POLICY", "PAYLOAD-AS-POINTER-TO-ARRAY");
                        break;

                }
            }

            if (ArraySize.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ArraySize)))
                {
                    writer.WriteStartElement("ARRAY-SIZE");
                    ArraySize.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (writeNonSplits)
            {
                switch (ArraySizeHandling.Value)
                {
                    case ArraySizeHandlingEnum.ALL_INDICES_DIFFERENT_ARRAY_SIZE:
                        writer.WriteElementString("ARRAY-SIZE-HANDLING", "ALL-INDICES-DIFFERENT-ARRAY-SIZE");
                        break;

                    case ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE:
                        writer.WriteElementString("ARRAY-SIZE-HANDLING", "ALL-INDICES-SAME-ARRAY-SIZE");
                        break;

                    case ArraySizeHandlingEnum.INHERITED_FROM_ARRAY_ELEMENT_TYPE_SIZE:
                        writer.WriteElementString("ARRAY-SIZE-HANDLING", "INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE");
                        break;

                }
            }

            if (writeNonSplits)
            {
                switch (ArraySizeSemantics.Value)
                {
                    case ArraySizeSemanticsEnum.FIXED_SIZE:
                        writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE");
                        break;

                    case ArraySizeSemanticsEnum.VARIABLE_SIZE:
                        writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE");
                        break;

                }
            }

            if (IsOptional.Value != null && writeNonSplits)
            {
                writer.WriteElementString("IS-OPTIONAL", IsOptional.Value == true ? "true" : "false");
            }

            if (SubElements.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null)) || SubElements.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("SUB-ELEMENTS");

                    foreach (var elem in SubElements)
                    {
                        if (!IsSplitable || (autosarProjectFile == null) || elem.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                            elem.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (SwDataDefProps.Value != null)
            {
                if ((!IsSplitable || (autosarProjectFile == null)) || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Notify owner of collection changed.
        /// </summary>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if ((action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) && (descriptor == this.SubElements))
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        #region Static descriptors

        /// <summary>
        /// AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => ImplementationDataTypeElementStatic.AutosarProjectFileRefs ?? (ImplementationDataTypeElementStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => ImplementationDataTypeElementStatic.ActiveSplitCarrierRef ?? (ImplementationDataTypeElementStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

        #endregion

        #region Descriptors

        /// <summary>
        /// AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, ImplementationDataTypeElement.AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        #endregion
    }
}
