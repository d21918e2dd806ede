using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    // <summary>
    // classdocs from class: <CompuGenericMath> 
    // 
    // This element represents a general mathematical expression for describing a phys con
    // strained function. The element is based on the base class FormulaExpression from generi
    // c structure.
    // 
    // Tags:
    // 
    // xml.tagName=COMPU-GENERIC-MATH
    // 
    // **GenerationTimeEvent**
    // 
    // Generated from m2 model.
    // 
    // **ATPVARIANT**
    // 
    // The element can be present all standard Variation modes: VariationPointProxy.
    // </classdocs>
    [ContextID(101, 700, 376)]
    [Persistent()]
    public class CompuGenericMath : FormulaExpression, ICompuGenericMath
    {
        /// <summary>
        /// Stored as a fixed 128-char column; the descriptor's length check keeps values within
        /// this size.
        /// </summary>
        [SQLTypeMapping(SqlDataType.Char, 128)]
        private string level;

        private IPrimitiveDescriptor<string> levelDescriptor;
        private IMixedStringContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// The number of OpenAccess managed fields in the inheritance hierarchy
        /// that are unrelated with OpenAccess lazy loading groups.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The number of OpenAccess managed fields in the current type that participate
        /// in the lazy loading mechanics. These spots have OpenAccessTraits attribute.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Starts as an empty list, so the getter returns an empty list, not null, unless the ORM
        /// or the setter replaces it.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        #region Constructor

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CompuGenericMath() {}

        /// <summary>
        /// A constructor that can be used by concrete classes.
        /// </summary>
        /// <param name="owner">The owner for creating a top-level element, or null if the element will be added to a collection (which will define its owner).</param>
        public CompuGenericMath(BaseElement owner) : 
                base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Original element.</param>
        /// <param name="newOwner">Copy's owner.</param>
        /// <param name="copyProtocol">Defines whether to copy the original's content.</param>
        protected CompuGenericMath(CompuGenericMath source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Descriptors

        /// <summary>
        /// <summary>
        /// classdocs from attribute: <CompuGenericMath.level> 
        /// 
        /// A unique enumeration symbol consisting of only the names of enumeration c
        /// onstants.
        /// 
        /// Tags:
        /// 
        /// xml.enum.name=COMPU-GENERIC-MATH-Level
        /// 
        /// xml.dataType=true
        /// </classdocs>
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> Level
        {
            get
            {
                if (this.levelDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern allows an empty string and identifiers such as "a_1" or "abc_";
                    // a double underscore such as "a__b" does not match.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    // Keeps the value within the 128-character column declared on the field.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    // Reads and writes go through the enhanced accessors so that the ORM state
                    // manager sees each change.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("Level", this, (BaseElement owner) => OpenAccessEnhancedGetlevel((CompuGenericMath)owner), (BaseElement owner, string value) => OpenAccessEnhancedSetlevel((CompuGenericMath)owner, value), checks, true, false);
                    this.levelDescriptor = descriptor;
                }

                return this.levelDescriptor;
            }
        }

        /// <summary>
        /// <summary>
        /// classdocs from attribute: <CompuGenericMath.mixedContent> 
        /// 
        /// This is the mixed content in the COMPU-GENERIC-MATH element.
        /// </classdocs>
        /// </summary>
        [UncheckedGetter()]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                if (this.mixedContentDescriptor == null)
                {
                    // Read-only view over the list; the content is changed through the
                    // descriptor's add and clear methods, not by swapping the list.
                    MixedStringContentDescriptor descriptor = new MixedStringContentDescriptor("MixedContent", this, (BaseElement owner) => OpenAccessEnhancedGetmixedContent((CompuGenericMath)owner), true);
                    this.mixedContentDescriptor = descriptor;
                }

                return this.mixedContentDescriptor;
            }
        }
        #endregion
        #region Methods
		
        // -------------------------------------------------------------------------------------
        // CreateElementForCopy implementation
        // -------------------------------------------------------------------------------------
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CompuGenericMath(this, newOwner, copyProtocol);
        }

        // -------------------------------------------------------------------------------------
        // TheXmlReadWriter implementation
        // -------------------------------------------------------------------------------------

        /// <summary>
        /// Reads an object data from a specified System.Xml.XmlReader.
        /// </summary>
        /// <param name="reader">System.Xml.XmlReader stream from which this object using the XmlElementWriter will be deserialized.</param>
        /// <param name="header">An IdentifiableHeader that will allow remote content to be fetched</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first so that reading into an existing object replaces the old text instead
            // of adding to it.
            this.MixedContent.ClearStringContent();
            // Only one text or CDATA node at the current position is taken; other node types add
            // no string content.
            if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
            {
                this.MixedContent.AddStringContent(reader.ReadString());
            }
        }

        // ----------------------------------------------------------------------------------------
        // IXmlWriterRead implementation
        // ----------------------------------------------------------------------------------------

        /// <summary>
        /// Deserializes an object from a specified System.Xml.XmlReader.
        /// </summary>
        /// <param name="reader">The System.Xml.XmlReader stream to deserialize from.</param>
        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // Reset to null so that an element without LEVEL does not keep a value from an earlier
            // read.
            this.Level.Set(null);
            if (reader.MoveToAttribute("LEVEL"))
            {
                this.Level.Set(reader.Value);
            }
        }

        /// <summary>
        /// Reads attributes of the element from an <see cref="System.Collections.Generic.Dictionary"/> instance.
        /// </summary>
        /// <param name="attributes">The dictionary string key to string value containing the attributes of the element.</param>
        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // Same reset as the XmlReader overload, so both input paths give the same result when
            // LEVEL is missing.
            this.Level.Set(null);
            string levelValue;
            if (attributes.TryGetValue("LEVEL", out levelValue))
            {
                this.Level.Set(levelValue);
            }
        }

        /// <summary>
        /// Serializes an object to a specified System.Xml.XmlWriter.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream from which this object will be serialized.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The accessor can return whatever the state manager supplies, so null is checked
            // before iterating.
            if (OpenAccessEnhancedGetmixedContent(this) != null)
            {
                foreach (MixedContentElement mixedContentItem in OpenAccessEnhancedGetmixedContent(this))
                {
                    // Plain text items, tagged with "MixedContent", are written inline; any other
                    // item gets its own wrapping element.
                    if (mixedContentItem.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(mixedContentItem.XmlElementName());
                    }

                    XmlReaderHelper.WriteMixedContent(mixedContentItem, writer);
                    if (mixedContentItem.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Serializes all attributes of an object to a specified System.Xml.XmlWriter.
        /// </summary>
        /// <param name="writer">The System.Xml.XmlWriter stream that the attributes will be serialized to.</param>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // A null or empty level writes no attribute, so an empty string does not survive a
            // write and read back, which yields null.
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGetlevel(this)))
            {
                writer.WriteAttributeString("LEVEL", OpenAccessEnhancedGetlevel(this));
            }
        }
        #endregion

        #region OpenAccessEnhancements

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlevel(CompuGenericMath owner)
        {
            // A flags value of zero or less means the state manager need not be asked, and the
            // in-memory field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                const int fieldIndex = 0;
                // Local index 0 is offset by the FormulaExpression field count to give the ORM's
                // global field number.
                int managedFieldIndex = fieldIndex + OpenAccessEnhancedInheritedFieldCount;
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.IsLoaded(owner, managedFieldIndex))
                    {
                        // Fetches the value from the store when the field is not yet loaded,
                        // passing the current value as the fallback.
                        return TrimLevelPadding(sm.GetStringField(owner, managedFieldIndex, owner.level));
                    }
                }
            }

            return owner.level;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlevel(CompuGenericMath owner, string value)
        {
            const int fieldIndex = 0;
            // Unlike the getter, any nonzero flags value, including a negative one, routes the
            // write through the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old value goes with the new one so that the state manager can track the
                    // change.
                    sm.SetStringField(owner, fieldIndex + OpenAccessEnhancedInheritedFieldCount, owner.level, value);
                    return;
                }
            }

            owner.level = value;
            return;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(CompuGenericMath owner)
        {
            // Index 1 must match the order of the registration array in the static constructor,
            // where mixedContent is second.
            const int fieldIndex = 1;
            int managedFieldIndex = fieldIndex + OpenAccessEnhancedInheritedFieldCount;
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Unlike level, this getter does not check the flags and asks the state manager
                // whenever one is attached.
                if (!sm.IsLoaded(owner, managedFieldIndex))
                {
                    return ((IList<MixedContentElement>)sm.GetObjectField(owner, managedFieldIndex, owner.mixedContent));
                }
            }

            return owner.mixedContent;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(CompuGenericMath owner, IList<MixedContentElement> value)
        {
            const int fieldIndex = 1;
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, fieldIndex + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
                return;
            }

            owner.mixedContent = value;
            return;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Cases 0 and 1 must match the accessor indices and the registration order;
                // reordering any of them mixes up the fields.
                case 0:
                    this.level = TrimLevelPadding((string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber));
                    break;

                case 1:
                    this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;

                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // The same index mapping as ReplaceField; both switches have to change together.
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.level);
                    break;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;

                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CompuGenericMath();
        }

        // The fixed-width column pads stored values with trailing spaces; valid levels never contain spaces.
        private static string TrimLevelPadding(string value)
        {
            return value == null ? null : value.TrimEnd(' ');
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CompuGenericMath()
        {
            // Two local managed fields, level and mixedContent, in the order registered below.
            OpenAccessEnhancedSlotCount = 2;
            // Depends on FormulaExpression being initialised first, so that the local field
            // numbers follow its fields.
            OpenAccessEnhancedInheritedFieldCount = FormulaExpression.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] managedFieldsInfo = new PersistentClassesRegistry.RegistryFieldInfo[] {
                  new PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath).GetField("level", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))), false, true, false, "Level"), 
                  new PersistentClassesRegistry.RegistryFieldInfo(((System.Reflection.FieldInfo)(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod.CompuGenericMath).GetField("mixedContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))), false, false, false, "MixedContent")
            };
            Type parent = typeof(FormulaExpression);
            Type child = null;
            // Passes a factory delegate, unlike the abstract bases, so the ORM can create this
            // concrete type.
            PersistentClassesRegistry.RegisterType(typeof(CompuGenericMath), child, managedFieldsInfo, parent, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Gets the number of fiels that OpenAccess manages in this type
        /// </summary>
        /// <returns>The number of fields that OpenAccess manages in this type</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses of this type would start their field numbering after these two fields.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            CompuGenericMath result = new CompuGenericMath();
            // The state manager is attached before the flags are replaced, and the accessors read
            // both.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            CompuGenericMath result = new CompuGenericMath();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base memberwise clone copies the references as they are, so the clone shares the
            // same mixedContent list.
            CompuGenericMath copy = (CompuGenericMath)base.OpenAccessEnhancedMemberwiseClone();
            return copy;
        }

        #endregion
    }
}
