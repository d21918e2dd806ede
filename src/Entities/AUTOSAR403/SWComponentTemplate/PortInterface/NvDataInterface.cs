/*
 * An entity persisted through Telerik OpenAccess that owns an ordered list of
 * VariableDataPrototype children, exposed through the lazily built NvDatas list descriptor. XML
 * reading first lets the base class consume its content. It then merges the optional NV-DATAS
 * children into the existing list by short name: it reuses an item whose name matches, creates one
 * otherwise, and hands the list to DeleteUntouched at the end. The static constructor registers
 * the single managed field nvDatas. The static accessors route reads and writes through the
 * OpenAccess state manager when one is attached and use the plain field otherwise. Field numbers
 * for this class are offset by the base class's managed field count.
 */
#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{

#region ##### NvDataInterface #####
    /// <summary>
    /// The ContextID numbers are passed through as given. The Persistent attribute marks the class
    /// for OpenAccess, and the static constructor below registers its field with the OpenAccess
    /// registry.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 171)]
    public class NvDataInterface : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface, 
    	torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.INvDataInterface, 
    	torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IDataInterface,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IPortInterface,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IPackageableElement,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ICollectableElement,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.IAtpBlueprintable,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpClassifier,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure.IAtpType,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintSubtypes.IInterfaceRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes.IPortInterfaceBlueprintRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes.IDerivedPortInterfaceRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable,
    	System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>,
    	torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject,
    	torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement,
    	torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneableEntity,
    	torneTec.ZalmeRa.Entities.EntityFoundation.Core.IContainsIcons,
    	torneTec.ZalmeRa.Entities.EntityFoundation.Core.IEntityId,
    	Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {      
        #region ----- Properties -----
        
		// Cache for the NvDatas descriptor. It stays null until the first NvDatas access builds
		// it, and is then reused for the object's lifetime.
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype> nvDatasDescriptor;
		// Number of managed fields in the base chain, set in the static constructor from
		// DataInterface. Subtracting it from an absolute field number gives 0 for nvDatas; for
		// example, if the base has 12 fields, nvDatas is field 12.
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		// Set to 1 in the static constructor, matching the one field this class registers.
		private static readonly int OpenAccessEnhancedSlotCount;
		// Runs once, right after the NvDatas descriptor is built and before it is cached. Turning
		// on default sorting makes ReadFromXml skip its reorder step for items that already exist.
		private void NvDatasCustomDescriptor(torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> descriptor) {
			descriptor.IsDefaultSorting = true;		}

		// Backing store for the children. It starts as an empty list so that access without a
		// state manager works on a new object; with a state manager attached, reads go through
		// OpenAccessEnhancedGetnvDatas instead.
		private System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> nvDatas = new System.Collections.Generic.List<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>();
        #endregion
        #region ----- Constructors ------
        // Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        // OpenAccessEnhancedNewInstance overloads when OpenAccess materializes objects.
        [System.Obsolete("Only ORM purposes")]
        protected NvDataInterface() : base() { 
		}
		// Builds a default name from the owner with DefaultName as the base, then chains to the
		// named constructor.
		public NvDataInterface(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
        }

		private static string DefaultName
		{
			get
			{
				return "NvDataInterface";			}
		}

		public NvDataInterface(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner) {
		}

		// Copy constructor, reached only through CreateElementForCopy, which passes the new owner
		// and copy protocol on to the base class.
		protected NvDataInterface(NvDataInterface source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol) {
		}
        #endregion

        #region ----- Methods -----

        #region ..... RW-Associations .....
#pragma warning disable CS1587
        /// <summary> <para>Getter for list of [#0..* NV-DATAS]. The related VariableDataPrototypes shall be unique in the specified role. </para>
		/// <para>(formerly: NV-DATAS)</para> </summary>
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>  NvDatas 
		{ 
			// Builds the descriptor on first use. Its getter goes through
			// OpenAccessEnhancedGetnvDatas, so lazy loading by the state manager still applies,
			// and its factory creates a VariableDataPrototype owned by this interface.
			get
			{
				if (nvDatasDescriptor == null) {
					var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>.Checks();
					var descriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>("NvDatas", this, owner => OpenAccessEnhancedGetnvDatas((NvDataInterface)owner), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype((NvDataInterface)owner), checks, true, null, 1, 255);
					NvDatasCustomDescriptor(descriptor);
					// The descriptor is cached only after NvDatasCustomDescriptor has configured
					// it, so no caller ever sees it unconfigured.
					nvDatasDescriptor = descriptor;				}
				return nvDatasDescriptor;			}
		}
#pragma warning restore CS1587
        #endregion
        #region ..... Overrides .....

		// Copy hook: returns a new instance built by the protected copy constructor under
		// newOwner.
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
			return new NvDataInterface(this, newOwner, copyProtocol);
		}
        #region IXmlSerializable

		// The base read runs first, so the reader sits past the inherited content when NV-DATAS is
		// checked. That element is optional, and DeleteUntouched still runs when it is absent.
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
			base.ReadFromXml(reader, header);			if (reader.IsStartElement("NV-DATAS", reader.NamespaceURI)) {
				// An empty NV-DATAS tag with no attributes carries no children, so it is skipped
				// as a whole.
				if (reader.IsEmptyElement && !reader.HasAttributes) { 
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader); //skip this element																	
				} else {
					// Steps inside NV-DATAS to its first child before reading the first
					// identifiable header.
					reader.Read();
					reader.MoveToContent(); //move to child																										
					#pragma warning disable CS0219 // Remove unnecessary initializations of objects
					torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = null;
					#pragma warning restore CS0219												
					// A null header means there are no more identifiable children, so the loop
					// below runs zero times for an element with no children.
					var pHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);

					#pragma warning disable 219
					// Counts the children read so far, giving the position each one should take in
					// the list.
					int defaultIndex = 0; //can be used to keep the order of xml tags
					#pragma warning restore 219

					#pragma warning disable CS0168
					while (pHeader != null) {												
						int currentIndex; 
						// Example: the list holds [A, B] and the XML lists B then A. B is found at
						// currentIndex 1 while defaultIndex is 0, so it would be moved to index 0.
						// Because NvDatasCustomDescriptor turns on IsDefaultSorting, the move
						// branch is skipped for this descriptor.
						element = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(NvDatas, pHeader.ShortName, out currentIndex, false);
						if (element == null) { 
							// A short name not found in the list gets a new child from the
							// descriptor's factory, owned by this interface.
							element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)NvDatas.AddNew(); //does not exist, create new one
						} else { 
							//element does already exist --> try to keep the order
							if (!((torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>)NvDatas).IsDefaultSorting) { //no default sorting?
								if (defaultIndex != currentIndex) { //move to the same index as currentIndex is
									NvDatas.TryMove((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype) element, defaultIndex);
								}
							} 							
						}					
						defaultIndex++;			

						((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Referrable)(element)).TouchedByXmlRead = true; //mark the object as touched by xml-reader
						element.ReadFromXml(reader, pHeader); //executes ReadFromXml(...) on the respective object,also skips to the next tag, //e.g. skip all tags in this object
						// The child's ReadFromXml leaves its closing tag unread; skipping it here
						// lines the reader up on the next sibling header.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader); //also skip ending identifiable-tag
						pHeader = torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);				
					}
					#pragma warning restore CS0168							
					// Leaves the NV-DATAS closing tag so that later reads start after it.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader); //skip closing tag					
				}
			} 
			//delete untouched elements
			torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(NvDatas);
		}

		// The base content is written first, matching the order ReadFromXml expects.
		public override void WriteToXml(System.Xml.XmlWriter writer) {
			base.WriteToXml(writer);
			// An empty list writes no NV-DATAS element at all, which ReadFromXml handles through
			// its element-absent path.
			if (NvDatas.Count > 0) {
				writer.WriteStartElement("NV-DATAS");
				foreach(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype pVariableDataPrototype in NvDatas)	{
					// Each child is wrapped in its own tag, and its ReadFromXml counterpart reads
					// the content inside that tag.
					writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");					
					pVariableDataPrototype.WriteToXml(writer);					
					writer.WriteEndElement();				
				}
				writer.WriteEndElement();
			}
		}
        #endregion

        #endregion
		#endregion

        #region ----- Navigator support -----        

		#region OpenAccess support
		// With a state manager attached and the field not yet loaded, the list is fetched from it
		// at position OpenAccessEnhancedInheritedFieldCount, with the current field value passed
		// along. Otherwise, and when no state manager is attached, the field is returned directly.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> OpenAccessEnhancedGetnvDatas(NvDataInterface owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int pos = 0 
					+ OpenAccessEnhancedInheritedFieldCount; //point to first simple attribute in this class
				if (!((stateManager.IsLoaded(owner, pos))))
				{
					return (System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)(stateManager.GetObjectField(owner, pos, owner.nvDatas)));
				}
			}
			return owner.nvDatas;
		}
		// With a state manager attached, the write goes to it, together with the old and new
		// values, so it can track the change; without one, the field is assigned directly.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnvDatas(NvDataInterface owner, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (0 
						+ OpenAccessEnhancedInheritedFieldCount), owner.nvDatas, value); //point to first simple attribute in this class
			}
			else { owner.nvDatas = value; }
		}
		// Receives an absolute field number. Only offset 0 belongs to this class; every other
		// number is passed up to the base class.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.nvDatas = ((System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		// Mirror of OpenAccessEnhancedReplaceField: offset 0 hands the current nvDatas value to
		// the state manager, and other numbers go to the base class.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, nvDatas);
					break;
				
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion
		#endregion

		#region OpenAccess support
		// The inherited count must be read before registration so the offsets above are correct.
		// The field is looked up by the name "nvDatas" through reflection, so renaming that field
		// breaks the lookup.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static NvDataInterface()
		{
			OpenAccessEnhancedSlotCount = 1;
			OpenAccessEnhancedInheritedFieldCount = DataInterface.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] regFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			regFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvDataInterface).GetField("nvDatas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "NvDatas");
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvDataInterface), null, regFields, typeof(DataInterface), OpenAccessEnhancedCreateInstance);
		}
		// Total managed fields up to this class, which a subclass would use as its own inherited
		// offset; for example, with 12 base fields it returns 13.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new NvDataInterface();
		}
		// The state manager is attached before the flags are replaced, and the id argument is not
		// used in this body.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			NvDataInterface result = new NvDataInterface();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			#pragma warning disable CS0618
			result.OpenAccessEnhancedReplaceFlags();
			#pragma warning restore CS0618
			return result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			NvDataInterface result = new NvDataInterface();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			#pragma warning disable CS0618
			result.OpenAccessEnhancedReplaceFlags();
			#pragma warning restore CS0618
			return result;
		}
		// Adds no per-field work here; it only casts the base class's clone to this type.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			NvDataInterface clone = ((NvDataInterface)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
		#endregion
    }

#endregion

}
#pragma warning restore 1591
