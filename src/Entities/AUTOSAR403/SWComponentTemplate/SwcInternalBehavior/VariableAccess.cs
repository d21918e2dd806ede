namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    
    
    /// <summary>
    /// Persistent entity for one variable access. It holds a reference to the accessed variable,
    /// the scope of the access and an optional variation point. All field access goes through the
    /// static OpenAccessEnhanced helpers so the ORM can track loads and changes.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    [ContextIDAttribute(101, 700, 284)]
    public class VariableAccess
        : Identifiable, IVariableAccess
    {
        private AutosarVariableRef accessedVariable;
        
        private ICreateablePropertyDescriptor<IAutosarVariableRef> accessedVariableDescriptor;
        
        private VariableAccessScopeEnum scope;
        
        private IPrimitiveDescriptor<VariableAccessScopeEnum> scopeDescriptor;
        
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        /// <summary>
        ///  Initializes a new instance of the VariableAccess class. This constructor is
        ///  intended for O/R mapping use only and must not be used for creating new objects.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected VariableAccess()
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VariableAccess"/> class, sets the
        ///  <see cref="IReferrable.Name"/> to VariableAccess followed by an increasing number
        ///  if necessary and adds it to the provided owner.
        /// </summary>
        /// <param name="owner">
        ///  The owner to add the new object to.
        /// </param>
        public VariableAccess(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// Base for default names. ElementNameHelper appends an increasing number if needed, giving
        /// names like VariableAccess, VariableAccess1.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = "VariableAccess";
                return defaultName;
            }
        }
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VariableAccess"/> class, sets the
        ///  <see cref="IReferrable.Name"/> as specified and adds it to the provided owner.
        /// </summary>
        /// <param name="name">
        ///  The value which should be assigned to the <see cref="IReferrable.Name"/> after
        ///  the object is created.
        /// </param>
        /// <param name="owner">
        ///  The owner to add the new object to.
        /// </param>
        public VariableAccess(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VariableAccess"/> class as a copy
        ///  of the provided source element.
        /// </summary>
        /// <param name="source">
        ///  The element to copy from.
        /// </param>
        /// <param name="newOwner">
        ///  The owner for the new copied element.
        /// </param>
        /// <param name="copyProtocol">
        ///  The mechanism that controls which related elements are copied as well.
        /// </param>
        protected VariableAccess(VariableAccess source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        ///  Gets the descriptor for the property AccessedVariable.
        /// </summary>
        /// <remarks>
        ///  This property specifies the variable that is accessed via the data access.
        /// </remarks>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAutosarVariableRef> AccessedVariable
        {
            get
            {
                if (accessedVariableDescriptor == null)
                {
                    // The descriptor is created on first use and cached. Its factory creates a new
                    // AutosarVariableRef owned by this element when SetNew is called.
                    accessedVariableDescriptor = new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>("AccessedVariable", this, (owner) => OpenAccessEnhancedGetaccessedVariable(((VariableAccess) (owner))), (owner, value) => OpenAccessEnhancedSetaccessedVariable(((VariableAccess) (owner)), value), (owner) => new AutosarVariableRef(((BaseElement) (((VariableAccess) (owner))))), new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>.Checks(), true, true);
                }
                
                return this.accessedVariableDescriptor;
            }
        }
        
        /// <summary>
        ///  Gets the descriptor for the property Scope.
        /// </summary>
        /// <remarks>
        ///  Identifies the scope of the variable access.
        /// </remarks>
        [UncheckedGetter]
        public IPrimitiveDescriptor<VariableAccessScopeEnum> Scope
        {
            get
            {
                if (scopeDescriptor == null)
                {
                    // Created on first use and cached. Get and set go through the same helpers the
                    // ORM uses.
                    scopeDescriptor = new PrimitiveDescriptor<VariableAccessScopeEnum>("Scope", this, (owner) => OpenAccessEnhancedGetscope(((VariableAccess) (owner))), (owner, value) => OpenAccessEnhancedSetscope(((VariableAccess) (owner)), value), new PrimitiveDescriptor<VariableAccessScopeEnum>.Checks(), true, false);
                }
                
                return this.scopeDescriptor;
            }
        }
        
        /// <summary>
        ///  Gets the descriptor for the property VariationPoint.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    // Created on first use and cached. Its factory creates a VariationPoint owned
                    // by this element when SetNew is called.
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint(((VariableAccess) (owner))), (owner, value) => OpenAccessEnhancedSetvariationPoint(((VariableAccess) (owner)), value), (owner) => new VariationPoint(((BaseElement) (((VariableAccess) (owner))))), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false);
                }
                
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        ///  Creates a new element by using this element as a source.
        /// </summary>
        /// <param name="newOwner">
        ///  The owner for the new copied element.
        /// </param>
        /// <param name="copyProtocol">
        ///  The mechanism that controls which related elements are copied as well.
        /// </param>
        /// <returns>
        ///  The new created element.
        /// </returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the copy constructor, which passes the copy protocol on to the base class.
            return new VariableAccess(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        ///  Reads the data content of the element from the provided XML reader. The provided
        ///  XML reader must be positioned on the start tag of the element. Only processes
        ///  expected child elements and ignores unknown elements.
        /// </summary>
        /// <param name="reader">
        ///  The XML reader from which to read the data.
        /// </param>
        /// <param name="header">
        ///  The XML header object containing identification information for the element
        ///  which is read.
        /// </param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            
            // Child elements are matched only in the fixed order ACCESSED-VARIABLE, SCOPE,
            // VARIATION-POINT, the same order WriteToXml emits. An element that appears out of
            // this order is not picked up by these checks.
            if (reader.IsStartElement("ACCESSED-VARIABLE", reader.NamespaceURI))
            {
                (AccessedVariable.Value as ARObject ?? (AccessedVariable.SetNew() as ARObject)).ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (AccessedVariable.Value != null)
            {
                // When the element is absent, any value left from before is dropped. Reading into
                // an existing object therefore replaces its content rather than merging with it.
                AccessedVariable.Clear();
            }
            
            // Scope is reset to CommunicationWithinTheEcu before the SCOPE element is looked at. A
            // missing SCOPE element, an empty one without attributes, or unrecognised text
            // therefore all leave that value in place. This matches WriteToXml, which writes no
            // SCOPE element for that value, so a read/write round trip keeps it.
            Scope.Set(VariableAccessScopeEnum.CommunicationWithinTheEcu);
            if (reader.IsStartElement("SCOPE", reader.NamespaceURI))
            {
                // An empty element with no attributes has no content to switch on. It is skipped
                // instead. Otherwise ReadElementContentAsString consumes the whole element and
                // leaves the reader past its end tag, so that branch needs no SkipOutToNext.
                if ((reader.IsEmptyElement == false) || reader.HasAttributes)
                {
                    string text0;
                    switch ((text0 = reader.ReadElementContentAsString()))
                    {
                        case "COMMUNICATION-INTER-ECU":
                        {
                            OpenAccessEnhancedSetscope(this, VariableAccessScopeEnum.CommunicationInterEcu);
                            break;
                        }
                        
                        case "COMMUNICATION-INTRA-PARTITION":
                        {
                            OpenAccessEnhancedSetscope(this, VariableAccessScopeEnum.CommunicationIntraPartition);
                            break;
                        }
                        
                        case "INTER-PARTITION-INTRA-ECU":
                        {
                            OpenAccessEnhancedSetscope(this, VariableAccessScopeEnum.InterPartitionIntraEcu);
                            break;
                        }
                        
                        default:
                        {
                            Scope.Set(VariableAccessScopeEnum.CommunicationWithinTheEcu);
                            break;
                        }
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                (VariationPoint.Value as ARObject ?? (VariationPoint.SetNew() as ARObject)).ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
            {
                // Clears a variation point left from before when the XML has none, so the object
                // mirrors the document.
                VariationPoint.Clear();
            }
        }
        
        /// <summary>
        ///  Writes the data content of the element into the provided XML writer.
        /// </summary>
        /// <param name="writer">
        ///  The XML writer to which the data should be written.
        /// </param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            
            if (OpenAccessEnhancedGetaccessedVariable(this) != null)
            {
                writer.WriteStartElement("ACCESSED-VARIABLE");
                OpenAccessEnhancedGetaccessedVariable(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            // CommunicationWithinTheEcu has no case here, so no SCOPE element is written for it.
            // On reading, the missing element brings back the same value through the reset before
            // the SCOPE check.
            switch (OpenAccessEnhancedGetscope(this))
            {
                case VariableAccessScopeEnum.CommunicationInterEcu:
                {
                    writer.WriteElementString("SCOPE", "COMMUNICATION-INTER-ECU");
                    break;
                }
                
                case VariableAccessScopeEnum.CommunicationIntraPartition:
                {
                    writer.WriteElementString("SCOPE", "COMMUNICATION-INTRA-PARTITION");
                    break;
                }
                
                case VariableAccessScopeEnum.InterPartitionIntraEcu:
                {
                    writer.WriteElementString("SCOPE", "INTER-PARTITION-INTRA-ECU");
                    break;
                }
            }
            
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject) (OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship AccessedVariable. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static AutosarVariableRef OpenAccessEnhancedGetaccessedVariable(VariableAccess owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Field numbers are this class's slot index (0 accessedVariable, 1 scope, 2
                // variationPoint) offset by the fields inherited from Identifiable. For example,
                // with 5 inherited fields, scope is field 6. The same indices must be used in the
                // getters, setters, ReplaceField, ProvideField and the registry array in the
                // static constructor.
                var fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    // If the state manager has not loaded the field yet, the value is fetched
                    // through it instead of the possibly stale backing field.
                    return ((AutosarVariableRef) (stateManager.GetObjectField(owner, fieldNumber, owner.accessedVariable)));
                }
            }
            
            // With no state manager attached, or once the field is loaded, the backing field is
            // the current value.
            return owner.accessedVariable;
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship AccessedVariable. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaccessedVariable(VariableAccess owner, AutosarVariableRef value)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // While the object is managed, writes go through the state manager, which receives
                // both the old and the new value. The backing field is assigned directly only when
                // no state manager is attached.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.accessedVariable, value);
            }
            else
            {
                owner.accessedVariable = value;
            }
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship Scope. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariableAccessScopeEnum OpenAccessEnhancedGetscope(VariableAccess owner)
        {
            // Unlike the object fields, the scope getter consults the state manager only when the
            // enhancement flags are above zero. Otherwise the backing field is returned directly.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    var fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        // The enum is stored and transferred as an int, so the stored numbers of
                        // VariableAccessScopeEnum members must stay stable.
                        return ((VariableAccessScopeEnum) (stateManager.GetField(owner, fieldNumber, ((int) (owner.scope)))));
                    }
                }
            }
            
            return owner.scope;
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship Scope. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetscope(VariableAccess owner, VariableAccessScopeEnum value)
        {
            // The setter goes through the state manager only when flags are non-zero and a state
            // manager exists. In every other case it assigns the field directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                var stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, ((int) (owner.scope)), ((int) (value)));
                }
                else
                {
                    owner.scope = value;
                }
            }
            else
            {
                owner.scope = value;
            }
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship VariationPoint. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(VariableAccess owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                var fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                {
                    // As for accessedVariable, an unloaded field is fetched through the state
                    // manager.
                    return ((VariationPoint) (stateManager.GetObjectField(owner, fieldNumber, owner.variationPoint)));
                }
            }
            
            return owner.variationPoint;
        }
        
        /// <summary>
        ///  Helper for bidirectional relationship VariationPoint. Do not us directly!
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(VariableAccess owner, VariationPoint value)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                // Managed objects are changed through the state manager so the change is tracked.
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }
        
        /// <summary>
        ///  Helper method for object materialization from ObjectScope.
        /// </summary>
        /// <param name="fieldNumber">
        ///  The number of the field that is read.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers at or above the inherited count belong to this class. Lower numbers
            // are passed to the base class through the default branch.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    this.accessedVariable = ((AutosarVariableRef) (OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                
                case 1:
                {
                    // The int supplied by the state manager is cast back to the enum, mirroring
                    // the int cast in ProvideField.
                    this.scope = ((VariableAccessScopeEnum) (OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                }
                
                case 2:
                {
                    this.variationPoint = ((VariationPoint) (OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                
                default:
                {
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
                }
            }
        }
        
        /// <summary>
        ///  Helper method for field population on updating, inserting, refreshing from DTS.
        /// </summary>
        /// <param name="fieldNumber">
        ///  The number of the field that is written.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, accessedVariable);
                    break;
                }
                
                case 1:
                {
                    // Scope is provided as an int to match how it is registered and read back.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int) (scope)));
                    break;
                }
                
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
                    break;
                }
                
                default:
                {
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
                }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Parameterless factory handed to the persistent class registry for creating instances
            // during materialisation.
            return new VariableAccess();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private const int OpenAccessEnhancedSlotCount = 3;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VariableAccess()
        {
            // The inherited count must be known before fields are registered, because every field
            // number in this class is computed relative to it.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();

            // The array order defines slot numbers 0 to 2 and must match
            // OpenAccessEnhancedSlotCount and the case numbers in ReplaceField and ProvideField.
            // The string names refer to the private fields and must follow any rename.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableAccess).GetField("accessedVariable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AccessedVariable");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableAccess).GetField("scope", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Scope");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableAccess).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            // Identifiable is registered as the persistent base type.
            // OpenAccessEnhancedCreateInstance is given as the factory for materialising
            // instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariableAccess), null, fields, typeof(Identifiable), VariableAccess.OpenAccessEnhancedCreateInstance);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Classes deriving from this one start their own field numbers after these three
            // slots.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The new instance is attached to the state manager and its flags are set before it is
            // returned, so the accessors route through the state manager from the start.
            var result = new VariableAccess();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var result = new VariableAccess();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields of this class are adjusted after the base clone, so the copy shares the
            // same references as the source.
            VariableAccess result = ((VariableAccess) (base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
