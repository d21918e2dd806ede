/*
 * A persistent AUTOSAR entity holding two optional strings, input and state, which it stores
 * through Telerik OpenAccess and reads from and writes to the INPUT and STATE XML elements.
 * Callers reach each value through a descriptor that is built lazily. The descriptor's getter and
 * setter delegates call static accessor methods. These send reads and writes to the OpenAccess
 * state manager when the object is managed, and otherwise use the private fields directly. The
 * static constructor places both fields just after those ARObject already manages and registers
 * the class with the OpenAccess registry.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using doa = Telerik.OpenAccess;
using mm = Telerik.OpenAccess.Metadata;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
 	[ContextID(101, 700, 336)]
 	[Persistent]
 	public class SoftwareContext : ARObject, ISoftwareContext
 	{
 		#region Fields
 		#endregion
 		#region Constructors

 		/// <summary>
 		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
 		/// OpenAccessEnhancedNewInstance overloads, which build a bare instance before any state
 		/// manager is attached.
 		/// </summary>
 		[Obsolete("Only ORM purposes")]
 		protected SoftwareContext() {}

 		public SoftwareContext(BaseElement owner)
 			: base(owner)
 		{}

 		/// <summary>
 		/// Reached only through CreateElementForCopy, which passes the source, the new owner and
 		/// the copy protocol on to the base.
 		/// </summary>
 		protected SoftwareContext(SoftwareContext source, IBaseElement newOwner, ICopyProtocol copyProtocol)
 			: base(source, newOwner, copyProtocol)
 		{}
 		#endregion
 		#region Properties

 		/// <summary>
 		/// Backing field touched only by the static accessors, the replace/provide switches and
 		/// reflection in the static constructor. Keep it that way so managed instances stay in step
 		/// with the state manager.
 		/// </summary>
 		private String input;
 		private IPrimitiveDescriptor<String> inputDescriptor;
 		[UncheckedGetterAttribute]
 		public IPrimitiveDescriptor<String> Input
 		{
 			get
 			{
 				// Built once on first access and cached, together with a check set that applies
 				// IsStringShorterThanSpecificLimit with a limit of 256.
 				if (inputDescriptor == null)
 				{
 					PrimitiveDescriptor<String>.Checks checks = new PrimitiveDescriptor<String>.Checks();
					checks.AddCheckSet((BaseElement owner, String value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
 					// The delegates cast owner to SoftwareContext, so this descriptor must only be
 					// driven with owners of this type.
 					inputDescriptor = new PrimitiveDescriptor<String>("Input", this, (BaseElement owner) => OpenAccessEnhancedGetinput((SoftwareContext)owner), (BaseElement owner, String value) => OpenAccessEnhancedSetinput((SoftwareContext)owner, value), checks, true, true);
 				}
 				return inputDescriptor;
 			}
 		}

 		private String state;
 		private IPrimitiveDescriptor<String> stateDescriptor;
 		[UncheckedGetterAttribute]
 		public IPrimitiveDescriptor<String> State
 		{
 			get
 			{
 				// Same pattern as Input, but it is bound to the state field and its accessors,
 				// which use slot 1.
 				if (stateDescriptor == null)
 				{
 					PrimitiveDescriptor<String>.Checks checks = new PrimitiveDescriptor<String>.Checks();
					checks.AddCheckSet((BaseElement owner, String value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
 					stateDescriptor = new PrimitiveDescriptor<String>("State", this, (BaseElement owner) => OpenAccessEnhancedGetstate((SoftwareContext)owner), (BaseElement owner, String value) => OpenAccessEnhancedSetstate((SoftwareContext)owner, value), checks, true, true);
 				}
 				return stateDescriptor;
 			}
 		}
 		#endregion
 		#region Methods

 		#region IBaseElement

 		/// <summary>
 		/// Uses the protected copy constructor so that copies keep the SoftwareContext runtime type
 		/// and not the ARObject type.
 		/// </summary>
 		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
 		{
 			return new SoftwareContext(this, newOwner, copyProtocol);
 		}
 		#endregion

 		#region Serialization
 		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
 		{
 			// The base consumes its own content first, and INPUT is then checked before STATE.
 			// Each check looks only at the current element, so the XML must list them in that
 			// order.
 			base.ReadFromXml(reader, header);
 			// Resetting to null first means a missing INPUT element leaves the property null and
 			// not holding an earlier value.
 			Input.Set(null);
 			if (reader.IsStartElement("INPUT", reader.NamespaceURI))
 			{
 				// A self-closing element with no attributes is skipped and stays null; for
 				// example, <INPUT/> gives null, while <INPUT></INPUT> gives "" and
 				// <INPUT>abc</INPUT> gives "abc".
 				if(!reader.IsEmptyElement || reader.HasAttributes) Input.Set(reader.ReadElementContentAsString()); else XmlReaderHelper.SkipOutToNext(reader);
 			}
 			State.Set(null);
 			if (reader.IsStartElement("STATE", reader.NamespaceURI))
 			{
 				if(!reader.IsEmptyElement || reader.HasAttributes) State.Set(reader.ReadElementContentAsString()); else XmlReaderHelper.SkipOutToNext(reader);
 			}
 		}

 		public override void WriteToXml(XmlWriter writer)
 		{
 			base.WriteToXml(writer);
 			// Null and empty values both write no element, so an empty string read from XML comes
 			// back as null after a write and a second read.
 			if (!String.IsNullOrEmpty(OpenAccessEnhancedGetinput(this)))
 			{
 				writer.WriteElementString("INPUT", OpenAccessEnhancedGetinput(this));
 			}
 			if (!String.IsNullOrEmpty(OpenAccessEnhancedGetstate(this)))
 			{
 				writer.WriteElementString("STATE", OpenAccessEnhancedGetstate(this));
 			}
 		}
 		#endregion

 		#endregion

        #region Activation
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetinput(SoftwareContext owner)
        {
            // Reads consult the state manager only when the flags are positive and a manager is
            // attached, and only for a field that isn't loaded yet; the current field value is
            // passed along. In every other case the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Absolute field number is the local slot plus the count ARObject manages; for
                    // example, with 5 inherited fields, input is 5 and state is 6.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.input);
                    }
                }
            }
            return owner.input;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinput(SoftwareContext owner, String value)
        {
            // Unlike the getter, any nonzero flag value sends the write to the state manager,
            // which receives the old and new values. The field itself isn't assigned on that path.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.input, value);
                    return;
                }
            }
            owner.input = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetstate(SoftwareContext owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner.state);
                    }
                }
            }
            return owner.state;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstate(SoftwareContext owner, String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.state, value);
                    return;
                }
            }
            owner.state = value;
        }
        #endregion

        #region Activation
        #region Constants

        /// <summary>
        /// Both values are set once in the static constructor and shift every local slot into the
        /// absolute field numbering.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Activation/Replacing/Providing
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute number to a local slot. With 5
            // inherited fields, 6 maps to 1 (state), while 3 maps to -2 and goes to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: input = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
                case 1: state = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Counterpart of ReplaceField: it hands the current field value to the state manager
            // for the slot asked for.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, input); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, state); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Factory handed to the registry so OpenAccess can create empty instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new SoftwareContext(); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SoftwareContext()
        {
            // Must equal the size of the fields array and the number of case labels in both
            // switches.
            OpenAccessEnhancedSlotCount = 2;
            // Taken from ARObject's own total, so the two fields here come directly after every
            // inherited managed field.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are found by their private names, so renaming input or state would make
            // GetField return null here.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SoftwareContext).GetField("input", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Input");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SoftwareContext).GetField("state", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "State");

            Type baseType = typeof(ARObject);
            Type persistentBase = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SoftwareContext), persistentBase, fields, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// A subclass would use this total as its inherited count; for example, 5 inherited plus 2
        /// gives 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The state manager is attached before the flags are refreshed. The other overload
            // builds the instance the same way.
            SoftwareContext instance = new SoftwareContext();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SoftwareContext instance = new SoftwareContext();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields of its own need adjusting, so the base clone is returned as it is, cast to
            // this type.
            SoftwareContext cloned = (SoftwareContext)base.OpenAccessEnhancedMemberwiseClone();
            return cloned;
        }

        #endregion
        #endregion
    }
}
