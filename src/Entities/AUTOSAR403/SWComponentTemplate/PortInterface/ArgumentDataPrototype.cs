/*
 * Maps an AUTOSAR client/server operation argument's direction and server argument implementation
 * policy between XML elements and two enum fields, and keeps those fields under OpenAccess
 * persistence. ReadFromXml and WriteToXml handle the two elements in the same fixed order. The XML
 * code reaches the fields either through the lazily built Direction and ServerArgumentImplPolicy
 * descriptors or through the static OpenAccessEnhanced getters and setters. Those accessors
 * address each field by a number equal to the base class's managed field count plus 0 or 1. The
 * static constructor registers the fields with OpenAccess in that order, and ReplaceField and
 * ProvideField use the same numbering when the state manager exchanges values as ints.
 */
#region CodeGenerator Generated Code

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface {
    /// <summary>
    /// Argument of a client/server operation, holding its direction and the server argument implementation policy.
    /// </summary>
    [PersistentAttribute()]
    [ContextID(101, 700, 122)]
    public class ArgumentDataPrototype : AutosarDataPrototype, IArgumentDataPrototype {
        #region DERIVED METHODS/PROPERTIES

        /// <inheritdoc/>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            // Builds the copy through the protected copy constructor, which passes the source, new
            // owner and copy protocol to the AutosarDataPrototype copy constructor.
            return new ArgumentDataPrototype(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            // The base reads the inherited content first, so the reader should be positioned after
            // it, where DIRECTION and then SERVER-ARGUMENT-IMPL-POLICY may follow.
            base.ReadFromXml(reader, header);

            // Resets to Unknown before looking at the XML, so a missing element, an empty one or
            // an unrecognized value all leave Direction as Unknown, even on an object that is read
            // a second time.
            this.Direction.Set(ArgumentDirectionEnum.Unknown);
            // Only the current element is tested, so DIRECTION must come before
            // SERVER-ARGUMENT-IMPL-POLICY; if the order is swapped, DIRECTION is never matched and
            // stays Unknown.
            if (reader.IsStartElement("DIRECTION", reader.NamespaceURI)) {
                // An empty element with no attributes has no text to read, so it is stepped over
                // and the Unknown value from the reset is kept.
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    // ReadElementContentAsString consumes the whole element, leaving the reader on
                    // the next sibling for the policy check. The match is exact and
                    // case-sensitive, so "in" falls to the default branch.
                    switch (reader.ReadElementContentAsString()) {
                        case "IN":
                            OpenAccessEnhancedSetdirection(this, ArgumentDirectionEnum.In);
                            break;
                        case "INOUT":
                            OpenAccessEnhancedSetdirection(this, ArgumentDirectionEnum.Inout);
                            break;
                        case "OUT":
                            OpenAccessEnhancedSetdirection(this, ArgumentDirectionEnum.Out);
                            break;
                        // Any text other than the three known tokens gives Unknown, the same as an
                        // absent element.
                        default:
                            this.Direction.Set(ArgumentDirectionEnum.Unknown);
                            break;
                    }
                }
            }

            // Same pattern as DIRECTION: reset to Unknown, then overwrite only when one of the
            // three known tokens is present.
            this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.Unknown);
            if (reader.IsStartElement("SERVER-ARGUMENT-IMPL-POLICY", reader.NamespaceURI)) {
                if (reader.IsEmptyElement && !reader.HasAttributes) {
                    XmlReaderHelper.SkipOutToNext(reader);
                } else {
                    // For example, the text USE-VOID gives UseVoid, and the text VOID matches no
                    // case and leaves Unknown.
                    switch (reader.ReadElementContentAsString()) {
                        case "USE-ARGUMENT-TYPE":
                            OpenAccessEnhancedSetserverArgumentImplPolicy(this, ServerArgumentImplPolicyEnum.UseArgumentType);
                            break;
                        case "USE-ARRAY-BASE-TYPE":
                            OpenAccessEnhancedSetserverArgumentImplPolicy(this, ServerArgumentImplPolicyEnum.UseArrayBaseType);
                            break;
                        case "USE-VOID":
                            OpenAccessEnhancedSetserverArgumentImplPolicy(this, ServerArgumentImplPolicyEnum.UseVoid);
                            break;
                        default:
                            this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.Unknown);
                            break;
                    }
                }
            }

        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer) {
            // Writes the base content first, so the two elements below come after it in the order
            // ReadFromXml expects.
            base.WriteToXml(writer);

            // Unknown and any other unlisted value write no element. Unknown therefore round-trips
            // as an absent DIRECTION, and reading that back gives Unknown again.
            switch (OpenAccessEnhancedGetdirection(this)) {
                case ArgumentDirectionEnum.In:
                    writer.WriteElementString("DIRECTION", "IN");
                    break;
                case ArgumentDirectionEnum.Inout:
                    writer.WriteElementString("DIRECTION", "INOUT");
                    break;
                case ArgumentDirectionEnum.Out:
                    writer.WriteElementString("DIRECTION", "OUT");
                    break;
            }

            // As with direction, only the three known policies produce an element, and Unknown is
            // written as nothing.
            switch (OpenAccessEnhancedGetserverArgumentImplPolicy(this)) {
                case ServerArgumentImplPolicyEnum.UseArgumentType:
                    writer.WriteElementString("SERVER-ARGUMENT-IMPL-POLICY", "USE-ARGUMENT-TYPE");
                    break;
                case ServerArgumentImplPolicyEnum.UseArrayBaseType:
                    writer.WriteElementString("SERVER-ARGUMENT-IMPL-POLICY", "USE-ARRAY-BASE-TYPE");
                    break;
                case ServerArgumentImplPolicyEnum.UseVoid:
                    writer.WriteElementString("SERVER-ARGUMENT-IMPL-POLICY", "USE-VOID");
                    break;
            }

        }

        #endregion

        #region AUTOSAR PROPERTIES

        /// <summary>
        /// Backing field for the direction. It is registered with OpenAccess under this name in the
        /// static constructor, so renaming it makes the reflection lookup there return null.
        /// </summary>
        private ArgumentDirectionEnum direction;
        /// <summary>
        /// AUTOSAR property that represents the 'DIRECTION' element of type 'ArgumentDirectionEnum'. If not present, the value 'unknown' shall be assumed for the direction.
        /// </summary>
        [UncheckedGetter()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ArgumentDirectionEnum> Direction {
            get {
                // The descriptor is created on first access and cached. Its getter and setter
                // lambdas cast the owner back and go through the OpenAccess accessors, so reads
                // and writes made through the descriptor follow the same state manager rules.
                if (this.directionDescriptor==null) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArgumentDirectionEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArgumentDirectionEnum>.Checks();
                    // The Checks object is created empty here and passed in unchanged.
                    this.directionDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArgumentDirectionEnum>("Direction",((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)(this)), ((global::System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ArgumentDirectionEnum>)((owner) => OpenAccessEnhancedGetdirection((ArgumentDataPrototype)owner))), ((global::System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ArgumentDirectionEnum>)(((owner, value) => OpenAccessEnhancedSetdirection((ArgumentDataPrototype)owner, value)))), checks, true, true) /* lambda functions can not have breakpoints */;
                }
                return this.directionDescriptor;
            }
        }
        /// <summary>
        /// Cache for the Direction descriptor. It stays null until the property is first read.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ArgumentDirectionEnum> directionDescriptor;

        /// <summary>
        /// Backing field for the server argument implementation policy. Like direction, it is
        /// looked up by this exact name in the static constructor.
        /// </summary>
        private ServerArgumentImplPolicyEnum serverArgumentImplPolicy;
        /// <summary>
        /// AUTOSAR property that represents the 'SERVER-ARGUMENT-IMPL-POLICY' element of type 'ServerArgumentImplPolicyEnum'.
        /// </summary>
        [UncheckedGetter()]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ServerArgumentImplPolicyEnum> ServerArgumentImplPolicy {
            get {
                if (this.serverArgumentImplPolicyDescriptor==null) {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ServerArgumentImplPolicyEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ServerArgumentImplPolicyEnum>.Checks();
                    // Built like the Direction descriptor, except that the final boolean argument
                    // is false here and true there.
                    this.serverArgumentImplPolicyDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ServerArgumentImplPolicyEnum>("ServerArgumentImplPolicy",((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)(this)), ((global::System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ServerArgumentImplPolicyEnum>)((owner) => OpenAccessEnhancedGetserverArgumentImplPolicy((ArgumentDataPrototype)owner))), ((global::System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, ServerArgumentImplPolicyEnum>)(((owner, value) => OpenAccessEnhancedSetserverArgumentImplPolicy((ArgumentDataPrototype)owner, value)))), checks, true, false) /* lambda functions can not have breakpoints */;
                }
                return this.serverArgumentImplPolicyDescriptor;
            }
        }
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ServerArgumentImplPolicyEnum> serverArgumentImplPolicyDescriptor;

        #endregion

        #region CONSTRUCTORS

        #region Private Constructors
        #endregion

        #region Protected Constructors

        /// <summary>
        /// Parameterless constructor for the ORM. OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads use it to create blank instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ArgumentDataPrototype() { }

        #endregion

        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ArgumentDataPrototype"/> class.
        /// </summary>
        public ArgumentDataPrototype(BaseElement owner) : this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, ArgumentDataPrototype.DefaultName), owner) {
        }

        /// <summary>
        /// Base text that ElementNameHelper.CreateNewDefaultName uses, together with the owner, to
        /// name an element built by the owner-only constructor.
        /// </summary>
        private static string DefaultName { get { return "ArgumentDataPrototype"; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArgumentDataPrototype"/> class.
        /// </summary>
        public ArgumentDataPrototype(string name, BaseElement owner) : base(name, owner) {}

        /// <summary>
        /// Adds no copying of its own and leaves the copy entirely to the AutosarDataPrototype copy
        /// constructor.
        /// </summary>
        protected ArgumentDataPrototype(ArgumentDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((AutosarDataPrototype) source, newOwner, copyProtocol) {}

        #endregion

        #endregion

        #region OPENACCESS ENHANCEMENTS

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ArgumentDataPrototype() {
            // The array has one entry for each field this class adds. Entry 0 is direction and
            // entry 1 is the policy, which matches the offsets 0 and 1 used by the accessors and
            // the switch statements below.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Finds the private instance field by its name through reflection, so this string must
            // match the field declaration exactly.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArgumentDataPrototype).GetField("direction", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Direction");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArgumentDataPrototype).GetField("serverArgumentImplPolicy", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ServerArgumentImplPolicy");
            Type persitentBaseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototype);
            Type constructorType = null;
            // Registers the type with its persistent base type, its two fields and a factory
            // delegate. With no constructor type given, OpenAccess creates instances through
            // OpenAccessEnhancedCreateInstance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ArgumentDataPrototype), constructorType, fields, persitentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Number of managed fields the base chain already uses, so this class's fields are
        /// numbered right after them. For example, if the base reports 5, direction is field 5 and
        /// the policy is field 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototype.OpenAccessEnhancedGetManagedFieldCount();

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811", Justification = "This method is used by OpenAccess enhancement.")]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Adds this class's two fields to the inherited count. With a base count of 5 this
            // returns 7, so a subclass would number its own fields from 7.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Equals the two fields this class adds.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // Factory passed to RegisterType, using the ORM constructor.
            return new ArgumentDataPrototype();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Creates a blank instance and then attaches the given state manager and resets its
            // flags. Both overloads do the same three steps.
            ArgumentDataPrototype newInst = new ArgumentDataPrototype();
            newInst.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInst.OpenAccessEnhancedReplaceFlags();
            return newInst;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ArgumentDataPrototype newInst = new ArgumentDataPrototype();
            newInst.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInst.OpenAccessEnhancedReplaceFlags();
            return newInst;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // Casts the base clone result back to this type and adds nothing more. Both fields of
            // this class are enums.
            ArgumentDataPrototype c = ((ArgumentDataPrototype)(base.OpenAccessEnhancedMemberwiseClone()));
            return c;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ArgumentDirectionEnum OpenAccessEnhancedGetdirection(ArgumentDataPrototype owner)
        {
            // Absolute field number of direction: offset 0 after the inherited fields.
            int value = 0 + OpenAccessEnhancedInheritedFieldCount;
            // With flags at zero, or with no state manager, the value comes straight from the
            // backing field.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // When the state manager reports the field as not loaded, the value comes from
                    // the state manager's GetField, which is passed the field number and the
                    // current value as an int, and the result is cast back to the enum.
                    if ((stateManager.IsLoaded(owner, value) == false)) {
                        return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ArgumentDirectionEnum)(stateManager.GetField(owner, value, ((int)(owner.direction)))));
                    }
                }
            }
            // Loaded or unmanaged: the backing field holds the current value.
            return owner.direction;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdirection(ArgumentDataPrototype owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ArgumentDirectionEnum value)
        {
            // With flags at zero the object is not managed, so the field is written directly.
            if ((owner.OpenAccessEnhancedFlags == 0)) {
                owner.direction = value;
            }
            else {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // When the object is managed, the write goes to the state manager, which
                    // receives the field number with the old and new values as ints and decides
                    // how to update the field.
                    stateManager.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.direction)), ((int)(value)));
                }
                else {
                    // Flags are set but no state manager is attached, so the field is written
                    // directly.
                    owner.direction = value;
                }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ServerArgumentImplPolicyEnum OpenAccessEnhancedGetserverArgumentImplPolicy(ArgumentDataPrototype owner)
        {
            // Absolute field number of the policy: offset 1 after the inherited fields, one above
            // direction. The read logic is the same as for direction.
            int value = 1 + OpenAccessEnhancedInheritedFieldCount;
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    if ((stateManager.IsLoaded(owner, value) == false)) {
                        return ((ServerArgumentImplPolicyEnum)(stateManager.GetField(owner, value, ((int)(owner.serverArgumentImplPolicy)))));
                    }
                }
            }
            // Loaded or unmanaged: the backing field holds the current value.
            return owner.serverArgumentImplPolicy;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetserverArgumentImplPolicy(ArgumentDataPrototype owner, ServerArgumentImplPolicyEnum value)
        {
            // Same rules as the direction setter, using offset 1 instead of 0.
            if ((owner.OpenAccessEnhancedFlags == 0)) {
                owner.serverArgumentImplPolicy = value;
            }
            else {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // Old and new policy values are passed as ints at field number 1 plus the
                    // inherited count.
                    stateManager.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.serverArgumentImplPolicy)), ((int)(value)));
                }
                else {
                    owner.serverArgumentImplPolicy = value;
                }
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Converts the absolute field number to this class's offset. Offsets 0 and 1 are
            // handled here, and every other result, including the negative offsets of inherited
            // fields, goes to the base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.direction = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ArgumentDirectionEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                case 1:
                    this.serverArgumentImplPolicy = ((ServerArgumentImplPolicyEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                default:
                    // Fields that belong to the base chain are set by the base implementation.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Hands the current enum value to the state manager as an int, the same form
                    // used by GetField and SetField in the accessors.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.direction)));
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this.serverArgumentImplPolicy)));
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        #endregion
    }
}
#endregion
