using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
   /// <summary>
   /// Describes a bulk of NV data of an NV block software component (BULK-NV-DATA-DESCRIPTOR).
   /// </summary>
   [DataContract(IsReference = true)]
   public class BulkNvDataDescriptor : Identifiable, IBulkNvDataDescriptor
   {
		#region construction

		/// <summary>
		/// Creates a new instance of <see cref="BulkNvDataDescriptor"/> with default name.</summary><param name="owner"></param>
		[GeneratedCode("AR", "")]
		public BulkNvDataDescriptor(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{ }

		/// <summary>
		/// Gets the default name of this entity</summary><value>The model name as <see cref="string"/></value>
		[GeneratedCode("AR", "")]
		private static string DefaultName{ get { return "BulkNvDataDescriptor"; } }

		/// <summary>
		/// Creates a new instance of <see cref="BulkNvDataDescriptor"/> with the given name.</summary><param name="name"></param><param name="owner"></param>
		[GeneratedCode("AR", "")]
		public BulkNvDataDescriptor(string name, BaseElement owner)
			: base(name, owner)
		{ }
		//copy constructor
		[GeneratedCode("AR", "")]
		protected BulkNvDataDescriptor(BulkNvDataDescriptor source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
			base(source, newOwner, copyProtocol)
		{ }
		#endregion
		#region descriptor

		/// <summary>
		/// Gets the descriptor for the property <see cref="VariationPoint"/>
		/// </summary>
		[GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint 
		{ 
			get 
			{ 
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized) 
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true);	
				}
				return variationPointDescriptor;   
			} 
		}
      
		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic 
        {
            get { return BulkNvDataDescriptorStatic.VariationPoint ?? (BulkNvDataDescriptorStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
		}

		/// <summary>
		/// Gets the descriptor for the property <see cref="BulkNvBlock"/>
		/// </summary>
		[GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariableDataPrototype, VariableDataPrototype> bulkNvBlockDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariableDataPrototype> BulkNvBlock
		{
			get
			{
				bulkNvBlockDescriptor = bulkNvBlockDescriptor ?? new CreateablePropertyDescriptor<IVariableDataPrototype, VariableDataPrototype>();
				if (!bulkNvBlockDescriptor.IsInitialized)
				{
					bulkNvBlockDescriptor.Initialize(this, BulkNvBlockStatic, () => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "BulkNvBlock"), this), true);
				}
				return bulkNvBlockDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic BulkNvBlockStatic
        {
            get { return BulkNvDataDescriptorStatic.BulkNvBlock ?? (BulkNvDataDescriptorStatic.BulkNvBlock = new PropertyDescriptorStatic("BulkNvBlock")); }
		}

		/// <summary>
		/// Gets the descriptor for the property <see cref="NvBlockDataMappings"/>
		/// </summary>
		[GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<INvBlockDataMapping, NvBlockDataMapping> nvBlockDataMappingsDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<INvBlockDataMapping> NvBlockDataMappings
		{
			get
			{
				nvBlockDataMappingsDescriptor = nvBlockDataMappingsDescriptor ?? new CreateableListDescriptor<INvBlockDataMapping, NvBlockDataMapping>();
				if (!nvBlockDataMappingsDescriptor.IsInitialized)
				{
					nvBlockDataMappingsDescriptor.Initialize(this, NvBlockDataMappingsStatic, () => new NvBlockDataMapping(this), true, 0, 255, false);
				}
				return nvBlockDataMappingsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
        public static IListDescriptorStatic NvBlockDataMappingsStatic
        {
            get { return BulkNvDataDescriptorStatic.NvBlockDataMappings ?? (BulkNvDataDescriptorStatic.NvBlockDataMappings = new ListDescriptorStatic("NvBlockDataMappings")); }
		}
		#endregion
		#region copy
      /// <summary>
      /// Is used for deep copy to create an object of the same concrete type as the original.
      /// </summary>
      /// <param name="newOwner">The owner of the new element.</param>
      /// <param name="copyProtocol">Object containing the copy-configuration.</param>
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner,ICopyProtocol copyProtocol)
         { return new BulkNvDataDescriptor(this, newOwner, copyProtocol); }
      #endregion
      #region data serialization

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         
         XElement nextProperty;

         if ((nextProperty = node.Element(node.Name.Namespace + "BULK-NV-BLOCK")) != null)
         {
			if (BulkNvBlock.Value == null) {  BulkNvBlock.SetNew(false); BulkNvBlock.Value.Uuid.Set(null); }
			((ARObject)BulkNvBlock.Value).ReadFromXml(nextProperty, ref atElement, protocol, true);
         }
         else if (clearNonSplits && BulkNvBlock.Value != null)
         {
            BulkNvBlock.Clear();
         }

         if ((nextProperty = node.Element(node.Name.Namespace + "NV-BLOCK-DATA-MAPPINGS")) != null)
         {
            ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(NvBlockDataMappings);
            int foundIndex = 0;
            int index = 0;
            foreach (XElement element in nextProperty.Elements(nextProperty.Name.Namespace + "NV-BLOCK-DATA-MAPPING"))
            {
               ARObject mapping = dictionary.TryGetByKey(NvBlockDataMapping.ParseSplitKey(this, element), ref foundIndex);
               if (mapping == null)
               {
                  mapping = (ARObject)NvBlockDataMappings.AddNew(false);
                  dictionary.AddSplittable((ISplitCarrier)mapping);
               }
               mapping.TouchedByXmlRead = true;
               mapping.ReadFromXml(element, ref atElement, protocol, true);
               if (!NvBlockDataMappings.IsDefaultSorting && index != foundIndex && NvBlockDataMappings.TryMove((NvBlockDataMapping)mapping, index))
               {
                  dictionary.Move(foundIndex, index);
               }
               index++;
            }
         }
         if (protocol.ImportMode() || !IsSplitable)
         {
            XmlReaderHelper.DeleteUntouched(NvBlockDataMappings, true);
         }

         if ((nextProperty = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
         {
			if (VariationPoint.Value == null) {  VariationPoint.SetNew(false); }
			VariationPoint.Value.ReadFromXml(nextProperty, ref atElement, protocol, true);
         }
         else if (clearNonSplits && VariationPoint.Value != null) 
         { 
            VariationPoint.Clear(); 
         }
      }
      
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
		writeNonSplits = autosarProjectFile == null || ReferenceEquals(MainSplitCarrierRef.Value, autosarProjectFile) || !IsSplitable;

		FillSplitKeyList((splitKeyList = new HashSet<IBaseDescriptor>()));

         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList); 

		if (BulkNvBlock.Value != null)
		{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BulkNvBlock)))
			{
				writer.WriteStartElement("BULK-NV-BLOCK");
				BulkNvBlock.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
		}
		if (NvBlockDataMappings.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || NvBlockDataMappings.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("NV-BLOCK-DATA-MAPPINGS");
				foreach (INvBlockDataMapping i_ in NvBlockDataMappings)
				{
					if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("NV-BLOCK-DATA-MAPPING");
						i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}
		}
		if (VariationPoint.Value != null) 
		{ 
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
			{
				writer.WriteStartElement("VARIATION-POINT");
				VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
      }
      #endregion
      #region splitable

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3 )]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
         get 
         {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
               autosarProjectFileRefsDescriptor.Initialize(
               this, AutosarProjectFileRefsStatic, true);
            }
            return autosarProjectFileRefsDescriptor;
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
         get { return BulkNvDataDescriptorStatic.AutosarProjectFileRefs ?? (BulkNvDataDescriptorStatic.AutosarProjectFileRefs = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs")); }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
         get 
         {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
               mainSplitCarrierRefDescriptor.Initialize(
               this, MainSplitCarrierRefStatic, false, false,
               null, CheckSetMainSplitCarrierRef);
            }
            return mainSplitCarrierRefDescriptor;
         }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
          get { return BulkNvDataDescriptorStatic.MainSplitCarrierRef ?? (BulkNvDataDescriptorStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [TransientField]
      private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
         get 
         { 
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
               uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
               this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }

      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!IsSplitable) yield break;
         foreach (ISplittable item in base.GetSplittables()) yield return item;
         foreach (INvBlockDataMapping item in NvBlockDataMappings) yield return item;
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
          return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
          return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
          Splittables.MoveToAutosarProjectFile(this, source, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
          return Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
          Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
          return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
          Splittables.AddSplitToAutosarProjectFile(this, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
          return Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
          return Splittables.GetAutosarProjectFileForNewSplittable(this);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier
      {
          get { return Owner as ISplitCarrier; }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
          AutosarProjectFileRefs.Add(target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
          AutosarProjectFileRefs.Remove(target);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
          return AutosarProjectFileRefs;
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
          if(IsSplitable)
          {
              Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
          }
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
          foreach(var afileRef in GetAutosarProjectFileRefs())
          {
              afileRef.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
          }
          base.DeleteElement();
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
          base.InitializeAfterDeepCopy(copyProtocol);
          AutosarProjectFileRefs.Clear();
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
          if (Owner != null && IsSplitable)
          {
              Splittables.StoreForMove(this);
          }
          return base.TrySetOwner(value);
      }

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
          if(IsSplitable)
          {
              Splittables.FireStructureChangedToAutosarProjectFiles(this);
          }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if(!splitKeyList.Contains(BulkNvBlock)) { BulkNvBlock.Clear(); }
         if(!splitKeyList.Contains(VariationPoint)) { VariationPoint.Clear(); } 
      }
      
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList)) return true;
         if(!splitKeyList.Contains("BULK-NV-BLOCK") && node.Element(node.Name.Namespace + "BULK-NV-BLOCK") != null){ return true; }
         if(!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null){ return true; } 
         return false;
      }
      
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList)) return true;
         if(!splitKeyList.Contains(BulkNvBlock) && BulkNvBlock.Value != null){ return true; }
         if(!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null){ return true; } 
         return false;
      }
      
      public override bool IsSplitable {
         get { return Owner != null && Owner.IsSplitable; }
      }
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
		splitKeyList.Add(ShortName);
		splitKeyList.Add(VariationPoint);
      }
	  
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string splitKey = string.Empty;
         string splitKeyPart;
         if (!string.IsNullOrEmpty(splitKeyPart = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
         { 
            splitKey = splitKeyPart; 
         }
         if (!string.IsNullOrEmpty(splitKeyPart = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
         { 
            splitKey += "," + splitKeyPart; 
         }
         return splitKey;
      }
      
      public override string SplitKey()
      {
         string splitKey = string.Empty;
         string splitKeyPart;
         if (!string.IsNullOrEmpty(splitKeyPart = this.ShortName.Value) ) 
         { 
            splitKey = splitKeyPart; 
         }
         if (!string.IsNullOrEmpty(splitKeyPart = this.VariationPoint.Value?.ShortLabel.Value) ) 
         { 
            splitKey += "," + splitKeyPart; 
         }
         return splitKey;
      }

      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
          base.DeleteNonSplitPropertiesSpecialHandling();
          VariationPoint.Value?.DeleteNonSplitProperties();
      }

      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (VariationPoint.Value != null) 
         {
            descriptors.Add(VariationPoint.Value.ShortLabel);
         }
         return descriptors;
      }
      #endregion

   }
}
