/*
 * Models an abstract, persistable heap-usage entry with four optional members: an owned hardware
 * configuration, a reference to a hardware element, an owned software context and a variation
 * point. Each member is reached through a lazily built property descriptor. The descriptor's
 * getter and setter delegates call static accessors, which go through the object's OpenAccess
 * state manager when one is attached and use the plain fields otherwise. ReadFromXml and
 * WriteToXml handle the four members in one fixed order after the inherited Identifiable content.
 * Field numbers 0 to 3 are offset by Identifiable's managed field count and must agree across the
 * accessors, the replace and provide switches and the static constructor's registration.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.EcuResourceTemplate;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using Telerik.OpenAccess;
using System.ComponentModel;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <c>
    /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
    ///</c>
    [ContextID(101, 700, 341)]
    [PersistentAttribute]
    public abstract  class HeapUsage : Identifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.IHeapUsage
    {
        #region Autosar Properties

        #region _contents

        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
        {
            // The descriptor is created on first access and cached in
            // hardwareConfigurationDescriptor, so every later call returns the same instance bound
            // to this object. Its get and set delegates cast the owner back to HeapUsage and call
            // the static accessors. Its factory delegate constructs a new HardwareConfiguration
            // for the owner it is given.
            get
            {
                if (hardwareConfigurationDescriptor == null)
                {
                    hardwareConfigurationDescriptor = new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>("HardwareConfiguration", this, (owner) => OpenAccessEnhancedGethardwareConfiguration((HeapUsage)owner), (owner, value) => OpenAccessEnhancedSethardwareConfiguration((HeapUsage)owner, value), (owner) => new HardwareConfiguration(owner), new CreateablePropertyDescriptor<IHardwareConfiguration, HardwareConfiguration>.Checks(), true, false);
                }
                return hardwareConfigurationDescriptor;
            }
        }

        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        [UncheckedGetter]
        public IORPropertyDescriptor<IHwElement> HwElementRef
        {
            // Cached on first access like HardwareConfiguration, but this is an
            // ORPropertyDescriptor with no factory delegate. The member holds an ObjectReference
            // to an IHwElement rather than an owned child, so ReadFromXml sets it from a read
            // reference instead of creating it.
            get
            {
                if (hwElementRefDescriptor == null)
                {
                    hwElementRefDescriptor = new ORPropertyDescriptor<IHwElement>("HwElementRef", this, (owner) => OpenAccessEnhancedGethwElementRef((HeapUsage)owner), (owner, value) => OpenAccessEnhancedSethwElementRef((HeapUsage)owner, value), new ORPropertyDescriptor<IHwElement>.Checks(), true, false);
                }
                return hwElementRefDescriptor;
            }
        }

        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
        {
            // Built once and cached like HardwareConfiguration; the factory delegate constructs a
            // SoftwareContext for the owner it is given.
            get
            {
                if (softwareContextDescriptor == null)
                {
                    softwareContextDescriptor = new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>("SoftwareContext", this, (owner) => OpenAccessEnhancedGetsoftwareContext((HeapUsage)owner), (owner, value) => OpenAccessEnhancedSetsoftwareContext((HeapUsage)owner, value), (owner) => new SoftwareContext(owner), new CreateablePropertyDescriptor<ISoftwareContext, SoftwareContext>.Checks(), true, false);
                }
                return softwareContextDescriptor;
            }
        }

        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            // Built once and cached like HardwareConfiguration; reads and writes go through
            // OpenAccessEnhancedGetvariationPoint and OpenAccessEnhancedSetvariationPoint, and the
            // factory delegate constructs a VariationPoint for the given owner.
            get
            {
                if (variationPointDescriptor == null)
                {
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint((HeapUsage)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((HeapUsage)owner, value), (owner) => new VariationPoint(owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false);
                }
                return variationPointDescriptor;
            }
        }
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        ///Used from Telerik Openaccess ORM mapping only.
        ///</summary>
        [Obsolete("Only ORM purposes")]
        protected HeapUsage()
            : base()
        {
        }

        /// <summary>
        /// Creates a new <see cref="HeapUsage"/> instance.
        /// </summary>
        /// <param name="owner">The owner of the new created object.</param>
        public HeapUsage(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {

        }

        /// <summary>
        /// Base name handed to ElementNameHelper.CreateNewDefaultName by the owner-only
        /// constructor; that call's result, not this string itself, becomes the new instance's
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = @"HeapUsage";
                return defaultName;
            }
        }

        /// <summary>
        /// Creates a new <see cref="HeapUsage"/> instance.
        /// </summary>
        /// <param name="name">The name of the new created object.</param>
        /// <param name="owner">The owner of the new created object</param>
        public HeapUsage(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Internal constructor for deep copy.
        /// </summary>
        protected HeapUsage(HeapUsage source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region XML mapping

        /// <summary>
        /// Reads this instance's contents from the XML.
        /// </summary>
        /// <param name="reader">The source reader.</param>
        /// <param name="header">The header of the containing XML node.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The inherited Identifiable content is read first, then the four members are matched
            // in a fixed order by testing whether the reader is at each start element. The order
            // is never revisited. A member whose element appears later than this order expects
            // fails its own check, is handled as absent, and is not picked up afterwards.
            base.ReadFromXml(reader, header);

            // When the element is present, an existing HardwareConfiguration is reused and read
            // into, so the child keeps its identity; one is created through the descriptor's
            // SetNew only when none exists yet. When the element is absent, any existing value is
            // cleared so the object reflects the XML after the read.
            if (reader.IsStartElement("HARDWARE-CONFIGURATION", reader.NamespaceURI))
            {
                // Casting the descriptor to IPropertyDescriptor exposes its current Value, which
                // is null when no hardware configuration has been set.
                ARObject element = ((ARObject)((IPropertyDescriptor<IHardwareConfiguration>)this.HardwareConfiguration).Value);
                if (element == null)
                {
                    element = (ARObject)this.HardwareConfiguration.SetNew();
                }
                // The child reads its own content, and SkipOutToNext is called on the reader
                // before the next member's IsStartElement check.
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // Clear is called only when a value exists, so an already empty member is left
                // untouched.
                if (((IPropertyDescriptor<IHardwareConfiguration>)this.HardwareConfiguration).Value != null)
                {
                    ((IPropertyDescriptor<IHardwareConfiguration>)this.HardwareConfiguration).Clear();
                }
            }
            
            ((IPropertyDescriptor<IHwElement>)this.HwElementRef).Clear(); 
            // HwElementRef was cleared just above regardless of the XML, so a missing
            // HW-ELEMENT-REF leaves the member empty rather than keeping a stale reference. When
            // present, ReadObjectReferenceContent returns the reference value and reports the
            // target path and a description through out parameters, and Set stores all three.
            if (reader.IsStartElement("HW-ELEMENT-REF", reader.NamespaceURI))
            {
                    string __connectionTargetPath;
                    string descr_HwElementRef;
                    this.HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out __connectionTargetPath, out descr_HwElementRef), __connectionTargetPath, descr_HwElementRef);
            }

            // Same reuse-or-create and clear-when-absent handling as HARDWARE-CONFIGURATION,
            // applied to the software context.
            if (reader.IsStartElement("SOFTWARE-CONTEXT", reader.NamespaceURI))
            {
                ARObject element = ((ARObject)((IPropertyDescriptor<ISoftwareContext>)this.SoftwareContext).Value);
                if (element == null)
                {
                    element = (ARObject)this.SoftwareContext.SetNew();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (((IPropertyDescriptor<ISoftwareContext>)this.SoftwareContext).Value != null)
                {
                    ((IPropertyDescriptor<ISoftwareContext>)this.SoftwareContext).Clear();
                }
            }

            // Last member in the read order, with the same reuse-or-create and clear-when-absent
            // handling as the two owned members above.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ARObject element = ((ARObject)((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value);
                if (element == null)
                {
                    element = (ARObject)this.VariationPoint.SetNew();
                }
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value != null)
                {
                    ((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Clear();
                }
            }
        }



        /// <summary>
        /// Write this instance's contents to the XML.
        /// </summary>
        /// <param name="writer">The destination writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Writes the inherited content first, then the members in the same order ReadFromXml
            // checks them, so its sequential checks can read the output back. Values come from the
            // static accessors rather than the descriptors, so writing never triggers a
            // descriptor's lazy creation. A null member produces no element at all.
            base.WriteToXml(writer);

            // Each owned child is wrapped in an element named here and writes its own content
            // inside that element.
            if (OpenAccessEnhancedGethardwareConfiguration(this) != null)
            {
                writer.WriteStartElement("HARDWARE-CONFIGURATION");
                OpenAccessEnhancedGethardwareConfiguration(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // A reference is written only when its export path is non-null and non-empty. A
            // reference without a recorded path is therefore left out of the output, and it comes
            // back empty on the next read because ReadFromXml clears HwElementRef first.
            if (OpenAccessEnhancedGethwElementRef(this) != null)
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGethwElementRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGethwElementRef(this), "HW-ELEMENT-REF");
                }
            }          

            if (OpenAccessEnhancedGetsoftwareContext(this) != null)
            {
                writer.WriteStartElement("SOFTWARE-CONTEXT");
                OpenAccessEnhancedGetsoftwareContext(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // Unlike the two owned members above, the variation point is cast to ARObject before
            // its WriteToXml is called.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
        #region OpenAccess persistency
        #region Member Accessors

        /// <summary>
        /// Getter for field number 0 past the inherited fields. With a state manager attached and
        /// the field reported as not loaded, the value comes from GetObjectField, which is also
        /// given the current backing field. Otherwise the backing field is returned directly, which
        /// is also the path when no state manager is attached. For example, if Identifiable reports
        /// 12 managed fields, this is field 12.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static HardwareConfiguration OpenAccessEnhancedGethardwareConfiguration(HeapUsage owner)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                int __fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                                if (!stateManager.IsLoaded(owner, __fieldNo))
                                {
                                    return (HardwareConfiguration)stateManager.GetObjectField(owner, __fieldNo, owner.hardwareConfiguration);
                                }
                            }
                            return owner.hardwareConfiguration;
                        }
                        /// <summary>
                        /// Setter for field 0 past the inherited fields. With a state manager
                        /// attached, the change goes through SetObjectField with both the old and
                        /// new value, and the field is not written here; without one, the backing
                        /// field is assigned directly.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static void OpenAccessEnhancedSethardwareConfiguration(HeapUsage owner, HardwareConfiguration value)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hardwareConfiguration, value);
                            }
                            else
                            {
                                owner.hardwareConfiguration = value;
                            }
                        }
                        /// <summary>
                        /// Getter for the hardware element reference, field 1 past the inherited
                        /// fields, using the same loaded check and fallback as the hardware
                        /// configuration getter.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGethwElementRef(HeapUsage owner)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                int __fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                                if (!stateManager.IsLoaded(owner, __fieldNo))
                                {
                                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, __fieldNo, owner.hwElementRef);
                                }
                            }
                            return owner.hwElementRef;
                        }
                        /// <summary>
                        /// Setter for field 1; the change goes through the state manager when one
                        /// is attached, otherwise the field is assigned directly.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static void OpenAccessEnhancedSethwElementRef(HeapUsage owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.hwElementRef, value);
                            }
                            else
                            {
                                owner.hwElementRef = value;
                            }
                        }
                        /// <summary>
                        /// Getter for field 2, the software context; same loaded check and fallback
                        /// as the getters above.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static SoftwareContext OpenAccessEnhancedGetsoftwareContext(HeapUsage owner)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                int __fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                                if (!stateManager.IsLoaded(owner, __fieldNo))
                                {
                                    return (SoftwareContext)stateManager.GetObjectField(owner, __fieldNo, owner.softwareContext);
                                }
                            }
                            return owner.softwareContext;
                        }
                        /// <summary>
                        /// Setter for field 2, routed like the other setters.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static void OpenAccessEnhancedSetsoftwareContext(HeapUsage owner, SoftwareContext value)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.softwareContext, value);
                            }
                            else
                            {
                                owner.softwareContext = value;
                            }
                        }
                        /// <summary>
                        /// Getter for field 3, the variation point, which is the highest of this
                        /// type's own field numbers.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(HeapUsage owner)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                int __fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                                if (!stateManager.IsLoaded(owner, __fieldNo))
                                {
                                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)stateManager.GetObjectField(owner, __fieldNo, owner.variationPoint);
                                }
                            }
                            return owner.variationPoint;
                        }
                        /// <summary>
                        /// Setter for field 3, routed like the other setters.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public static void OpenAccessEnhancedSetvariationPoint(HeapUsage owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
                        {
                            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                            if (stateManager != null)
                            {
                                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                            }
                            else
                            {
                                owner.variationPoint = value;
                            }
                        }
        /// <summary>
        /// The state manager passes an absolute field number. Subtracting the inherited count gives
        /// 0 to 3 for this type's fields, and the matching field is replaced with the value
        /// ReplacingObjectField returns. Any other result, including a negative one for an
        /// inherited field, goes to the base class. For example, with 12 inherited fields, field 14
        /// gives 2 and replaces softwareContext, while field 5 gives -7 and is passed to the base
        /// class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
                        {
                            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                            {
                                case 0:
                        this.hardwareConfiguration = (HardwareConfiguration)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        break;
                                case 1:
                        this.hwElementRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        break;
                                case 2:
                        this.softwareContext = (SoftwareContext)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        break;
                                case 3:
                        this.variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        break;
                                default:
                                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                                    break;
                            }
                        }
        /// <summary>
        /// Mirrors OpenAccessEnhancedReplaceField: the same offset and case numbers hand the
        /// current value of the matching field to ProvidedObjectField, and unmatched numbers go to
        /// the base class. These case numbers, the replace switch, the accessors and the fieldInfos
        /// indexes must stay in step.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override void OpenAccessEnhancedProvideField(int fieldNumber)
                        {
                            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                            {
                                case 0:
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hardwareConfiguration);
                        break;
                                case 1:
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, hwElementRef);
                        break;
                                case 2:
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, softwareContext);
                        break;
                                case 3:
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
                        break;
                                default:
                                    base.OpenAccessEnhancedProvideField(fieldNumber);
                                    break;
                            }
                        }
        #endregion

        #region Member variables
        /// <summary>
        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        /// </summary>
        HardwareConfiguration hardwareConfiguration;
        /// <summary>
        /// used as member variable for property descriptor
        /// </summary>
        ICreateablePropertyDescriptor<IHardwareConfiguration> hardwareConfigurationDescriptor;
        /// <summary>
        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        /// </summary>
        ObjectReference hwElementRef;
        /// <summary>
        /// used as member variable for property descriptor
        /// </summary>
        IORPropertyDescriptor<IHwElement> hwElementRefDescriptor;
        /// <summary>
        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        /// </summary>
        SoftwareContext softwareContext;
        /// <summary>
        /// used as member variable for property descriptor
        /// </summary>
        ICreateablePropertyDescriptor<ISoftwareContext> softwareContextDescriptor;
        /// <summary>
        /// <c>
        /// Autosar 4.0.3: R4.0.3 Rev 1, Final, Jun 30 2012, AUTOSAR_TPS_ECUResourceTemplate.pdf
        ///</c>
        /// </summary>
        VariationPoint variationPoint;
        /// <summary>
        /// used as member variable for property descriptor
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// Number of persistent fields Identifiable manages, used as the offset for every field
        /// number in this type. As a static field initializer it is assigned before the static
        /// constructor body runs, and so before any accessor uses it.
        /// </summary>
        private static readonly  int OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
        private static readonly  int OpenAccessEnhancedSlotCount = 4;
        #endregion
        #region PersistenceCapable implementation
        /// <summary>
        /// Registers the type with the OpenAccess class registry. The four private instance fields
        /// are looked up by name through reflection, each array index matches the field number used
        /// by the accessors and switches, and the last argument gives the member name. Renaming a
        /// backing field without updating its string here makes GetField return null for that
        /// entry. Identifiable is passed as the base type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static HeapUsage()
        {
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HeapUsage).GetField("hardwareConfiguration", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "HardwareConfiguration");
            fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HeapUsage).GetField("hwElementRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "HwElementRef");
            fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HeapUsage).GetField("softwareContext", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "SoftwareContext");
            fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(HeapUsage).GetField("variationPoint", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            global::System.Type __baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            global::System.Type __entityType = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(HeapUsage), __entityType, fieldInfos, __baseType, null);
        }
        /// <summary>
        /// Returns this type's four own fields plus the inherited ones, the same kind of count this
        /// class reads from Identifiable to get its own offset. With 12 inherited fields it returns
        /// 16.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// The class is abstract, so no instance of it is constructed here; both overloads return
        /// null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }
        /// <summary>
        /// Adds nothing to the base clone beyond casting the result to HeapUsage; this type's four
        /// fields get no extra handling here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            HeapUsage result = (HeapUsage)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
        #endregion



        #endregion
    }
}
