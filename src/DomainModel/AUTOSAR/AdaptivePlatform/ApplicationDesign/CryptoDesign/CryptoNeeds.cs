namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign {
    using global::System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    
    
    /// <summary>
    ///  Declares a crypto requirement that matches the Service Need behaviour
    ///             
    ///             Instances of this class can be used for the following specific purposes:
    ///             
    ///             1. Declaration of a crypto requirement that matches the Service Need behaviour
    /// 
    ///     The following tags specific to the meta-model apply:
    ///     <tagList>
    ///     <tag name="variationPointProxy"> ,13553, ,</tag>
    ///     <tag name="tags"> atpVariation,atpSplitable; 14078, , xml.sequenceOffset: -1; 14093, , xml.sequenceOffset: -1</tag>
    ///     <tag name="admindata"> 13553, , </tag>
    ///     <tag name="category"> 13553, CONSISTENCY_RELEVANT, xml.enumLiteral: consistencyRelevant</tag>
    ///     </tagList>
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1048)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public abstract class CryptoNeeds : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds, ICryptoNeeds {
        
        #region CONSTRUCTORS
        
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="owner">The owner of the created instance.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public CryptoNeeds(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        /// <summary>
        /// The default name of a new created element.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName {
            // The owner-only constructor passes this value to
            // ElementNameHelper.CreateNewDefaultName together with the owner, so it is the base
            // from which new elements of this type get their default names. The property is
            // private and static, so it cannot be overridden. A subclass that calls the owner-only
            // constructor still gets this base unless it supplies its own name through the
            // two-argument constructor.
            get {
                // Changing this literal changes the default names of newly created elements only.
                // Elements that already have names are not affected, because those names are
                // passed in explicitly or carried over by the copy constructor's call to the base
                // class.
                return "CryptoNeeds";
            }
        }
        
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="name">The intended name of the created element.</param>
        /// <param name="owner">The owner of the created instance.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public CryptoNeeds(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        /// <summary>
        /// The copy constructor.
        /// </summary>
        /// <param name="source">Source instance to be copied.</param>
        /// <param name="newOwner">the owner of the created clone</param>
        /// <param name="copyProtocol">protocol of the copy; keeps track of source-clone relations; if null, this relation will be lost</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected CryptoNeeds(CryptoNeeds source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        #endregion // CONSTRUCTORS
    }
}
