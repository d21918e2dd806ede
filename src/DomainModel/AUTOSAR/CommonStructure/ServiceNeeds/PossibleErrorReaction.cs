#region AR-Codegen, don't change manually!

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// AUTOSAR sub-type representing an "POSSIBLE-ERROR-REACTION".
    /// </summary>
    [ContextIDAttribute(101, 700, 978)]
    [DataContract(IsReference = true)]
    public class PossibleErrorReaction : Identifiable, IPossibleErrorReaction
    {
        #region Properties

        [GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get { return "PossibleErrorReaction"; }
        }

        [GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?> reactionCodeDescriptor;

        #endregion
        #region Constructors

        [GeneratedCodeAttribute("AR", "")]
        public PossibleErrorReaction(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement)owner, DefaultName), owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        public PossibleErrorReaction(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        protected PossibleErrorReaction(PossibleErrorReaction source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region DescriptorProperties

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> ReactionCode
        {
            get
            {
                this.reactionCodeDescriptor = this.reactionCodeDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>();

                if (!this.reactionCodeDescriptor.IsInitialized)
                {
                    this.reactionCodeDescriptor.Initialize(this, ReactionCodeStatic);
                }

                return this.reactionCodeDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ReactionCodeStatic
        {
            get
            {
                return PossibleErrorReactionStatic.ReactionCode ?? (PossibleErrorReactionStatic.ReactionCode = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("ReactionCode"));
            }
        }

        #endregion
        #region AutosarOperations

        [GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new PossibleErrorReaction(this, newOwner, copyProtocol);
        }

        #endregion
        #region XmlOperations

        #region ReadFromXml

        public override void ReadFromXml(XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;

            if ((childNode = node.Element(node.Name.Namespace + "REACTION-CODE")) != null)
            {
                this.ReactionCode.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.ReactionCode.Set(null);
            }
        }

        #endregion

        #region WriteToXml

        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.ReactionCode.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("REACTION-CODE", this.ReactionCode.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        #endregion

        #region BackwardLinkReferences

        #endregion

        #region NonSplitHandling

        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.ReactionCode))
            {
                this.ReactionCode.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!(splitKeyList.Contains("REACTION-CODE") || node.Element(node.Name.Namespace + "REACTION-CODE") == null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!(splitKeyList.Contains(this.ReactionCode) || this.ReactionCode.Value == null))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region NamespaceHelper

        #endregion
        #endregion
        #region PropertyAccess

        #endregion
    }
}
#endregion
