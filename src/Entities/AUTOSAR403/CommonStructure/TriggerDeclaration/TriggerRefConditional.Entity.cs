/*
 * A persistent model element that holds an optional reference to a trigger and an optional owned
 * variation point, and reads and writes both as XML child elements. Callers reach the two values
 * through the TriggerRef and VariationPoint descriptors, which are built lazily and route every
 * get and set through the static OpenAccessEnhanced accessors. When an OpenAccess state manager is
 * attached, those accessors let it load and track the fields; otherwise they touch the private
 * fields directly. Each field has a slot index, its position here plus the base class's managed
 * field count. The accessors, the Replace/Provide switches and the static constructor's
 * registration array must all use the same index for each field.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using System;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
using System.ComponentModel;
using Telerik.OpenAccess;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// Persistent entity derived from ARObject that adds exactly two managed fields, triggerRef and
    /// variationPoint, on top of whatever the base class manages.
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 273)]
    public class TriggerRefConditional : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITriggerRefConditional
    {
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected TriggerRefConditional ()
        {
        }

        /// <summary>
        /// Normal construction path: the new element is attached to its owner through the base
        /// constructor, and both fields start as null.
        /// </summary>
        public TriggerRefConditional (BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; it only forwards to the base copy constructor and assigns
        /// no field of this class itself.
        /// </summary>
        protected TriggerRefConditional(TriggerRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Raw storage for the trigger reference; read and write it only through
        /// OpenAccessEnhancedGettriggerRef and OpenAccessEnhancedSettriggerRef so the state manager
        /// sees loads and changes.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference triggerRef;

        /// <summary>
        /// Cached descriptor for TriggerRef; it stays null until the property getter first runs.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> triggerRefDescriptor;

        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> TriggerRef
        {
            get
            {
                // The descriptor is created once per instance and reused, so Clear and Set calls
                // made through it all act on the same accessor pair.
                if (this.triggerRefDescriptor == null)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>.Checks checks =
                        new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>.Checks();
                    // The getter and setter lambdas cast the owner back to this class and go
                    // through the static accessors instead of the field, which keeps the
                    // persistence layer informed.
                    this.triggerRefDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>(
                        "TriggerRef", this, owner => OpenAccessEnhancedGettriggerRef((TriggerRefConditional)owner), (owner, value) => OpenAccessEnhancedSettriggerRef((TriggerRefConditional)owner, value), checks, true, true);
                }
                return this.triggerRefDescriptor;
            }
        }

        /// <summary>
        /// Raw storage for the owned variation point, accessed only through the static accessors at
        /// slot index 1.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;

        /// <summary>
        /// Cached descriptor for VariationPoint, built on first access of the property.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

        [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
        public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks =
                        new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
                    // Besides the getter and setter lambdas, this descriptor gets a factory lambda
                    // that builds a VariationPoint with the element as its owner.
                    this.variationPointDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(
                        "VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((TriggerRefConditional)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((TriggerRefConditional)owner, value), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)owner), checks, true, false);
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Copy hook that returns a new instance made by the protected copy constructor with the
        /// given owner and copy protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TriggerRefConditional(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element's own children after the base class has consumed its content, so the
        /// reader must be positioned at TRIGGER-REF and then VARIATION-POINT, in that order.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clearing before the check means a document without TRIGGER-REF leaves no reference
            // from an earlier state.
            this.TriggerRef.Clear();
            if (reader.IsStartElement("TRIGGER-REF", reader.NamespaceURI))
            {
                String reference;
                String referenceBase;
                // The helper returns the reference content and also hands back the reference text
                // and its base through out parameters; all three are passed to Set.
                this.TriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out reference, out referenceBase), reference, referenceBase);
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // Reuses an existing variation point if there is one, so repeated reads fill the
                // same object instead of replacing it.
                var ar = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.Value;
                if (ar == null)
                {
                    // SetNew creates the missing variation point through the descriptor, so it is
                    // set on this element before its content is read.
                    ar = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)this.VariationPoint.SetNew();
                }
                // The variation point parses its own content; SkipOutToNext then moves the reader
                // past the VARIATION-POINT element.
                ar.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.VariationPoint.Value != null)
            {
                // When the element is absent, an existing variation point is removed, matching the
                // way TriggerRef is cleared.
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the base content first and then the two children in the same order ReadFromXml
        /// expects them, reading the fields through the static accessors rather than the
        /// descriptors.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (OpenAccessEnhancedGettriggerRef(this) != null)
            {
                // A reference is written only when it has a non-empty export path; a reference
                // without one is left out of the output without any error.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGettriggerRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettriggerRef(this), "TRIGGER-REF");
                }
            }
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                // The variation point writes only its content, so the wrapping VARIATION-POINT
                // element is opened and closed here.
                writer.WriteStartElement("VARIATION-POINT");
                ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #region OpenAccess generated access code

        /// <summary>
        /// Getter for slot 0: when a state manager is attached and the field is not yet loaded, the
        /// manager supplies the value (given the current field as a fallback); in every other case
        /// the field is returned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettriggerRef(TriggerRefConditional owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldIndex, owner.triggerRef)));
            }
            return owner.triggerRef;
        }

        /// <summary>
        /// With a state manager, the old and new values are handed to it instead of being assigned
        /// here; with none, as on a new unattached instance, the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSettriggerRef(TriggerRefConditional owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.triggerRef, value);
            else
                owner.triggerRef = value;
        }

        /// <summary>
        /// Getter for slot 1, following the same load-on-demand rule as the trigger reference
        /// getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(TriggerRefConditional owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, fieldIndex, owner.variationPoint)));
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Setter for slot 1; the manager receives both the current and the new variation point
        /// when one is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  void OpenAccessEnhancedSetvariationPoint(TriggerRefConditional owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            else
                owner.variationPoint = value;
        }

        /// <summary>
        /// Number of fields this class adds; it must match the size of the registration array and
        /// the local cases in the Replace and Provide switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Offset of this class's slots, filled in by the static constructor from ARObject's
        /// managed field count.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Lets the state manager push a value into a field. Subtracting the inherited count turns
        /// the global number into a local index: if ARObject reported 3 fields, field number 4
        /// gives local index 1 and sets variationPoint, while number 2 goes to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
             case 0:
                this.triggerRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                break;
             case 1:
                this.variationPoint = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                break;
             default:
                base.OpenAccessEnhancedReplaceField(fieldNumber);
                break;
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current field value to the state manager, using
        /// the same index mapping and passing unknown numbers to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
             case 0:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.triggerRef);
                break;
             case 1:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                break;
             default:
                base.OpenAccessEnhancedProvideField(fieldNumber);
                break;
            }
        }

        /// <summary>
        /// Factory registered with the persistent class registry; it uses the protected ORM
        /// constructor, so the instance has no owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new TriggerRefConditional();
        }

        /// <summary>
        /// The base count must be read before anything uses the slot indices, and the registry
        /// array order (triggerRef first, variationPoint second) must match indices 0 and 1 used
        /// above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static  TriggerRefConditional()
        {
            // Enhance the field counter to include any inherited fields
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject
.OpenAccessEnhancedGetManagedFieldCount();
            // Register the information about this persistent type
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The field is found by reflection using its name, so renaming the private field
            // without updating this string makes GetField return null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.TriggerRefConditional).GetField("triggerRef", 
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance),false,false,
                false,"TriggerRef");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.TriggerRefConditional).GetField("variationPoint", 
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance),false,false,
                false,"VariationPoint");
            // Registers ARObject as the persistent base type and no declaring type.
            Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            Type declaringType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(
            torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.TriggerRefConditional), declaringType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.TriggerRefConditional.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total managed field count including inherited ones, in the same form that this class
        /// reads from ARObject to compute its own offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance for the state manager, attaches the manager and resets its
        /// flags before returning it; the object id argument is not used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            TriggerRefConditional newInstance = new TriggerRefConditional();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Same as the overload above, for callers without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            TriggerRefConditional newInstance = new TriggerRefConditional();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Adds nothing to the base clone beyond casting it to this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            TriggerRefConditional clone = (TriggerRefConditional)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
