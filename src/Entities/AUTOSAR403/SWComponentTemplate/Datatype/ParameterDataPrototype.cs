/*
 * A parameter data prototype that adds one persisted INIT-VALUE to what AutosarDataPrototype
 * holds. The value lives in the initValue field, which is registered with the OpenAccess registry
 * when the type loads. A transient InitValueDescriptor, made on first use, reads and writes that
 * field through the owner. XML reading and writing handle the base content first and the
 * INIT-VALUE after it. The enhanced field methods number initValue right after the inherited
 * fields.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// A data prototype that holds a parameter: a parameter of a parameter interface or of an internal behavior. Its INIT-VALUE is the value it starts with.
    /// </summary>
    [ContextID(101, 700, 153)]
    [Telerik.OpenAccess.Persistent]
    public class ParameterDataPrototype : AutosarDataPrototype, IParameterDataPrototype
    {
        /// <summary>
        /// The managed field count of the base chain. initValue takes the next number after these
        /// fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private ValueSpecification initValue;

        /// <summary>
        /// Not persisted: it holds only delegates back to this object. After loading it is null,
        /// and the getter below builds it again.
        /// </summary>
        [TransientField]
        private InitValueDescriptor initValueDescriptor;

        static ParameterDataPrototype()
        {
            // Taken before registration so this class's offsets follow the base count. For
            // example, a base count of 5 makes initValue field 5 and the total 6.
            OpenAccessEnhancedInheritedFieldCount = AutosarDataPrototype.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ParameterDataPrototype).GetField("initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InitValue"),
            };
            // The registry's factory uses the parameterless ORM constructor.
            PersistentClassesRegistry.RegisterType(typeof(ParameterDataPrototype), null, fields, typeof(AutosarDataPrototype), () => new ParameterDataPrototype());
        }

        [Obsolete("Only ORM purposes")]
        protected ParameterDataPrototype()
        {
        }

        /// <summary>Creates the prototype in the given owner, with a new default name.</summary>
        public ParameterDataPrototype(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "ParameterDataPrototype", null), owner)
        {
        }

        public ParameterDataPrototype(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ParameterDataPrototype(ParameterDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The INIT-VALUE; null if none is set.</summary>
        [UncheckedGetter]
        public ParameterDataPrototypeDescriptors.IInitValueDescriptor InitValue => this.InitValueDescriptor;

        private InitValueDescriptor InitValueDescriptor
        {
            get
            {
                // Created once per instance and then reused. The lambdas cast the owner back to
                // this class, so the descriptor must be given this object.
                return this.initValueDescriptor ?? (this.initValueDescriptor = new InitValueDescriptor(
                    this, owner => ((ParameterDataPrototype)owner).initValue, (owner, value) => ((ParameterDataPrototype)owner).initValue = value));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterDataPrototype(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, in the order WriteToXml writes it, so the reader is
            // where an INIT-VALUE may follow. A missing INIT-VALUE clears the stored value.
            base.ReadFromXml(reader, header);
            this.InitValueDescriptor.ReadInitValue(reader);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            this.InitValueDescriptor.WriteInitValue(writer);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps initValue to case 0. Any other number belongs
            // to a base class and is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.initValue = (ValueSpecification)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Uses the same numbering as OpenAccessEnhancedReplaceField: offset 0 hands
                    // initValue to the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.initValue);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
