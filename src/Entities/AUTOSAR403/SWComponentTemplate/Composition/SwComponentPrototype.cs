/*
 * Defines a persistent model element that places one software-component type inside a composition,
 * holding an object reference to that type and an optional variation point. Callers set the type
 * through TrySetTypeTref, which rejects a composition type that would contain its own owner. The
 * prototype is deleted when its referenced type is deleted. ReadFromXml and WriteToXml map the two
 * values to TYPE-TREF and VARIATION-POINT child elements. The typeTref and variationPoint fields
 * are read and written only through the static OpenAccessEnhanced accessors, so the Telerik
 * OpenAccess state manager can load them lazily and track changes, with slot numbers that start
 * after Identifiable's fields.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using System;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.Properties;
    using System.Windows.Controls;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

    /// <summary>
    /// Instance of a software component. A SwComponentPrototype defines the concrete use of a software-component type within a composition: One software-component type can be part of the composition in several different manners. The SwComponentPrototype resolves this.
    /// </summary>
    [Telerik.OpenAccess.Persistent()]
    [EntityFoundation.FoundationAttributes.ContextID(101, 700, 216)]
    public class SwComponentPrototype : Identifiable, ObjectReference.ITargetDeletionObserver, ISwComponentPrototype
    {   
        /// <summary>
        /// When the type reference resolves to an element, the prototype shows that type's image
        /// with a link overlay. With no resolved type it falls back to the base image.
        /// </summary>
        protected new Image DefaultWpfImageToActualImage(Image defaultImage)
        {
            // Value is the resolved target of the reference, so an empty or dangling reference
            // takes the fallback path.
            if (this.TypeTref.Value != null)
            {
                return DomainImages.AddOverlay(this.TypeTref.Value.DefaultWpfImage, OverlayImages.Link);
            }            
            return base.DefaultWpfImageToActualImage(defaultImage);
        }
        
        /// <summary>
        /// Only a composition type can nest this prototype's owner, so any other component type
        /// skips the cycle check and goes straight to the reference setter.
        /// </summary>
        public ElementCheckResult TrySetTypeTref(ISwComponentType value)
        {
            #region check circular definition
            ICompositionSwComponentType compositionType = value as ICompositionSwComponentType;
            if (compositionType != null)
            {
                // The owner must be a composition type here; the explicit cast throws
                // InvalidCastException for any other owner. The check asks whether the candidate
                // type already contains that owner, directly or nested.
                ElementCheckResult checkResult = compositionType.CheckCircularDefinition((ICompositionSwComponentType)this.Owner);
                // ElementCheckResult converts to false on failure. The failed result is passed
                // back unchanged, and the reference is left as it was.
                if (!((bool)checkResult))
                {
                    return checkResult;
                }
            }
            #endregion
            return this.TypeTref.TrySet(value);
        }
        
        /// <summary>
        /// Called when the element this prototype references is deleted. The prototype removes
        /// itself so no instance is left pointing at a missing type. The descriptor argument is
        /// ignored.
        /// </summary>
        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            base.Delete();
        }
        
        /// <summary>
        /// Parameterless constructor for the persistence layer, used by the instance factories
        /// below. It sets no name or owner.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SwComponentPrototype() : 
                base()
        {
        }
        
        /// <summary>
        /// Builds a unique default name from the base text "SwComponentPrototype" within the owner
        /// and then chains to the named constructor.
        /// </summary>
        public SwComponentPrototype(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        private static string DefaultName
        {
            get
            {
                string name = "SwComponentPrototype";
                return name;
            }
        }
        
        public SwComponentPrototype(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; the base class copies the
        /// inherited state using the copy protocol.
        /// </summary>
        protected SwComponentPrototype(SwComponentPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Persistent storage for the type reference. Access it only through the OpenAccessEnhanced
        /// accessors so the state manager sees every read and write.
        /// </summary>
        private ObjectReference typeTref;
        
        /// <summary>
        /// Created lazily on first access to TypeTref and then reused, so all callers share one
        /// descriptor per instance.
        /// </summary>
        private IORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> typeTrefDescriptor;
        
        [EntityFoundation.FoundationAttributes.UncheckedGetter]
        public IORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> TypeTref
        {
            get
            {
                if((typeTrefDescriptor == null))
                {
                    ORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref>.Checks checks = new ORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref>.Checks();
                    // The getter and setter lambdas go through the static enhanced accessors,
                    // never the raw field, so lazy loading and change tracking still apply.
                    var tempVar = new ORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref>("TypeTref", this, ((owner) => 
                    {
                        return OpenAccessEnhancedGettypeTref((SwComponentPrototype)(owner));
                    }
                    ), ((owner, value) => 
                    {
                        OpenAccessEnhancedSettypeTref((SwComponentPrototype)(owner), value);
                    }
                    ), checks, true, true);
                    typeTrefDescriptor = tempVar;
                }
                return typeTrefDescriptor;
            }
        }

        /// <summary>
        /// Persistent storage for the optional variation point; null means the prototype has none.
        /// </summary>
        private VariationPoint variationPoint;
        
        /// <summary>
        /// Cached lazily like the type-reference descriptor.
        /// </summary>
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        [EntityFoundation.FoundationAttributes.UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if((variationPointDescriptor == null))
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    var tempVar = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((owner) => 
                    {
                        return OpenAccessEnhancedGetvariationPoint((SwComponentPrototype)(owner));
                    }
                    ), ((owner, value) => 
                    {
                        OpenAccessEnhancedSetvariationPoint((SwComponentPrototype)(owner), value);
                    }
                    ), ((owner) => 
                    {
                        // The factory lambda is what SetNew uses, so a newly created variation
                        // point is always owned by this prototype.
                        return new VariationPoint(((SwComponentPrototype)(owner)));
                    }
                    ), checks, true, false);
                    variationPointDescriptor = tempVar;
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Copying goes through the protected copy constructor, so copies keep this concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwComponentPrototype(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the inherited content first, so the reader is expected to sit at this
            // class's own children afterwards.
            base.ReadFromXml(reader, header);
            // The reference is cleared before reading, so a document without TYPE-TREF leaves it
            // empty instead of keeping an older value.
            this.TypeTref.Clear();
            // Children are checked in a fixed order, TYPE-TREF and then VARIATION-POINT; an
            // element in another order is not picked up by these checks.
            if (reader.IsStartElement("TYPE-TREF", reader.NamespaceURI))
            {
                string targetType;
                string context;
                var tempVar = XmlReaderHelper.ReadObjectReferenceContent(reader, out targetType, out context);
                this.TypeTref.Set(tempVar, targetType, context);
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and filled in place; a new one is created
                // only when none exists.
                ARObject var = ((ARObject)(this.VariationPoint.Value));
                if ((var == null))
                {
                    var = ((ARObject)(this.VariationPoint.SetNew()));
                }
                var.ReadFromXml(reader);
                // Moves the reader past the VARIATION-POINT element. Returning here skips the
                // clear below, which runs only when the element is absent.
                XmlReaderHelper.SkipOutToNext(reader);
                return;
            }
            // With no VARIATION-POINT in the input, a leftover variation point is removed so the
            // object matches the document.
            if ((this.VariationPoint.Value != null))
            {
                this.VariationPoint.Clear();
            }
        }
        
        public override void WriteToXml(XmlWriter writer)
        {
            // The base content is written first, so the children come out in the same order
            // ReadFromXml expects.
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGettypeTref(this) != null))
            {
                // A reference whose export path is null or empty is not written, so it is missing
                // after a save and reload.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettypeTref(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettypeTref(this), "TYPE-TREF");
                }
            }
            if ((OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                // The variation point's content is wrapped in its own VARIATION-POINT element,
                // which is the element ReadFromXml looks for.
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        #region Overrides from PersistenceCapable
        
        /// <summary>
        /// Returns the stored reference. When a state manager is attached and the field is not yet
        /// loaded, the value is fetched through the state manager; otherwise the raw field is
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettypeTref(SwComponentPrototype owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Absolute slot equals local slot plus the inherited count. For example, if
                // Identifiable manages 5 fields, typeTref is slot 5.
                int index0 = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, index0))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, index0, owner.typeTref)));
                }
            }
            return owner.typeTref;
        }
        
        /// <summary>
        /// With a state manager attached, it receives the old and new values and handles the
        /// assignment. Only an object without one writes the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettypeTref(SwComponentPrototype owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.typeTref, value);
                return;
            }
            owner.typeTref = value;
        }
        
        /// <summary>
        /// Same lazy-load pattern as the type-reference getter, using local slot 1. With 5
        /// inherited fields, that is absolute slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(SwComponentPrototype owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int index1 = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, index1))
                {
                    return ((VariationPoint)(sm.GetObjectField(owner, index1, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        /// <summary>
        /// Mirrors the type-reference setter for slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SwComponentPrototype owner, VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        /// <summary>
        /// The state manager calls this to overwrite a field. The absolute number is turned into a
        /// local slot; with 5 inherited fields, field 6 maps to case 1, and field 3 goes to the
        /// base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.typeTref = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: hands the current raw field value to the state manager,
        /// using the same slot mapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.typeTref);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory given to the class registry in the static constructor. It uses the ORM
        /// constructor, so the instance has no name or owner.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwComponentPrototype();
        }

        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Set once in the static constructor. It is the offset for every slot number in this
        /// class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwComponentPrototype()
        {
            // This must be set before anything computes a slot index, because all accessors and
            // field switches add it to their local numbers.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Fields are looked up by their private names through reflection, so renaming typeTref
            // or variationPoint makes GetField return null for that entry.
            registry[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentPrototype).GetField("typeTref", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TypeTref");
            registry[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwComponentPrototype).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            // Registers the class with Identifiable as its persistent parent and with the instance
            // factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwComponentPrototype), null, registry, typeof(Identifiable), OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        /// Reports this class's total managed field count. For example, 5 inherited plus 2 local
        /// gives 7, which a persistent subclass would use as its own offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Builds an empty instance with the given state manager attached and its flags reset. The
        /// id argument is not used in this body.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            SwComponentPrototype result = new SwComponentPrototype();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwComponentPrototype result = new SwComponentPrototype();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        /// <summary>
        /// No extra work happens after the base clone, so the clone holds the same typeTref and
        /// variationPoint object instances as the original.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwComponentPrototype cloneOfMe = ((SwComponentPrototype)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloneOfMe;
        }
        #endregion
    }
}
