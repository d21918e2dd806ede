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

    [ContextID(101, 700, 179)]
    [DataContract(IsReference = true)]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1009:ClosingParenthesisMustBeSpacedCorrectly", Justification = "Use template for better readability")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Use template for better readability")]
    public class ParameterPortAnnotation : GeneralAnnotation, IParameterPortAnnotation
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor;

        [GeneratedCode("AR", "")]
        public ParameterPortAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ParameterPortAnnotation(ParameterPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IParameterDataPrototype> ParameterRef
        {
            get
            {
                parameterRefDescriptor = parameterRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
                if (!parameterRefDescriptor.IsInitialized)
                {
                    parameterRefDescriptor.Initialize(this, ParameterRefStatic, true, false, false, false, null, null);
                }

                return parameterRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ParameterRefStatic
        {
            get
            {
                IPropertyDescriptorStatic parameterRef = ParameterPortAnnotationStatic.ParameterRef;
                if (parameterRef == null)
                {
                    parameterRef = new PropertyDescriptorStatic("ParameterRef");
                    ParameterPortAnnotationStatic.ParameterRef = parameterRef;
                }

                return parameterRef;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterPortAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement parameterRefNode;
            if ((parameterRefNode = node.Element(node.Name.Namespace + "PARAMETER-REF")) != null)
            {
                string documentUrl;
                string aRPath;
                uint? dictionaryElementId;
                string shortName;
                ParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(parameterRefNode, out documentUrl, out aRPath, out dictionaryElementId, out shortName), documentUrl, aRPath, dictionaryElementId, shortName);
                return;
            }

            if (clearNonSplits && ParameterRef.Value != null)
            {
                ParameterRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ParameterRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ParameterRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ParameterRef.AUTOSARReference, "PARAMETER-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ParameterRef))
            {
                ParameterRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("PARAMETER-REF") && node.Element(node.Name.Namespace + "PARAMETER-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(ParameterRef) && ParameterRef.Value != null;
        }
    }
}
