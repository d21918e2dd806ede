namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextID(101, 700, 178)]
    [DataContract(IsReference = true)]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1009:ClosingParenthesisMustBeSpacedCorrectly", Justification = "Use template for better readability")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Use template for better readability")]
    public class NvDataPortAnnotation : GeneralAnnotation, INvDataPortAnnotation
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;

        [GeneratedCode("AR", "")]
        public NvDataPortAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected NvDataPortAnnotation(NvDataPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> VariableRef
        {
            get
            {
                variableRefDescriptor = variableRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!variableRefDescriptor.IsInitialized)
                {
                    variableRefDescriptor.Initialize(this, VariableRefStatic, true, false, false, false, null, null);
                }

                return variableRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariableRefStatic
        {
            get
            {
                IPropertyDescriptorStatic variableRef = NvDataPortAnnotationStatic.VariableRef;
                if (variableRef == null)
                {
                    variableRef = new PropertyDescriptorStatic("VariableRef");
                    NvDataPortAnnotationStatic.VariableRef = variableRef;
                }

                return variableRef;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvDataPortAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement variableRefNode;
            if ((variableRefNode = node.Element(node.Name.Namespace + "VARIABLE-REF")) != null)
            {
                string documentUrl;
                string aRPath;
                uint? dictionaryElementId;
                string shortName;
                VariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(variableRefNode, out documentUrl, out aRPath, out dictionaryElementId, out shortName), documentUrl, aRPath, dictionaryElementId, shortName);
                return;
            }

            if (clearNonSplits && VariableRef.Value != null)
            {
                VariableRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(VariableRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariableRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, VariableRef.AUTOSARReference, "VARIABLE-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(VariableRef))
            {
                VariableRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("VARIABLE-REF") && node.Element(node.Name.Namespace + "VARIABLE-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(VariableRef) && VariableRef.Value != null;
        }
    }
}
