#region Imports

using System;
using System.Linq.Expressions;
using System.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    public partial class PerInstanceMemory : Identifiable, IPerInstanceMemory
    {
        #region Attributes

        /// <summary>
        /// The _variable data prototype containing the actual value of this object.
        /// </summary>
        private string initValue;
       /// <summary>
        /// [attr] (Optional)
        /// </summary>
        private IPrimitiveDescriptor<string> initValueDescriptor;
        
        /// <summary>
        /// The container for the specialization properties for this object.
        /// </summary>
        /// <remarks>
        /// The container for the specialization properties for this object.<br>
        /// Datatype-specific properties are described in SwDataDefProps.<br>
        /// The purpose of the SwDataDefProps properties is to specify these properties
        /// independently of a special base type or implementation data type, and allow for
        /// refuse of properties between different base or implementation types. In addition, each type
        /// can have own SwDataDefProps properties which enables the possibility to have send and receive
        /// values of one data element but with the different variable specifications.
        /// </remarks>
        private SwDataDefProps swDataDefProps;
        
        /// <summary>
        /// [aggr] (Ordered, Optional)
        /// </summary>
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;
        
        /// <summary>
        /// The _variable data prototype containing the actual value of this object.
        /// </summary>
        private string type;
       /// <summary>
        /// [attr] (Optional)
        /// </summary>
        private IPrimitiveDescriptor<string> typeDescriptor;
        
        /// <summary>
        /// The _variable data prototype containing the actual value of this object.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NText, 0)]
        private string typeDefinition;
       /// <summary>
        /// [attr] (Optional)
        /// </summary>
        private IPrimitiveDescriptor<string> typeDefinitionDescriptor;
        
        /// <summary>
        /// The container for the variation point specific properties.
        /// </summary>
        private VariationPoint variationPoint;
        
        /// <summary>
        /// [aggr] (Optional)
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        #endregion
        #region ORM Attributes and Methods

        /// <summary>
        /// This is the number of persistent fields declared by the base classes. The static
        /// constructor sets it, and this class's five fields are numbered starting after it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This class declares five persistent slots, matching the five entries registered in the
        /// static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion
        #region Descriptors

        /// <summary>
        /// Gets the property descriptor for the <see cref="InitValue" /> property.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> InitValue
        {
            get
            {
                if (this.initValueDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // InitValue is limited by the shared length check with a limit of 256.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));
                    // The descriptor is built once and cached, and it reads and writes through the
                    // ORM accessors so lazy loading and change tracking apply. The last two flags
                    // differ from those used for Type and TypeDefinition.
                    IPrimitiveDescriptor<string> d = new PrimitiveDescriptor<string>("InitValue", this, (BaseElement owner) => { return OpenAccessEnhancedGetinitValue((PerInstanceMemory)owner); }, (BaseElement owner, string value) => { OpenAccessEnhancedSetinitValue((PerInstanceMemory)owner, value); }, checks, true, false);
                    this.initValueDescriptor = d;
                }
                return this.initValueDescriptor;
            }
        }
        /// <summary>
        /// Gets the property descriptor for the <see cref="SwDataDefProps" /> property.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if (this.swDataDefPropsDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks checks = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks();
                    // The factory lambda gives a new SwDataDefProps this element as its owner, so
                    // SetNew produces a child bound to this element.
                    ICreateablePropertyDescriptor<ISwDataDefProps> d = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>("SwDataDefProps", this, (BaseElement owner) => { return OpenAccessEnhancedGetswDataDefProps((PerInstanceMemory)owner); }, (BaseElement owner, SwDataDefProps value) => { OpenAccessEnhancedSetswDataDefProps((PerInstanceMemory)owner, value); }, (BaseElement owner) => { return new SwDataDefProps((PerInstanceMemory)owner); }, checks, true, true);
                    this.swDataDefPropsDescriptor = d;
                }
                return this.swDataDefPropsDescriptor;
            }
        }
        /// <summary>
        /// Gets the property descriptor for the <see cref="Type" /> property.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> Type
        {
            get
            {
                if (this.typeDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Type uses the same length check as InitValue, with a limit of 256.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));
                    IPrimitiveDescriptor<string> d = new PrimitiveDescriptor<string>("Type", this, (BaseElement owner) => { return OpenAccessEnhancedGettype((PerInstanceMemory)owner); }, (BaseElement owner, string value) => { OpenAccessEnhancedSettype((PerInstanceMemory)owner, value); }, checks, true, true);
                    this.typeDescriptor = d;
                }
                return this.typeDescriptor;
            }
        }
        /// <summary>
        /// Gets the property descriptor for the <see cref="TypeDefinition" /> property.
        /// </summary>
        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<string> TypeDefinition
        {
            get
            {
                if (this.typeDefinitionDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // TypeDefinition allows up to 32000 characters. This matches the NText column
                    // mapping on its field, which is not limited to the length of a normal string
                    // column.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 32000)));
                    IPrimitiveDescriptor<string> d = new PrimitiveDescriptor<string>("TypeDefinition", this, (BaseElement owner) => { return OpenAccessEnhancedGettypeDefinition((PerInstanceMemory)owner); }, (BaseElement owner, string value) => { OpenAccessEnhancedSettypeDefinition((PerInstanceMemory)owner, value); }, checks, true, true);
                    this.typeDefinitionDescriptor = d;
                }
                return this.typeDefinitionDescriptor;
            }
        }
        /// <summary>
        /// Gets the property descriptor for the <see cref="VariationPoint" /> property.
        /// </summary>
        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Like SwDataDefProps, a new VariationPoint is owned by this element. The
                    // final flag is false here, while SwDataDefProps uses true.
                    ICreateablePropertyDescriptor<IVariationPoint> d = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (BaseElement owner) => { return OpenAccessEnhancedGetvariationPoint((PerInstanceMemory)owner); }, (BaseElement owner, VariationPoint value) => { OpenAccessEnhancedSetvariationPoint((PerInstanceMemory)owner, value); }, (BaseElement owner) => { return new VariationPoint((PerInstanceMemory)owner); }, checks, true, false);
                    this.variationPointDescriptor = d;
                }
                return this.variationPointDescriptor;
            }
        }
        
        #endregion
        #region Copy

        /// <summary>
        /// (Shallow-) copies the requested element.
        /// </summary>
        /// <returns>The copy of this element without any relations.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The protected copy constructor handles the copy, and copyProtocol goes to the base
            // class with it.
            return new PerInstanceMemory(this, newOwner, copyProtocol);
        }
        
        #endregion
        #region XMLSerialization

        /// <summary>
        /// Read all xml data from the given reader to this instance.
        /// </summary>
        /// <param name="reader">The source reader.</param>
        /// <param name="header">A container containing this element's XML properties in advance.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the common identifiable content first. The child elements below
            // must then appear in this order: INIT-VALUE, SW-DATA-DEF-PROPS, TYPE,
            // TYPE-DEFINITION, VARIATION-POINT. A child that is out of order is not recognised.
            base.ReadFromXml(reader, header);
            // The value is reset before reading so that an element missing from the XML leaves
            // null, not a stale value from an earlier state.
            this.InitValue.Set(null);
            if (reader.IsStartElement("INIT-VALUE", reader.NamespaceURI))
            {
                // An empty tag with no attributes gets no content read. It is skipped and the
                // value stays null, so it is treated like a missing tag.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    this.InitValue.Set(reader.ReadElementContentAsString());
                }
            }
            ARObject arObject;
            // An existing SwDataDefProps is reused and filled in place, so its identity is kept.
            // Otherwise a new one is created first.
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                arObject = (ARObject)(this.SwDataDefProps.Value ?? this.SwDataDefProps.SetNew());
                arObject.ReadFromXml(reader);
                // This moves past the closing tag of SW-DATA-DEF-PROPS so the next check sees the
                // following sibling.
                reader.SkipOutToNext();
            }
            else if (this.SwDataDefProps.Value != null)
            {
                // If SW-DATA-DEF-PROPS is absent, an existing child is removed so the model
                // matches the document.
                this.SwDataDefProps.Clear();
            }
            this.Type.Set(null);
            if (reader.IsStartElement("TYPE", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    this.Type.Set(reader.ReadElementContentAsString());
                }
            }
            // TypeDefinition follows the same reset-then-read pattern as InitValue and Type.
            this.TypeDefinition.Set(null);
            if (reader.IsStartElement("TYPE-DEFINITION", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    this.TypeDefinition.Set(reader.ReadElementContentAsString());
                }
            }
            // VariationPoint is handled like SwDataDefProps: an existing object is reused, a
            // missing element clears it, and the reader then moves past its end tag.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                arObject = (ARObject)(this.VariationPoint.Value ?? this.VariationPoint.SetNew());
                arObject.ReadFromXml(reader);
                reader.SkipOutToNext();
            }
            else if (this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Write all xml data from this instance to the given writer.
        /// </summary>
        /// <param name="writer">The target writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Elements are written in the same order ReadFromXml expects. Changing the order on
            // one side alone breaks round trips.
            base.WriteToXml(writer);
            // Null and empty strings are both left out. After reading back, an empty InitValue
            // therefore becomes null.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetinitValue(this)))
            {
                writer.WriteElementString("INIT-VALUE", OpenAccessEnhancedGetinitValue(this));
            }
            if (OpenAccessEnhancedGetswDataDefProps(this) != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                OpenAccessEnhancedGetswDataDefProps(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGettype(this)))
            {
                writer.WriteElementString("TYPE", OpenAccessEnhancedGettype(this));
            }
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGettypeDefinition(this)))
            {
                writer.WriteElementString("TYPE-DEFINITION", OpenAccessEnhancedGettypeDefinition(this));
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
        #region ORM Getter and Setter

        /// <summary>
        /// Opena cess enhanced getter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetinitValue(PerInstanceMemory owner)
        {
            // Flags above zero mean the instance is attached to the ORM. An unloaded field is then
            // fetched through the state manager, and otherwise the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = OpenAccessEnhancedInheritedFieldCount + 0;
                    // A field that is already loaded is read straight from memory, avoiding a call
                    // into the state manager.
                    if (!sm.IsLoaded(owner, idx))
                        return sm.GetStringField(owner, idx, owner.initValue);
                }
            }
            return owner.initValue;
        }

        /// <summary>
        /// Opena cess enhanced setter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinitValue(PerInstanceMemory owner, string value)
        {
            // While the instance is attached, the state manager must get the old and new values so
            // the change is tracked. A direct assignment here would not be persisted.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The field index is this class's slot 0 offset by the inherited count. It
                    // must match the order in the static constructor and in the Replace and
                    // Provide switches.
                    sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.initValue, value);
                    return;
                }
            }
            owner.initValue = value;
        }
        
        /// <summary>
        /// Opena cess enhanced getter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SwDataDefProps OpenAccessEnhancedGetswDataDefProps(PerInstanceMemory owner)
        {
            // Object references go through the state manager whenever one exists, without the
            // flags test used for the string fields.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 1 is SwDataDefProps. Its index must stay in line with the registration
                // order.
                int idx = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!sm.IsLoaded(owner, idx))
                    return (SwDataDefProps)sm.GetObjectField(owner, idx, owner.swDataDefProps);
            }
            return owner.swDataDefProps;
        }

        /// <summary>
        /// Opena cess enhanced setter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswDataDefProps(PerInstanceMemory owner, SwDataDefProps value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.swDataDefProps, value);
                return;
            }
            owner.swDataDefProps = value;
        }
        
        /// <summary>
        /// Opena cess enhanced getter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettype(PerInstanceMemory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 2 is Type.
                    int idx = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!sm.IsLoaded(owner, idx))
                        return sm.GetStringField(owner, idx, owner.type);
                }
            }
            return owner.type;
        }

        /// <summary>
        /// Opena cess enhanced setter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettype(PerInstanceMemory owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.type, value);
                    return;
                }
            }
            owner.type = value;
        }
        
        /// <summary>
        /// Opena cess enhanced getter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettypeDefinition(PerInstanceMemory owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 3 is TypeDefinition.
                    int idx = OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!sm.IsLoaded(owner, idx))
                        return sm.GetStringField(owner, idx, owner.typeDefinition);
                }
            }
            return owner.typeDefinition;
        }

        /// <summary>
        /// Opena cess enhanced setter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettypeDefinition(PerInstanceMemory owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.typeDefinition, value);
                    return;
                }
            }
            owner.typeDefinition = value;
        }
        
        /// <summary>
        /// Opena cess enhanced getter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(PerInstanceMemory owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 4 is VariationPoint.
                int idx = OpenAccessEnhancedInheritedFieldCount + 4;
                if (!sm.IsLoaded(owner, idx))
                    return (VariationPoint)sm.GetObjectField(owner, idx, owner.variationPoint);
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Opena cess enhanced setter.
        /// </summary>
        /// <remarks>
        /// This method is not meant for general use and will break 
        /// application functionality if used incorrectly.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(PerInstanceMemory owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        /// <summary>
        /// This method is not meant for general use and is used in conjunction with the OpenAccessFaultEnhancedObject
        /// method when a property is accessed on this object and its value not loaded.
        /// OpenAccessFaultEnhancedObject will call OpenAccessProvideField() providing it with a instance of this
        /// object and a field number corresponding to the value being accessed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The ORM uses absolute field numbers. Subtracting the inherited count gives this
            // class's slots 0 to 4, and any other number belongs to a base class and is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.initValue = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); return;
                case 1: this.swDataDefProps = (SwDataDefProps)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); return;
                case 2: this.type = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); return;
                case 3: this.typeDefinition = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); return;
                case 4: this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); return;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); return;
            }
        }

        /// <summary>
        /// This method is not meant for general use and is used in conjunction with the OpenAccessFaultEnhancedObject
        /// method when a property is accessed on this object and its value not loaded.
        /// OpenAccessFaultEnhancedObject will call OpenAccessProvideField() providing it with a instance of this
        /// object and a field number corresponding to the value being accessed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This mirrors ReplaceField. Each slot gives the ORM its current in-memory value, and
            // the slot numbers must match.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.initValue); return;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swDataDefProps); return;
                case 2: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.type); return;
                case 3: OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.typeDefinition); return;
                case 4: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint); return;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); return;
            }
        }

        /// <summary>
        /// The registry uses this factory to build instances through the ORM-only parameterless
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new PerInstanceMemory(); }

        /// <summary>
        /// This is the static constructor that is automatically called when loading this class.
        /// Its purpose is to register this persistent class, and to register its handler in the
        /// OpenAccess assembly registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PerInstanceMemory()
        {
            // This must equal the number of registered fields and the five cases in the switches.
            OpenAccessEnhancedSlotCount = 5;
            // Base fields come first. The base class count must be known before this class's slot
            // offsets mean anything.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Array order sets the slot numbers 0 to 4. Reordering these entries without updating
            // every accessor index would attach values to the wrong fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields =
            {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PerInstanceMemory).GetField("initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "InitValue"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PerInstanceMemory).GetField("swDataDefProps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwDataDefProps"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PerInstanceMemory).GetField("type", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Type"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PerInstanceMemory).GetField("typeDefinition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TypeDefinition"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PerInstanceMemory).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint"),
             };
            Type type = typeof(Identifiable);
            Type baseType = null;
            // This registers the class with its fields, its persistent base type Identifiable and
            // its instance factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PerInstanceMemory), baseType, fields, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// This is the total of managed fields for a subclass to build on: the inherited count plus
        /// five.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedInheritedFieldCount + 5; }

        /// <summary>
        /// This method is used to create a new instance of the PerInstanceMemory class with
        /// the provided state manager.
        /// </summary>
        /// <param name="stateManager">A State Manager instance to which the object is to be attached.</param>
        /// <param name="id">An object identifier</param>
        /// <returns>A new instance of PerInstanceMemory.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            PerInstanceMemory obj = new PerInstanceMemory();
            // The new object is attached to the state manager, and its flags are set from it,
            // before it is returned.
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        /// <summary>
        /// This method is used to Create a new instance of PerInstanceMemory using the provided
        /// state manager.
        /// </summary>
        /// <param name="stateManager">The State Manager instance to be used.</param>
        /// <returns>A new object instance.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PerInstanceMemory obj = new PerInstanceMemory();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field needs special handling beyond the base clone, so the clone is returned
            // unchanged.
            PerInstanceMemory obj = (PerInstanceMemory)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }

        #endregion
    }
}
