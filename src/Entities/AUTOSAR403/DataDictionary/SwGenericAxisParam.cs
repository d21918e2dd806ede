/*
 * Models an AUTOSAR element that holds an optional reference to an axis-parameter type and an
 * optional numerical variation point, and moves it through XML, copying and the Telerik OpenAccess
 * ORM. Callers reach both values through descriptors that are built lazily and whose delegates
 * call the static get and set accessors. When a state manager is attached, those accessors let it
 * load or track the field; without one they use the plain field. ReadFromXml and WriteToXml handle
 * the reference element before the VF element, after the base content. The static constructor
 * registers both fields with the ORM, numbering them after the fields that ARObject manages.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
  [Telerik.OpenAccess.Persistent]
  [ContextID(101, 700, 373)]
  public class SwGenericAxisParam: ARObject, ISwGenericAxisParam
  {
        #region OpenAccess persistence implementation. Do not modify.
        /// <summary>
        /// Reference to the axis-parameter type, managed as field 0 plus the inherited count. Reads
        /// and writes go through the static accessors so the state manager sees each access.
        /// </summary>
        private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference swGenericAxisParamTypeRef;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;
        /// <summary>
        /// Variation point, managed as field 1 plus the inherited count; null means the element has
        /// no VF content.
        /// </summary>
        private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint vf;
        private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> vfDescriptor;
        /// <summary>
        /// Number of fields managed by ARObject and its bases, set once in the static constructor.
        /// Adding it to 0 or 1 gives this class's absolute field numbers: if ARObject managed 5,
        /// the reference would be field 5 and vf field 6.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set in the static constructor to the two fields this class declares.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion OpenAccess persistence implementation. Do not modify.
        #region Protected Constructors
        /// <summary>
        /// Used by the ORM factory and by both NewInstance overloads to build an object with no
        /// owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected SwGenericAxisParam()
          : base() { }
        
        /// <summary>
        /// Creates an element attached to the given owner; both fields of this class start as null.
        /// </summary>
        public SwGenericAxisParam(BaseElement owner)
          : base(owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy. Only the base part receives the source and copy
        /// protocol here; this constructor assigns neither field of this class.
        /// </summary>
        protected SwGenericAxisParam(SwGenericAxisParam source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base((ARObject)source, newOwner, copyProtocol)
        {
        }
        #endregion Protected Constructors

        #region Public properties
        [UncheckedGetter]
        public IORPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
        {
            // The descriptor is built on first access and cached, so later reads return the same
            // instance. Its delegates cast the owner to SwGenericAxisParam and route to the static
            // accessors.
            get
            {
                if (this.swGenericAxisParamTypeRefDescriptor == null)
                {
                    this.swGenericAxisParamTypeRefDescriptor = new ORPropertyDescriptor<ISwGenericAxisParamType>("SwGenericAxisParamTypeRef", this, delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGetswGenericAxisParamTypeRef((SwGenericAxisParam) owner);
                    }, delegate (BaseElement owner, ObjectReference value)
                    {
                        OpenAccessEnhancedSetswGenericAxisParamTypeRef(((SwGenericAxisParam) owner), value);
                    }, new ORPropertyDescriptor<ISwGenericAxisParamType>.Checks(), true, true);
                }
                return this.swGenericAxisParamTypeRefDescriptor;
            }
        }
        
        /// <summary>
        /// Unlike the reference descriptor, this one also takes a factory delegate. The factory
        /// builds a NumericalValueVariationPoint owned by this element, and ReadFromXml relies on
        /// it through SetNew.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf
        {
            get
            {
                if (this.vfDescriptor == null)
                {
                    this.vfDescriptor = new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>("Vf", this, delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGetvf((SwGenericAxisParam) owner);
                    }, delegate (BaseElement owner , NumericalValueVariationPoint value)
                    {
                        OpenAccessEnhancedSetvf(((SwGenericAxisParam) owner), value);
                    }, delegate(BaseElement owner)
                    {
                        return new NumericalValueVariationPoint((BaseElement)((SwGenericAxisParam) owner));
                    }, new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks(), true, true);
                }
                return this.vfDescriptor;
            }
        }
        #endregion Public properties

        #region Public methods
        /// <summary>
        /// Copying goes through the protected copy constructor, so the copy has this exact type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwGenericAxisParam(this, newOwner, copyProtocol);
        }
        #endregion Public methods

        #region XML support
        /// <summary>
        /// Expects the base content first, then an optional SW-GENERIC-AXIS-PARAM-TYPE-REF, then an
        /// optional VF. IsStartElement only tests the current node, so an element in another order
        /// is not recognised.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first means that when the reference element is absent, the object ends with
            // no reference instead of keeping an earlier one.
            this.SwGenericAxisParamTypeRef.Clear();
            // Matches the element in whatever namespace the reader is currently in.
            if (reader.IsStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", reader.NamespaceURI))
            {
                // Filled as out values by the reader helper and passed to Set along with the
                // reference content.
                string nsp;
                string xfd;
                this.SwGenericAxisParamTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out nsp, out xfd), nsp, xfd);
            }
            if (reader.IsStartElement("VF", reader.NamespaceURI))
            {
                // An existing variation point is read in place; only when none exists is a new one
                // created through the descriptor's factory.
                ARObject oer = (ARObject) this.Vf.Value;
                if (oer == null)
                {
                    oer = (ARObject) this.Vf.SetNew();
                }
                oer.ReadFromXml(reader);
                // Moves the reader past the rest of the VF element so the caller continues at the
                // next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else 
            {
                // Without a VF element, any existing value is removed so the object matches the
                // XML. Clear is called only when there is something to remove.
                if (this.Vf.Value != null)
                {
                    this.Vf.Clear();
                }
            }
        }
        
        /// <summary>
        /// Writes the base content, then the children in the order ReadFromXml reads them. It calls
        /// the static accessors directly rather than the descriptors.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (OpenAccessEnhancedGetswGenericAxisParamTypeRef(this) != null)
            {
                // A reference whose export path is null or empty is not written, so reading the
                // output back leaves the reference cleared.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetswGenericAxisParamTypeRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswGenericAxisParamTypeRef(this), "SW-GENERIC-AXIS-PARAM-TYPE-REF");
                }
            }
            if (OpenAccessEnhancedGetvf(this) != null)
            {
                // The wrapper element is written here, and the variation point writes only its
                // contents inside it.
                writer.WriteStartElement("VF");
                ((ARObject) OpenAccessEnhancedGetvf(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion XML support
        
        #region OpenAccess persistence implementation. Do not modify.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetswGenericAxisParamTypeRef(SwGenericAxisParam owner)
        {
            // With a state manager attached and the field not yet loaded, the state manager
            // supplies the value, given the current field as well. In every other case, including
            // a detached object, the field is returned as is.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount))
                {
                    return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swGenericAxisParamTypeRef);
                }
            }
            return owner.swGenericAxisParamTypeRef;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswGenericAxisParamTypeRef(SwGenericAxisParam owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            // With a state manager, the change goes through SetObjectField with both the old and
            // new value; without one, the field is assigned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swGenericAxisParamTypeRef, value);
            }
            else
            {
                owner.swGenericAxisParamTypeRef = value;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint OpenAccessEnhancedGetvf(SwGenericAxisParam owner)
        {
            // Same pattern as the reference getter, using field offset 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount))
                {
                    return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.vf);
                }
            }
            return owner.vf;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvf(SwGenericAxisParam owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value)
        {
            // Same pattern as the reference setter, using field offset 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.vf, value);
            }
            else
            {
                owner.vf = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers arrive as absolute numbers. Subtracting the inherited count maps this
            // class's fields to 0 and 1, and any other result is passed to the base. For example,
            // with 5 inherited, field 6 gives case 1 and replaces vf.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Takes the replacement value from the state manager and stores it straight
                    // into the field, bypassing the setter.
                    this.swGenericAxisParamTypeRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                case 1:
                    this.vf = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: the current field value is handed to
            // the state manager under the same numbering.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.swGenericAxisParamTypeRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.vf);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwGenericAxisParam();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwGenericAxisParam()
        {
            // n has to agree with the entries in fields, the cases in both switches and the 2 in
            // OpenAccessEnhancedGetManagedFieldCount.
            int n = 2;
            OpenAccessEnhancedSlotCount = n;
            // Taken from ARObject, the base type. It is set before registration because the
            // absolute field numbers depend on it.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[n];
            // The private field is found by its name through reflection. Renaming the field
            // without changing the string makes GetField return null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwGenericAxisParam).GetField("swGenericAxisParamTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwGenericAxisParamTypeRef");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwGenericAxisParam).GetField("vf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Vf");
            System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type unusedType = null;
            // Registers the type with its two field descriptions, its base type and the factory,
            // passing null for the second type argument.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwGenericAxisParam), unusedType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total fields managed up to this class: ARObject's count plus the two declared here.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Both overloads build the object with the parameterless constructor, attach the state
            // manager and then call OpenAccessEnhancedReplaceFlags; this overload does not use the
            // id.
            SwGenericAxisParam newObj = new SwGenericAxisParam();
            newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            return newObj;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SwGenericAxisParam newObj = new SwGenericAxisParam();
            newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            return newObj;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes entirely from the base implementation; this override only casts it
            // to this type.
            SwGenericAxisParam clone = (SwGenericAxisParam)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion OpenAccess persistence implementation. Do not modify.
  }
}
