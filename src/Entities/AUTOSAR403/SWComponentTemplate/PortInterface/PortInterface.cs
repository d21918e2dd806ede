// File generated at 05/16/2022 10:32:36
#pragma warning disable 1587


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
   /// <summary>
   /// Abstract persistent element that adds two stored values to the inherited element: a nullable
   /// service flag and a service-provider kind. Each value lives in a private field. The field is
   /// read and written through static accessors that defer to the OpenAccess state manager when the
   /// object is managed. Callers reach it through a lazily built descriptor, and it is serialized
   /// as an optional IS-SERVICE or SERVICE-KIND child element.
   /// </summary>
   [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 165)]
   [global::Telerik.OpenAccess.PersistentAttribute()]
   public abstract class PortInterface : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IPortInterface, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintSubtypes.IInterfaceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes.IPortInterfaceBlueprintRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes.IDerivedPortInterfaceRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
   {
      // Backing field for the service flag, where null means no value. ReadFromXml resets it to
      // null before looking for IS-SERVICE, so an absent element leaves it null rather than
      // keeping an earlier value.
      private System.Nullable<bool> isService;

      // Cache for the IsService descriptor. It is filled on the first read of IsService and
      // returned on every later read, so each instance hands out one descriptor.
      private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> isServiceDescriptor;
      // Backing field for the service kind. The state manager stores it as its underlying int, as
      // the casts in the accessors show, so changing the enum's numeric values changes how stored
      // data reads back.
      private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum serviceKind;

      // Cache for the ServiceKind descriptor, filled on the first read of ServiceKind and reused
      // afterwards.
      private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum> serviceKindDescriptor;

      // Number of managed fields declared by ARElement and its bases, set once in the static
      // constructor. This class numbers its own fields after them: with an inherited count of 10,
      // isService is field 10 and serviceKind is field 11.
      private static readonly int OpenAccessEnhancedInheritedFieldCount;

      // Set to 2 in the static constructor, matching the two field infos this class registers.
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [global::System.ObsoleteAttribute("Only ORM purposes")]
      protected PortInterface() : 
              base()
      {
      }

      /// <summary>
      /// </summary>
      public PortInterface(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
              this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, PortInterface.DefaultName), owner)
      {
      }

      /// <summary>
      /// Contains the default name (not decorated with index) of the newly created element.
      ///  </summary>
      private static string DefaultName
      {
         // Returns the fixed text "PortInterface". The owner-only constructor passes it, together
         // with the owner, to ElementNameHelper.CreateNewDefaultName to build the new element's
         // name.
         get
         {
            string defaultName = "PortInterface";
            return defaultName;
         }
      }

      /// <summary>
      /// </summary>
      public PortInterface(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
              base(name, owner)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="T:torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement"/> class. <br/>
      /// This constructor is used in the cloning process. <br/>
      /// The resulting instance is a clone from <paramref name="source"/>. 
      /// </summary>
      /// <param name="source">The source element for the cloning process.</param>
      /// <param name="newOwner">The owner of the clone.</param>
      /// <param name="copyProtocol">The copy protocol used during the cloning process.</param>
      protected PortInterface(PortInterface source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
              base(source, newOwner, copyProtocol)
      {
      }

      // Exposes the service flag as a descriptor rather than a plain value. The descriptor's get
      // and set delegates route through the static accessors, so they reach the state manager when
      // the object is managed.
      [EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
      public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> IsService
      {
         get
         {
            // The descriptor is built only when the cache is still null. After that the same
            // object is returned, carrying this instance as its owner.
            if ((null == this.isServiceDescriptor))
            {
               // A fresh Checks object with no rules added here is handed to the descriptor.
               torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>.Checks();
               torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>("IsService", this, delegate(EntityFoundation.Core.BaseElement owner)
               {
                  // The owner is cast to PortInterface. Invoking the delegate with any other
                  // BaseElement throws InvalidCastException.
                  return OpenAccessEnhancedGetisService((PortInterface)owner);
               }, delegate(EntityFoundation.Core.BaseElement owner, System.Nullable<bool> value)
               {
                  // Writes go through the same static setter that ReadFromXml and the state
                  // manager paths rely on, so descriptor writes are tracked the same way.
                  OpenAccessEnhancedSetisService((PortInterface)owner, value);
               }, checks, true, true);
               this.isServiceDescriptor = descriptor;
            }
            return this.isServiceDescriptor;
         }
      }
      
      // Same lazy descriptor pattern as IsService, but typed to ServiceProviderEnum and built with
      // the last flag false instead of true.
      [EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
      public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum> ServiceKind
      {
         get
         {
            // Built once per instance and cached in serviceKindDescriptor.
            if ((null == this.serviceKindDescriptor))
            {
               torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum>.Checks();
               torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum> descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum>("ServiceKind", this, delegate(EntityFoundation.Core.BaseElement owner)
               {
                  // Reads go through the static getter, which may ask the state manager to load
                  // the field first.
                  return OpenAccessEnhancedGetserviceKind((PortInterface)owner);
               }, delegate(EntityFoundation.Core.BaseElement owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum value)
               {
                  OpenAccessEnhancedSetserviceKind((PortInterface)owner, value);
               }, checks, true, false);
               this.serviceKindDescriptor = descriptor;
            }
            return this.serviceKindDescriptor;
         }
      }
      
      /// <summary>
      /// Reads the element content for a semantic element out of an element xml tree.
      /// </summary>
      public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
      {
         // The base content is read first because XmlReader is forward-only. This class's children
         // must follow the inherited ones in the stream, IS-SERVICE before SERVICE-KIND.
         base.ReadFromXml(reader, header);
         // Reset to null so a missing IS-SERVICE element leaves no stale value behind.
         this.IsService.Set(default(bool?));
         // IsStartElement moves to the next content node and matches the local name in the current
         // element's namespace. If that node is not IS-SERVICE, the flag stays null and reading
         // goes on to SERVICE-KIND.
         if (reader.IsStartElement("IS-SERVICE", reader.NamespaceURI))
         {
            // An element with text or attributes is parsed. A bare empty element without
            // attributes is handed to SkipOutToNext instead, leaving the flag null.
            if ((!reader.IsEmptyElement || reader.HasAttributes))
            {
               // ReadElementContentAsBoolean accepts the xs:boolean forms "true", "false", "1" and
               // "0", throws on other text, and moves past the end tag.
               this.IsService.Set(reader.ReadElementContentAsBoolean());
            }
            else
            {
               torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         // The default is None, so a missing SERVICE-KIND element, or an empty one without
         // attributes, leaves the kind at None.
         this.ServiceKind.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.None);
         if (reader.IsStartElement("SERVICE-KIND", reader.NamespaceURI))
         {
            if ((!reader.IsEmptyElement || reader.HasAttributes))
            {
               // The element text is read as a string and mapped below to an enum member.
               string contentOfServiceProvider = reader.ReadElementContentAsString();
               // The match is exact and case-sensitive, so text such as " ECU-MANAGER" with a
               // leading space falls to the default case. Several tokens differ from the member
               // names they map to, for example COM-MANAGER to CommunicationManager, and they must
               // stay in step with the switch in WriteToXml.
               switch (contentOfServiceProvider)
               {
                  case "ANY-STANDARDIZED":
                     // Known tokens go straight to the static setter, the same routine the
                     // descriptor's set delegate calls.
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.AnyStandardized);
                    break;
                  case "BASIC-SOFTWARE-MODE-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.BasicSoftwareModeManager);
                    break;
                  case "COM-MANAGER":
                     // Example: <SERVICE-KIND>COM-MANAGER</SERVICE-KIND> sets
                     // CommunicationManager, and WriteToXml turns that member back into
                     // COM-MANAGER.
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.CommunicationManager);
                    break;
                  case "CRYPTO-SERVICE-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.CryptoServiceManager);
                    break;
                  case "DEVELOPMENT-ERROR-TRACER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DevelopmentErrorTracer);
                    break;
                  case "DIAGNOSTIC-COMMUNICATION-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticCommunicationManager);
                    break;
                  case "DIAGNOSTIC-EVENT-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticEventManager);
                    break;
                  case "DIAGNOSTIC-LOG-AND-TRACE":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticLogAndTrace);
                    break;
                  case "ECU-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.EcuManager);
                    break;
                  case "FUNCTION-INHIBITION-MANAGER":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.FunctionInhibitionManager);
                    break;
                  case "NON-VOLATILE-RAM-MANAGER":
                     // NON-VOLATILE-RAM-MANAGER maps to NvRamManager; the write switch holds the
                     // reverse pair.
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.NvRamManager);
                    break;
                  case "OPERATING-SYSTEM":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.OperatingSystem);
                    break;
                  case "SYNC-BASE-TIME-MANAGER":
                     // SYNC-BASE-TIME-MANAGER maps to SynchronizedTimeBaseManager; the write
                     // switch holds the reverse pair.
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.SynchronizedTimeBaseManager);
                    break;
                  case "VENDOR-SPECIFIC":
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.VendorSpecific);
                    break;
                  case "WATCH-DOG-MANAGER":
                     // WATCH-DOG-MANAGER maps to WatchdogManager; the write switch holds the
                     // reverse pair.
                     OpenAccessEnhancedSetserviceKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.WatchdogManager);
                    break;
                  default:
                    // Any unlisted token sets None without raising an error. On write, None
                    // produces no SERVICE-KIND element.
                    this.ServiceKind.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.None);
                    break;
               }
               // SERVICE-KIND is the last child this method reads, so handling it ends the method;
               // this return and the final one have the same effect.
               return;
            }
            else
            {
               // An empty SERVICE-KIND without attributes is skipped, so the kind stays at None.
               torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         return;
      }
      
      /// <summary>
      /// Writes the element content for a semantic element to an xml writer.
      /// </summary>
      public override void WriteToXml(System.Xml.XmlWriter writer)
      {
         // The base content is written first, mirroring ReadFromXml, so the output reads back in
         // the order the reader expects.
         base.WriteToXml(writer);
         PortInterface        self = this;
         // IS-SERVICE is written only when the flag has a value. A null flag is omitted and reads
         // back as null through the reset in ReadFromXml.
         if ((self.IsService.Get().HasValue || self.IsService.Get().HasValue))
         {
            // Writes the lowercase xs:boolean forms. For example, true becomes
            // <IS-SERVICE>true</IS-SERVICE>, which ReadElementContentAsBoolean parses back to
            // true.
            writer.WriteElementString("IS-SERVICE", ((self.IsService.Get() == true) ? "true" : "false"));
         }
         // Read through the descriptor, so a managed object may load the field from the state
         // manager here.
         torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum contentServiceKind = self.ServiceKind.Get();
         // There is no case for None or for any member not listed, so such values write no
         // SERVICE-KIND element and read back as None.
         switch (contentServiceKind)
         {
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.AnyStandardized:
               writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.BasicSoftwareModeManager:
               writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.CommunicationManager:
               writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.CryptoServiceManager:
               writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DevelopmentErrorTracer:
               writer.WriteElementString("SERVICE-KIND", "DEVELOPMENT-ERROR-TRACER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticCommunicationManager:
               writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticEventManager:
               writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.DiagnosticLogAndTrace:
               writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.EcuManager:
               writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.FunctionInhibitionManager:
               writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.NvRamManager:
               writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.OperatingSystem:
               writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.SynchronizedTimeBaseManager:
               writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.VendorSpecific:
               writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
               break;
            case torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum.WatchdogManager:
               writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
               break;
         }
      }
      
      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Nullable<bool> OpenAccessEnhancedGetisService(PortInterface owner)
      {
         // When the object is managed (flags above zero) and has a state manager, a field not yet
         // loaded is fetched through the state manager. Otherwise the plain field is returned.
         if ((owner.OpenAccessEnhancedFlags > 0))
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager))
            {
               // The local index 0 is offset past the inherited fields. With 10 inherited fields
               // this is field 10, the same number the static constructor gives isService.
               int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded(owner, fieldNumber))
               {
                  // The current field value is passed along with the owner and field number, and
                  // the state manager's result is returned in place of the plain field.
                  return stateManager.GetNullableField<bool>(owner, fieldNumber, owner.isService);
               }
            }
         }
         // Reached for objects with no flags set, no state manager, or with the field already
         // loaded.
         return owner.isService;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetisService(PortInterface owner, System.Nullable<bool> value)
      {
         // Any nonzero flags with a state manager hand the write over to the state manager,
         // passing both the old and the new value. The early return means the field is not
         // assigned directly in that case.
         if ((owner.OpenAccessEnhancedFlags != 0))
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager))
            {
               stateManager.SetNullableField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.isService, value);
               return;
            }
         }
         // Direct assignment, used only when the object has no flags or no state manager.
         owner.isService = value;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum OpenAccessEnhancedGetserviceKind(PortInterface owner)
      {
         // Same load-on-demand logic as the isService getter, for local field 1.
         if ((owner.OpenAccessEnhancedFlags > 0))
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager))
            {
               int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
               if (!stateManager.IsLoaded(owner, fieldNumber))
               {
                  // The state manager works with int, so the current kind is cast to int going in
                  // and the result is cast back to ServiceProviderEnum.
                  return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum)(stateManager.GetField<int>(owner, fieldNumber, ((int)(owner.serviceKind)))));
               }
            }
         }
         return owner.serviceKind;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetserviceKind(PortInterface owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum value)
      {
         // Same hand-over rule as the isService setter: nonzero flags with a state manager
         // delegate the write and return.
         if ((owner.OpenAccessEnhancedFlags != 0))
         {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager))
            {
               // Both the old and the new kind are passed as their underlying int values.
               stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.serviceKind)), ((int)(value)));
               return;
            }
         }
         // Direct assignment for objects with no flags or no state manager.
         owner.serviceKind = value;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         // The state manager calls this to push a value into one field. Subtracting the inherited
         // count turns the global number into a local index. With 10 inherited fields, 11 becomes
         // 1 and goes to serviceKind, while 4 becomes -6 and goes to the base class.
         switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               // The field is assigned directly, not through the setter, so the pushed value is
               // not reported back to the state manager as a change.
               this.isService = ((System.Nullable<bool>)(OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber)));
               return;
            case 1:
               // The int supplied by the state manager is cast back to the enum.
               this.serviceKind = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceProviderEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
               return;
            default:
               // Numbers outside this class's two fields belong to an ancestor and are passed to
               // the base implementation.
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               return;
         }
      }
      
      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         // The reverse of OpenAccessEnhancedReplaceField: the current field value is handed to the
         // state manager, using the same local numbering.
         switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
         {
            case 0:
               OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.isService);
               return;
            case 1:
               // The kind is provided as its underlying int, matching how the accessors store it.
               OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.serviceKind)));
               return;
            default:
               // Fields of ancestors are provided by the base implementation.
               base.OpenAccessEnhancedProvideField(fieldNumber);
               return;
         }
      }

      /// <summary>
      /// Only ZalmeRa internal (typemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      static PortInterface()
      {
         // Runs once before the class is first used and fixes the field numbering that every
         // accessor and switch above depends on.
         OpenAccessEnhancedSlotCount = 2;
         // Calling ARElement's static method runs ARElement's static constructor first if it has
         // one, so its count is ready before this class offsets its own fields by it.
         OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
         // The array order must match the local indices used above, 0 for isService and 1 for
         // serviceKind.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
         // Fields are looked up by name through reflection, so renaming isService without updating
         // this string makes GetField return null.
         fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortInterface).GetField("isService", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsService");
         // Same name-based lookup for serviceKind.
         fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PortInterface).GetField("serviceKind", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ServiceKind");
         System.Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
         System.Type identityType = null;
         // Registered with a null identity type and a null creation delegate, under ARElement as
         // the base type.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortInterface), identityType, fieldInfos, baseType, ((Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance)(null)));
      }

      /// <summary>
      /// Only ZalmeRa internal (typemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         // Returns this class's total managed field count. A class deriving from PortInterface
         // would number its fields after these: with 10 inherited fields this returns 12.
         return 2 + OpenAccessEnhancedInheritedFieldCount;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
         // Returns null, so no instance is created at this level.
         return null;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
         // Also returns null, matching the overload that takes an object id.
         return null;
      }

      /// <summary>
      /// Only ZalmeRa internal (instancemember)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         // Only casts the base clone to this type. No step here adjusts isService, serviceKind or
         // the two descriptor caches.
         PortInterface clone = ((PortInterface)(base.OpenAccessEnhancedMemberwiseClone()));
         return clone;
      }
   }
}
