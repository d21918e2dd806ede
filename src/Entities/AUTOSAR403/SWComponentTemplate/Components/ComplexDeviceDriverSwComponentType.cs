/*
 * A persistent component-type element, derived from AtomicSwComponentType, that refuses NvData
 * port interfaces on provided ports and owns one persisted list of object references to hardware
 * elements. Static OpenAccess get and set accessors reach that list; they route through the state
 * manager when the object has one and otherwise use the field directly. The HardwareElementRefs
 * descriptor is built lazily, sorts by default, and wraps the getter for domain use. ReadFromXml
 * reads the base content and then replaces the list from a HARDWARE-ELEMENT-REFS element;
 * WriteToXml writes that element back, but only for references that have an export path. The list
 * is managed field number inherited-count + 0, the number the static constructor registers and the
 * replace and provide switches test for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Exceptions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
#pragma warning disable 414, 169
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
   [PersistentAttribute]
   [ContextIDAttribute(101, 700, 221)]
   public class ComplexDeviceDriverSwComponentType : AtomicSwComponentType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IComplexDeviceDriverSwComponentType
   {
      /// <summary>
      /// Number of fields the base types manage. It is the offset that turns this class's local
      /// field index 0 into its global field number.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Count of fields this class adds. The static constructor sets it to 1, for the hardware
      /// reference list.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// A provided port may not take an NvData interface; the failing result carries a lazily
      /// built SwComponentTypeException. Every other interface goes through the base checks.
      /// </summary>
      internal override ElementCheckResult CheckSetInterfaceForPPort(IPortInterface iface)
      {
         if (iface is INvDataInterface)
         {
            return new ElementCheckResult(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage, () => new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage()));
         }
         return base.CheckSetInterfaceForPPort(iface);
      }

      /// <summary>
      /// Called once, when the descriptor is first built, to switch on default sorting for the
      /// reference list.
      /// </summary>
      private void HardwareElementRefsCustomDescriptor(ORListDescriptor<IIdentifiable> descriptor)
      {
         descriptor.IsDefaultSorting = true;
      }

      /// <summary>
      /// Backing list, empty when the object is created. Code should reach it through
      /// OpenAccessEnhancedGethardwareElementRefs and OpenAccessEnhancedSethardwareElementRefs, so
      /// that the state manager can load it and track changes when the object is attached.
      /// </summary>
      private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> hardwareElementRefs = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();

      #region Constructors
      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected ComplexDeviceDriverSwComponentType() :base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the class <see cref="ComplexDeviceDriverSwComponentType"/> with the given 
      /// owner <see cref="BaseElement"/> and a default name.
      /// </summary>
      /// <param name="owner"></param> 
      public ComplexDeviceDriverSwComponentType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
      {
      }

      private static string DefaultName
      {
         get
         {
            var defaultName = "ComplexDeviceDriverSwComponentType";
            return defaultName;
         }
      }
      
      /// <summary>
      /// Initializes a new instance of the class <see cref="ComplexDeviceDriverSwComponentType"/> with the given 
      /// name and owner <see cref="BaseElement"/>
      /// </summary>
      /// <param name="name"></param>
      /// <param name="owner"></param> 
      public ComplexDeviceDriverSwComponentType(string name, BaseElement owner) : base(name, owner)
      {        	
         				
      }
      

      protected ComplexDeviceDriverSwComponentType(ComplexDeviceDriverSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
        	
      }
      #endregion

      #region Descriptors
      /// <summary>
      /// Builds the descriptor on the first read and caches it; later reads return the same
      /// instance.
      /// </summary>
      [UncheckedGetterAttribute]
      public IORListDescriptor<IIdentifiable> HardwareElementRefs
      {
         get
         {
            if (hardwareElementRefsDesriptor == null)
            {
               var checks = new ORListDescriptor<IIdentifiable>.Checks();
               // The lambda casts the owner back to this type and reads through the OpenAccess
               // getter, so every descriptor access loads the persisted list if needed. The Checks
               // object is passed as created, with nothing added.
               var descriptor = new ORListDescriptor<IIdentifiable>("HardwareElementRefs", this, (owner) => OpenAccessEnhancedGethardwareElementRefs((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ComplexDeviceDriverSwComponentType)(owner)), checks, true);
               HardwareElementRefsCustomDescriptor(descriptor);
               hardwareElementRefsDesriptor = descriptor;
            }
            return hardwareElementRefsDesriptor;
         }
      }
      /// <summary>
      /// Cache behind HardwareElementRefs. It stays null until the property is first read.
      /// </summary>
      private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable> hardwareElementRefsDesriptor;

      #endregion
      #region Overrides
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new ComplexDeviceDriverSwComponentType(this, newOwner, copyProtocol);
      }
      
      /// <summary>
      /// The base content is read first, so the reader is on whatever follows it. The list is then
      /// cleared, which means reading into an existing element replaces its references instead of
      /// appending to them. If the element is absent, the list ends up empty.
      /// </summary>
      public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
      {
         base.ReadFromXml(reader, header);
         this.HardwareElementRefs.Clear();
         // The element is handled only if the current start element has this name in the reader's
         // current namespace; otherwise this method leaves the reader where it is.
         if (reader.IsStartElement("HARDWARE-ELEMENT-REFS", reader.NamespaceURI))
         {
            // A self-closing HARDWARE-ELEMENT-REFS has no children, so the loop is skipped and
            // only the skip below runs.
            if (!reader.IsEmptyElement)
            {
               // Moves into the first child and past any whitespace, so that the loop sees either
               // a reference or the closing tag.
               reader.Read();
               reader.MoveToContent();
               // The loop stops only at an end element. Each ReadObjectReferenceContent call
               // therefore has to move the reader past one reference, or the loop would not end.
               while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
               {
                  string location;
                  string elementType;
                  var reference = XmlReaderHelper.ReadObjectReferenceContent(reader, out location, out elementType);
                  // The location and element type from the XML are stored with each reference.
                  this.HardwareElementRefs.Add(reference, location, elementType);
               }
            }
            // Moves the reader past the whole element, for both the empty and the filled form, so
            // that later readers start on the next sibling.
            XmlReaderHelper.SkipOutToNext(reader);
         }
      }

      /// <summary>
      /// The base content is written first, matching the order ReadFromXml expects. When the list
      /// is empty, no HARDWARE-ELEMENT-REFS element is written.
      /// </summary>
      public override void WriteToXml(System.Xml.XmlWriter writer)
      {
         base.WriteToXml(writer);
         
         // Reads through the OpenAccess getter so that an attached object's list is loaded before
         // it is counted.
         if (OpenAccessEnhancedGethardwareElementRefs(this).Count > 0)
         {
            writer.WriteStartElement("HARDWARE-ELEMENT-REFS");
            foreach (var objectReference in OpenAccessEnhancedGethardwareElementRefs(this))
            {
               // References without an export path are left out. For example, three references of
               // which one has an empty path give two HARDWARE-ELEMENT-REF children. If every path
               // is empty, an empty wrapper element is still written.
               if (!string.IsNullOrEmpty(objectReference.ReferenceState.ExportInformation.Path))
               {
                  XmlReaderHelper.WriteObjectReference(writer, objectReference, "HARDWARE-ELEMENT-REF");
               }
            }
            writer.WriteEndElement();
         }
      }
      
      
      #endregion
      #region PersistenceMapping

      /// <summary>
      /// With a state manager and the field not yet loaded, the state manager supplies the value at
      /// index inherited-count + 0 (for example, 12 if the base manages 12 fields). Otherwise the
      /// local field is returned.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGethardwareElementRefs(ComplexDeviceDriverSwComponentType owner) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; if (stateManager != null) { int index = 0 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index)) return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)stateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner.hardwareElementRefs); } return owner.hardwareElementRefs; }

      /// <summary>
      /// When attached, the state manager gets both the old and the new list and does the change
      /// tracking; when detached, the field is simply assigned.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSethardwareElementRefs(ComplexDeviceDriverSwComponentType owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.hardwareElementRefs, value); } else { owner.hardwareElementRefs = value; } }

      /// <summary>
      /// Subtracting the inherited count maps the global field number to local index 0 for the
      /// reference list. Every other number belongs to the base.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { 
         case 0: this.hardwareElementRefs = (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber); break; default: base.OpenAccessEnhancedReplaceField(fieldNumber); break; } }

      /// <summary>
      /// Hands the current list to the state manager for field number inherited-count + 0; other
      /// numbers go to the base.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { 
         case 0: OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, (object)this.hardwareElementRefs); break; default: base.OpenAccessEnhancedProvideField(fieldNumber); break; } }

      #region OpenAccess

      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new ComplexDeviceDriverSwComponentType(); }        
      /// <summary>
      /// Registers one field, found by reflection from the name "hardwareElementRefs" and given the
      /// persistent name "HardwareElementRefs", with AtomicSwComponentType as the parent. Because
      /// the lookup uses a string, renaming the field makes GetField return null here.
      /// </summary>
      static ComplexDeviceDriverSwComponentType() { OpenAccessEnhancedSlotCount = 1; OpenAccessEnhancedInheritedFieldCount = AtomicSwComponentType.OpenAccessEnhancedGetManagedFieldCount();Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] { new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.ComplexDeviceDriverSwComponentType).GetField("hardwareElementRefs", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "HardwareElementRefs"), };Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ComplexDeviceDriverSwComponentType), null, fieldInfo, typeof(AtomicSwComponentType), OpenAccessEnhancedCreateInstance); }

      /// <summary>
      /// One own field plus the inherited count. A subclass would number its fields starting from
      /// this total.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount() { return 1 + OpenAccessEnhancedInheritedFieldCount; }

      /// <summary>
      /// Builds the object with the ORM-only constructor, attaches the state manager, then resets
      /// flags; the id argument is not used.
      /// </summary>
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) { 
         ComplexDeviceDriverSwComponentType instance = new ComplexDeviceDriverSwComponentType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance; }
       
      
      /// <summary>
      /// Same sequence as the overload above, for calls that pass no id.
      /// </summary>
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { 
         ComplexDeviceDriverSwComponentType instance = new ComplexDeviceDriverSwComponentType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance; }
       
      /// <summary>
      /// The base clone is returned unchanged; this class makes no separate copy of the reference
      /// list.
      /// </summary>
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {  
        object result = base.OpenAccessEnhancedMemberwiseClone(); 
        return result;
      }
      
      #endregion
    
      #endregion
   }
}
#pragma warning restore 414, 169
