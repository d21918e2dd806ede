/*
 * Holds an optional formula (CompuGenericMath) and an optional argument list
 * (SwDataDependencyArgs) as child elements of an ARObject, and persists them through Telerik
 * OpenAccess. The public properties hand out property descriptors that are created lazily. Each
 * descriptor reads and writes through the static OpenAccessEnhanced get and set accessors. Those
 * accessors consult the attached state manager when there is one, and use the plain backing fields
 * otherwise. ReadFromXml and WriteToXml handle the two children in a fixed order after the
 * inherited content. The static constructor registers both fields with the OpenAccess runtime,
 * numbering them after the fields inherited from ARObject.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
#pragma warning disable 1591
    using System;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;


// Definition of the class: SwDataDependency
/// <summary>
/// API included code for the class SwDataDependency
/// <para>Elements of this class can be used as follows:</para>
///<para>As a standalone element</para>
///<para>As a substructure within a higher level class</para>
///<para>Signature: public class SwDataDependency : ARObject, ISwDataDependency</para>
/// </summary>
    [ContextIDAttribute(101, 700, 375)]
    [Persistent()]
    public class SwDataDependency : ARObject, ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwDataDependency
    {

        #region constructors
        /// <summary>
        /// Parameterless constructor used by the persistence runtime through
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads. It
        /// sets no owner, and the Obsolete attribute makes any other caller get a compiler warning.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwDataDependency()
        {
        }

        /// <summary>
        /// Creates an instance of SwDataDependency.
        /// </summary>
        /// <param name="owner">The owner of the element to be created.</param>
        public SwDataDependency(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SwDataDependency class.
        /// <para><seealso cref="BaseElement.Clone()"/>, <seealso cref="BaseElement.Copy(CopyProtocol)"/>, <seealso cref="BaseElement.CopyAsChildOf(IBaseElement, CopyProtocol)"/>, <seealso cref="BaseElement.MoveTo(IBaseElement)"/></para> 
        /// </summary>
        /// <param name="source">The source to copy from</param>
        /// <param name="newOwner">The owner for the new copy</param>
        /// <param name="copyProtocol">The copy protocol configures the new copy.</param>
        protected SwDataDependency(SwDataDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region API attribute

        /// <summary>
        /// Backing field for the formula, persisted as local slot 1. Read it through
        /// OpenAccessEnhancedGetswDataDependencyFormula so that a value the state manager has not
        /// yet loaded is fetched first.
        /// </summary>
        private CompuGenericMath swDataDependencyFormula;

        /// <summary>
        /// Getter for SwDataDependencyFormula.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<ICompuGenericMath> SwDataDependencyFormula
        {
            get
            {
                // The descriptor is built on the first access and cached in
                // swDataDependencyFormulaDescriptor, so each instance keeps one descriptor for its
                // whole lifetime.
                if (swDataDependencyFormulaDescriptor == null)
                {
                    // The getter and setter lambdas cast the owner back to SwDataDependency and go
                    // through the static accessors, so descriptor access respects the state
                    // manager. The factory lambda creates a CompuGenericMath whose owner is the
                    // element passed in.
                    swDataDependencyFormulaDescriptor = new CreateablePropertyDescriptor<ICompuGenericMath, CompuGenericMath>(
                        "SwDataDependencyFormula", this, owner => OpenAccessEnhancedGetswDataDependencyFormula((SwDataDependency)owner), (owner, value) => OpenAccessEnhancedSetswDataDependencyFormula((SwDataDependency)owner, value),
                        owner => new CompuGenericMath(owner), new CreateablePropertyDescriptor<ICompuGenericMath, CompuGenericMath>.Checks(), true, false);
                }

                return swDataDependencyFormulaDescriptor;
            }
        }
        
        private ICreateablePropertyDescriptor<ICompuGenericMath> swDataDependencyFormulaDescriptor;
        #endregion

        #region API attribute

        /// <summary>
        /// Backing field for the argument list, persisted as local slot 0. Read it through
        /// OpenAccessEnhancedGetswDataDependencyArgs for the same loading reason as the formula.
        /// </summary>
        private SwDataDependencyArgs swDataDependencyArgs;

        /// <summary>
        /// Getter for SwDataDependencyArgs.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<ISwDataDependencyArgs> SwDataDependencyArgs
        {
            get
            {
                if (swDataDependencyArgsDescriptor == null)
                {
                    // Mirrors the formula descriptor: the accessors go through the static get and
                    // set methods, and the factory lambda creates an owned SwDataDependencyArgs.
                    swDataDependencyArgsDescriptor = new CreateablePropertyDescriptor<ISwDataDependencyArgs, SwDataDependencyArgs>(
                        "SwDataDependencyArgs", this, owner => OpenAccessEnhancedGetswDataDependencyArgs((SwDataDependency)owner), (owner, value) => OpenAccessEnhancedSetswDataDependencyArgs((SwDataDependency)owner, value),
                        owner => new SwDataDependencyArgs(owner), new CreateablePropertyDescriptor<ISwDataDependencyArgs, SwDataDependencyArgs>.Checks(), true, false);
                }

                return swDataDependencyArgsDescriptor;
            }
        }
        
        private ICreateablePropertyDescriptor<ISwDataDependencyArgs> swDataDependencyArgsDescriptor;
        #endregion

        #region overrides
        /// <summary>
        /// Returns a new element built by the protected copy constructor, which only passes source,
        /// newOwner and copyProtocol on to the ARObject base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwDataDependency(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base content is read first, so the reader sits on the children that follow it. Only
        /// the order formula, then args, is recognised, which matches what WriteToXml emits. If the
        /// args element came before the formula, the formula would be cleared and a formula element
        /// after the args would not be read here.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // A value that already exists is reused, and SetNew is called only when there is none,
            // so reading into an existing element keeps the same child object. When the element is
            // absent, a value that is already set is cleared, so the element matches the document.
            if (reader.IsStartElement("SW-DATA-DEPENDENCY-FORMULA", reader.NamespaceURI))
            {
                var tempdsPACEFSILprop = (ARObject)SwDataDependencyFormula.Value;
                if (tempdsPACEFSILprop == null)
                {
                    tempdsPACEFSILprop = (ARObject)SwDataDependencyFormula.SetNew();
                }
                // The formula's ReadFromXml receives the reader still positioned on the
                // SW-DATA-DEPENDENCY-FORMULA start element itself, unlike the args branch below.
                tempdsPACEFSILprop.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwDataDependencyFormula.Value != null)
            {
                SwDataDependencyFormula.Clear();
            }

            if (reader.IsStartElement("SW-DATA-DEPENDENCY-ARGS", reader.NamespaceURI))
            {
                var tempdsPACEFSILprop = (ARObject)SwDataDependencyArgs.Value;
                if (tempdsPACEFSILprop == null)
                {
                    tempdsPACEFSILprop = (ARObject)SwDataDependencyArgs.SetNew();
                }
                // For a non-empty wrapper, Read followed by MoveToContent steps inside it to the
                // first content node, so the args' ReadFromXml starts at its first child. For a
                // self-closing SW-DATA-DEPENDENCY-ARGS the reader is not advanced, because Read
                // would leave the element, and the args reader sees the wrapper itself.
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                }

                tempdsPACEFSILprop.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (SwDataDependencyArgs.Value != null)
            {
                SwDataDependencyArgs.Clear();
            }
        }

        /// <summary>
        /// The base content is written first, then the formula, then the args, and each child only
        /// when it is non-null. This is the same order ReadFromXml expects. The static accessors
        /// are called directly, so a value not yet loaded is fetched through the state manager.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (OpenAccessEnhancedGetswDataDependencyFormula(this) != null)
            {
                // The wrapper element is written here and the child's WriteToXml writes inside it.
                // The formula is cast to ARObject before its WriteToXml is called.
                writer.WriteStartElement("SW-DATA-DEPENDENCY-FORMULA");
                ((ARObject)OpenAccessEnhancedGetswDataDependencyFormula(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetswDataDependencyArgs(this) != null)
            {
                writer.WriteStartElement("SW-DATA-DEPENDENCY-ARGS");
                OpenAccessEnhancedGetswDataDependencyArgs(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion

        #region OpenAccess
        #region Data Storage-specific properties

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependencyArgs OpenAccessEnhancedGetswDataDependencyArgs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency owner)
        {
            // With a state manager attached and slot 0 not yet loaded, the manager is asked for
            // the field at absolute number 0 + OpenAccessEnhancedInheritedFieldCount, and the
            // current field value is passed along. A transient object with no manager simply
            // returns the field.
            if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 0 + OpenAccessEnhancedInheritedFieldCount))
            {
                return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependencyArgs)(object)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDependencyArgs);
            }
            return owner.swDataDependencyArgs;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDependencyArgs(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependencyArgs value)
        {
            // With a manager attached, the write goes through SetObjectField with both the old and
            // the new value. Without one, only the field is assigned.
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDependencyArgs, value);
            }
            else
            {
                owner.swDataDependencyArgs = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath OpenAccessEnhancedGetswDataDependencyFormula(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency owner)
        {
            // Index 1 here must agree with openAccessEnhancedFieldInfos[1] and with case 1 in both
            // switches. Changing one of them without the others would read or write the wrong
            // field.
            if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 1 + OpenAccessEnhancedInheritedFieldCount))
            {
                return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath)(object)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDependencyFormula);
            }
            return owner.swDataDependencyFormula;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDependencyFormula(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency owner, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath value)
        {
            if (owner.OpenAccessEnhancedStateManager != null)
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swDataDependencyFormula, value);
            }
            else
            {
                owner.swDataDependencyFormula = value;
            }
        }
        #endregion

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are absolute across the class hierarchy, so subtracting the inherited
            // count gives the local slot. For example, if ARObject reported 5 fields, number 5
            // maps to case 0 (args), 6 maps to case 1 (formula), and 3 goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: swDataDependencyArgs = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependencyArgs)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: swDataDependencyFormula = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same numbering as OpenAccessEnhancedReplaceField, but here the current field values
            // are handed to the state manager instead of being replaced.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swDataDependencyArgs); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swDataDependencyFormula); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Passed to RegisterType as the factory delegate, so the runtime can build instances
            // without an owner.
            return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency();
        }

        /// <summary>
        /// Assigned in the static constructor from ARObject's managed field count; it is the offset
        /// added to every local slot index.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The number of fields this class adds. It sizes the field info array and is added to the
        /// inherited count for subclasses. As a static field initializer, it is already set when
        /// the static constructor body runs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static readonly int OpenAccessEnhancedSlotCount = 2;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static SwDataDependency()
        {
            // Must be computed before any slot arithmetic. It takes ARObject's count, which
            // already includes everything ARObject inherits.
            OpenAccessEnhancedInheritedFieldCount = ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];

            // The fields are found by reflection using their exact names with Instance and
            // NonPublic flags. Renaming swDataDependencyArgs or swDataDependencyFormula without
            // updating these strings would make GetField return null.
            openAccessEnhancedFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency).GetField("swDataDependencyArgs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwDataDependencyArgs");
            openAccessEnhancedFieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency).GetField("swDataDependencyFormula", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwDataDependencyFormula");

            // Registers the type together with its two field infos, ARObject as its persistent
            // base type, and the factory delegate.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency), null, openAccessEnhancedFieldInfos, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to this class. For example, if the inherited count were 5,
            // this would return 7, and a subclass would number its own slots from 7.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Builds a blank instance with the ORM constructor, attaches the given state manager
            // and then resets the flags. The id argument is not used in this overload.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency pc = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same construction as the overload above, for callers that supply no id.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency pc = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes entirely from the base implementation. This class adds no handling
            // of its own for its two fields.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDependency)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
#pragma warning restore 1591
    }
}
