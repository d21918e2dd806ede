using System.Collections.Specialized;
using System.Xml;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    public partial class ImplementationDataType : AbstractImplementationDataType
    {
        #region Methods

        /// <summary>
        /// Writes the attributes and the inner elements and text to the XMLWriter.
        /// The order of the written elements matters!
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
                WriteAttributesToXml(writer);

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
            {
                if (!string.IsNullOrEmpty((string) ShortNameBlueprintValue.Value) ||
                    !string.IsNullOrEmpty((string) ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty((string) ShortNameBlueprintValue.Value))
                        writer.WriteAttributeString("BLUEPRINT-VALUE", (string) ShortNameBlueprintValue.Value);
                    if (!string.IsNullOrEmpty((string) ShortNameNamePattern.Value))
                        writer.WriteAttributeString("NAME-PATTERN", (string) ShortNameNamePattern.Value);

                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
            }

            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment arsirIteratorVariableShortNameFragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    arsirIteratorVariableShortNameFragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty((string) Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
                    writer.WriteElementString("CATEGORY", Category.Value);
            }

            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation arsirIteratorVariableAnnotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    arsirIteratorVariableAnnotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                
                foreach (IBlueprintPolicy arsirIteratorVariableBlueprintPolicy in BlueprintPolicys)
                {
                    if (arsirIteratorVariableBlueprintPolicy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (arsirIteratorVariableBlueprintPolicy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (arsirIteratorVariableBlueprintPolicy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    arsirIteratorVariableBlueprintPolicy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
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

            if (SwDataDefProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty((string) DynamicArraySizeProfile.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DynamicArraySizeProfile)))
                    writer.WriteElementString("DYNAMIC-ARRAY-SIZE-PROFILE", DynamicArraySizeProfile.Value);
            }

            if (IsStructWithOptionalElement.Value.HasValue & writeNonSplits)
                writer.WriteElementString("IS-STRUCT-WITH-OPTIONAL-ELEMENT", IsStructWithOptionalElement.Value.Value ? "true" : "false");

            if (SubElements.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || SubElements.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("SUB-ELEMENTS");
                    foreach (IImplementationDataTypeElement arsirIteratorVariableImplementationDataTypeElement in SubElements)
                    {
                        if (!IsSplitable || autosarProjectFile == null || arsirIteratorVariableImplementationDataTypeElement.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                            arsirIteratorVariableImplementationDataTypeElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            if (SymbolProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || SymbolProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SYMBOL-PROPS");
                    SymbolProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty((string) TypeEmitter.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeEmitter)))
                    writer.WriteElementString("TYPE-EMITTER", TypeEmitter.Value);
            }
        }

        #endregion

        #region Configureable methods
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && descriptor == SubElements)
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
                BlueprintPolicys.Clear();

            if (!splitKeyList.Contains(DynamicArraySizeProfile))
                DynamicArraySizeProfile.Set(default(string));

            if (!splitKeyList.Contains(IsStructWithOptionalElement))
                IsStructWithOptionalElement.Set(default(bool?));
            if (!splitKeyList.Contains(TypeEmitter))
                TypeEmitter.Set(default(string));
        }
        #endregion
    }
}
