/*
 * Defines an abstract persistent AUTOSAR element that carries one optional string, the symbol, on
 * top of what Referrable holds, and ties it into both XML and Telerik OpenAccess storage. Every
 * read and write of the symbol, whether through the Symbol descriptor, the XML methods or the ORM
 * callbacks, passes through the static get and set accessors, which defer to the object's state
 * manager when it has one. The static constructor registers the field with the persistence
 * registry and fixes its managed index, which the switch-based ORM callbacks then use to tell the
 * symbol apart from inherited fields.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.RT;
    
    
    /// <summary>
    ///  Additional configuration and information for particular type of implementation.
    /// </summary>
    [Persistent]
    [ContextIDAttribute(101, 700, 134)]
    public abstract class ImplementationProps : Referrable, IImplementationProps
    {
        #region members
        
        /// <summary>
        /// Raw storage for the symbol; code outside the ORM callbacks should reach it through
        /// OpenAccessEnhancedGetsymbol and OpenAccessEnhancedSetsymbol so that state-manager
        /// tracking is not bypassed.
        /// </summary>
        private string symbol;

        /// <summary>
        /// Built lazily by the Symbol getter and then reused for the life of the instance.
        /// </summary>
        private IPrimitiveDescriptor<string> symbolDescriptor;

        /// <summary>
        /// Number of managed fields declared by Referrable and its bases; the symbol's managed
        /// field number is this value plus zero.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 1 in the static constructor, matching the single field this class registers.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region services
        /// <summary>
        /// Creates a new instance of the <see cref="ImplementationProps"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ImplementationProps()
			: base()
        {
        }
                
        /// <summary>
        /// Creates a new instance of the <see cref="ImplementationProps"/> class.
        /// </summary>
        /// <param name="owner"> The owner of this instance. </param>
        public ImplementationProps(BaseElement owner)
            :this(ElementNameHelper.CreateNewDefaultName(owner, ImplementationProps.DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper.CreateNewDefaultName when an instance is created
        /// with only an owner.
        /// </summary>
        private static string DefaultName
        {
          get
          {
            return "ImplementationProps";
          }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ImplementationProps"/> class.
        /// </summary>
        /// <param name="name"> The name of the instance. </param>
        /// <param name="owner"> The owner of this instance. </param>
        public ImplementationProps(string name, BaseElement owner)
            : base( name, owner)
        {
        }
		
		/// <summary>
        /// Initializes a new instance of the <see cref="ImplementationProps"/> class as a copy of a specified instance.
        /// </summary>
        /// <param name="source"> The source of the copy. </param>
        /// <param name="newOwner"> The new owner of the copy. </param>
        /// <param name="copyProtocol"> The protocol used for copy operations. </param>
        protected ImplementationProps(ImplementationProps source , IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region methods
		
		/// <summary>Gets the descriptor of the symbol.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Symbol
        {
            get
			{
                // The checks and descriptor are built on first access only, so later calls return
                // the same descriptor object.
                if (symbolDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks symbolChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes an identifier starting with a letter or underscore
                    // followed by letters, digits or underscores, and its trailing '?' also lets
                    // an empty value fit.
                    symbolChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?"));
                    // Length limit of 256 characters; how the boundary itself is treated is
                    // decided by the helper.
                    symbolChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    // The getter and setter lambdas cast the owner and go through the static
                    // accessors, so descriptor access is tracked by the state manager just like
                    // direct ORM access.
                    symbolDescriptor = new PrimitiveDescriptor<string>("Symbol",
                        this,
                        owner => OpenAccessEnhancedGetsymbol((ImplementationProps)owner),
                        (owner, value) => OpenAccessEnhancedSetsymbol((ImplementationProps)owner, value),
                        symbolChecks,
                        true,
                        true);
                }

                return symbolDescriptor;                
			}
        }
		
        /// <summary>
        /// Read the ARObject info from XML object
        /// </summary>
        /// <param name="reader">instance of System.Xml.XmlReader</param>
        /// <param name="header">the header of the identifiable element being reading.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the inherited elements first, which leaves the reader positioned
            // where an optional SYMBOL element may follow.
            base.ReadFromXml(reader, header);
            // Clearing first means a document without SYMBOL leaves the symbol null rather than
            // keeping an earlier value.
            Symbol.Set(null);
            if (reader.IsStartElement("SYMBOL", reader.NamespaceURI))
            {
                // An empty element with no attributes is skipped and the symbol stays null; an
                // empty element that has attributes is read as content instead, yielding an empty
                // string.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Reads the text and moves the reader past the end of the SYMBOL element.
                    Symbol.Set(reader.ReadElementContentAsString());
                }
            }
        }

        /// <summary>
        /// Write the ARObject info to XML object.
        /// </summary>
        /// <param name="writer"> The instance of XmlWriter </param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null and empty symbols are both omitted, so an empty string written here comes back
            // as null when read by ReadFromXml.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetsymbol(this)))
            {
                writer.WriteElementString("SYMBOL", OpenAccessEnhancedGetsymbol(this));
            }
        }
        #endregion

        #region bookie
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ImplementationProps() 
        {
            // One slot, for the symbol field.
            OpenAccessEnhancedSlotCount = 1;
            // Taking the inherited count from Referrable places this class's field right after the
            // fields of its bases.
            OpenAccessEnhancedInheritedFieldCount = Referrable.OpenAccessEnhancedGetManagedFieldCount();
            // The field is found by its name through reflection, so renaming the symbol field
            // makes GetField return null here.
            PersistentClassesRegistry.RegistryFieldInfo[] ___fields = new PersistentClassesRegistry.RegistryFieldInfo[]{
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ImplementationProps).GetField("symbol", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Symbol")
            };
            // Registers this type with Referrable as its persistent base, together with the one
            // field entry.
            PersistentClassesRegistry.RegisterType(typeof(ImplementationProps), null, ___fields, typeof(Referrable), null);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount() 
        {
            // Worked example: if Referrable reports 5 managed fields, the symbol is field 5 and
            // this returns 6, which a derived class would take as its own inherited count.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) 
        {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsymbol(ImplementationProps owner) 
        {
            // When the object is managed and attached to a state manager and the field is not yet
            // loaded, the state manager supplies the value; in every other case the raw field is
            // returned.
            if (owner.OpenAccessEnhancedFlags > 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) 
                {
                    int mfi = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if(!stateManager.IsLoaded(owner, mfi))
                     return stateManager.GetStringField(owner, mfi, owner.symbol);
                }
            }
            return owner.symbol;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsymbol(ImplementationProps owner, string value) 
        {
            if (owner.OpenAccessEnhancedFlags != 0) 
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) 
                {
                    // The state manager receives both the old and the new value and takes over the
                    // write, so the method returns without assigning the field itself.
                    stateManager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.symbol, value);
                    return;
                }
            }
            // Objects not attached to a state manager are updated by plain assignment.
            owner.symbol = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            // Subtracting the inherited count turns the global field number into a local one; 0 is
            // the symbol, and any other number belongs to a base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
            {
                case 0:
                    // The state manager provides the value that replaces the field's contents.
                    this.symbol = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) 
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
            {
                case 0:
                    // Hands the current raw value of the symbol to the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.symbol);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() 
        {
            // The clone made by the base is cast and returned unchanged; this class adds no copy
            // step of its own for the symbol.
            ImplementationProps result = ((ImplementationProps)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
        #endregion
    }
}
