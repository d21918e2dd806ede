/*
 * A persistent component-type element, derived from AtomicSwComponentType, whose only rule of its
 * own is to refuse NvData port interfaces on provided ports; every other interface is passed to
 * the base checks. It adds no persisted fields. Its OpenAccess field count is therefore the
 * inherited count, and its field replace and provide hooks hand every field number to the base
 * class. Callers build it from a name and owner, or from an owner alone, in which case a default
 * name is derived. CreateElementForCopy uses the copy constructor, and the ORM uses the
 * parameterless constructor through the registered factory and the NewInstance overrides.
 */
using System;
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
   [ContextIDAttribute(101, 700, 217)]
   public class ApplicationSwComponentType : AtomicSwComponentType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.IApplicationSwComponentType
   {
      /// <summary>
      /// Number of fields the base types manage. The static constructor reads it once from
      /// AtomicSwComponentType, and OpenAccessEnhancedGetManagedFieldCount adds it to this class's
      /// own count.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Count of fields this class itself adds. The static constructor sets it to 0.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Runs before an interface is set on a provided port. An NvData interface yields a failing
      /// result that carries the message and a factory for SwComponentTypeException. Any other
      /// interface, including null (for which the is-test is false), is judged by the base rules.
      /// </summary>
      internal override ElementCheckResult CheckSetInterfaceForPPort(IPortInterface iface)
      {
         if (iface is INvDataInterface)
         {
            // The lambda builds the exception only when the caller invokes it, so a failed check
            // by itself creates no exception object.
            return new ElementCheckResult(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage, () => new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage()));
         }
         return base.CheckSetInterfaceForPPort(iface);
      }


      #region Constructors
      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected ApplicationSwComponentType() :base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the class <see cref="ApplicationSwComponentType"/> with the given 
      /// owner <see cref="BaseElement"/> and a default name.
      /// </summary>
      /// <param name="owner"></param> 
      public ApplicationSwComponentType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
      {
      }

      /// <summary>
      /// Base name handed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor.
      /// That helper decides the final name within the owner.
      /// </summary>
      private static string DefaultName
      {
         get
         {
            var defaultName = "ApplicationSwComponentType";
            return defaultName;
         }
      }
      
      /// <summary>
      /// Initializes a new instance of the class <see cref="ApplicationSwComponentType"/> with the given 
      /// name and owner <see cref="BaseElement"/>
      /// </summary>
      /// <param name="name"></param>
      /// <param name="owner"></param> 
      public ApplicationSwComponentType(string name, BaseElement owner) : base(name, owner)
      {        	
         				
      }
      

      /// <summary>
      /// Copy constructor. All copying happens in the base constructors, because this class holds
      /// no state of its own.
      /// </summary>
      protected ApplicationSwComponentType(ApplicationSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
        	
      }
      #endregion

      #region Overrides
      /// <summary>
      /// Copies must be built here rather than by the base, so that a copy keeps the concrete
      /// ApplicationSwComponentType type.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new ApplicationSwComponentType(this, newOwner, copyProtocol);
      }
      
      
      
      #endregion
      #region PersistenceMapping

      /// <summary>
      /// Returns a fluent mapping with no settings of its own, so the type's persistence follows
      /// its base mapping.
      /// </summary>
      internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration ApplicationSwComponentTypeMapping()
      {
         var fluentMapping = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<ApplicationSwComponentType>();
         return fluentMapping;
      }

      /// <summary>
      /// Every field number goes to the base, because this class has no field slots.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber) { base.OpenAccessEnhancedReplaceField(fieldNumber); }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber) { base.OpenAccessEnhancedProvideField(fieldNumber); }

      #region OpenAccess

      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new ApplicationSwComponentType(); }
      /// <summary>
      /// The inherited field count is read before the type is registered. Registration passes an
      /// empty field list, AtomicSwComponentType as the persistent parent, and
      /// OpenAccessEnhancedCreateInstance as the factory.
      /// </summary>
      static ApplicationSwComponentType() { OpenAccessEnhancedSlotCount = 0; OpenAccessEnhancedInheritedFieldCount = AtomicSwComponentType.OpenAccessEnhancedGetManagedFieldCount();Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ApplicationSwComponentType), null, fieldInfo, typeof(AtomicSwComponentType), OpenAccessEnhancedCreateInstance); }

      /// <summary>
      /// Own fields (0) plus inherited fields. A subclass would number its fields starting from
      /// this total.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount() { return 0 + OpenAccessEnhancedInheritedFieldCount; }

      /// <summary>
      /// The id argument is not used. The object comes from the ORM-only constructor, gets the
      /// state manager attached, and then has its flags reset.
      /// </summary>
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) { 
         ApplicationSwComponentType instance = new ApplicationSwComponentType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance; }

      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) { 
         ApplicationSwComponentType instance = new ApplicationSwComponentType();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance; }

      /// <summary>
      /// There are no fields of this class to adjust, so the base clone is returned unchanged.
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
