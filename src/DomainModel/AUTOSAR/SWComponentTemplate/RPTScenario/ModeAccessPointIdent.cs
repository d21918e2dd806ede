namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario {
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    
    
    /// <summary>
    /// <para> &lt;/br&gt; Package: M2::AUTOSARTemplates::SWComponentTemplate::RPTScenario </para>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [ContextIDAttribute(101, 700, 457)]
    public class ModeAccessPointIdent : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AbstractAccessPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario.IModeAccessPointIdent {
        #region Construction and disposal
        /// <summary>
        /// Creates a new instance of type 'ModeAccessPointIdent'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ModeAccessPointIdent(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName {
            get { string n = "ModeAccessPointIdent"; GetDefaultName(ref n); return n; }
        }

        private static void GetDefaultName(ref string defaultName) {
            defaultName = "ModeAccessPoint";
        }

        /// <summary>
        /// Creates a new instance of type 'ModeAccessPointIdent'.
        /// </summary>
        /// <param name="name">The short name of the instance.</param>
        /// <param name="owner">Determines the owner of the instance.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ModeAccessPointIdent(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }

        /// <summary>
        /// Creates a new instance of type 'ModeAccessPointIdent' as a (deep-)copy of the passed source.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected ModeAccessPointIdent(ModeAccessPointIdent source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }

        /// <summary>
        /// Creates a new instance of type 'ModeAccessPointIdent' as a (deep-)copy of this instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new ModeAccessPointIdent(this, newOwner, copyProtocol);
        }
        #endregion

        #region Serialization
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            this.FillSplitKeyList( splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(this.ShortName);
        }
        #endregion
    }
}
