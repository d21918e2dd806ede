namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [ContextID(101, 700, 177)]
    [DataContract(IsReference = true)]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1009:ClosingParenthesisMustBeSpacedCorrectly", Justification = "Use template for better readability")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Use template for better readability")]
    public class ModePortAnnotation : GeneralAnnotation, IModePortAnnotation
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;

        [GeneratedCode("AR", "")]
        public ModePortAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ModePortAnnotation(ModePortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
        {
            get
            {
                modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
                if (!modeGroupRefDescriptor.IsInitialized)
                {
                    modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic, true, false, false, false, null, null);
                }

                return modeGroupRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeGroupRefStatic
        {
            get
            {
                IPropertyDescriptorStatic modeGroupRef = ModePortAnnotationStatic.ModeGroupRef;
                if (modeGroupRef == null)
                {
                    modeGroupRef = new PropertyDescriptorStatic("ModeGroupRef");
                    ModePortAnnotationStatic.ModeGroupRef = modeGroupRef;
                }

                return modeGroupRef;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModePortAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement modeGroupRefNode;
            if ((modeGroupRefNode = node.Element(node.Name.Namespace + "MODE-GROUP-REF")) != null)
            {
                string documentUrl;
                string aRPath;
                uint? dictionaryElementId;
                string shortName;
                ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(modeGroupRefNode, out documentUrl, out aRPath, out dictionaryElementId, out shortName), documentUrl, aRPath, dictionaryElementId, shortName);
                return;
            }

            if (clearNonSplits && ModeGroupRef.Value != null)
            {
                ModeGroupRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ModeGroupRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeGroupRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ModeGroupRef))
            {
                ModeGroupRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("MODE-GROUP-REF") && node.Element(node.Name.Namespace + "MODE-GROUP-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(ModeGroupRef) && ModeGroupRef.Value != null;
        }
    }
}
