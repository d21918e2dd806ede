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
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior
{
   /// <summary>
   /// The needs of a software component type on the consistency of the data that its runnable entities access implicitly (CONSISTENCY-NEEDS).
   /// </summary>
   [DataContract(IsReference = true)]
   public class ConsistencyNeeds : Identifiable, IConsistencyNeeds
   {
		#region construction and library registration

		/// <summary>
		/// Creates a new instance of <see cref="ConsistencyNeeds"/> with default name.</summary><param name="owner"></param>
		[GeneratedCode("AR", "")]
		public ConsistencyNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner,
			   DefaultName), owner)
		{ }

    	/// <summary>
		/// Gets the default name of this entity</summary><value>The model name as <see cref="string"/></value>
		[GeneratedCode("AR", "")]
		private static string DefaultName{ get { return "ConsistencyNeeds"; } }

		/// <summary>
		/// Creates a new instance of <see cref="ConsistencyNeeds"/> with the given name.</summary><param name="name"></param>
		[GeneratedCode("AR", "")]
		public ConsistencyNeeds(string name, BaseElement owner)
			: base(name, owner)
		{ }
		//copy constructor
		[GeneratedCode("AR", "")]
		protected ConsistencyNeeds(ConsistencyNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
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
            get { return ConsistencyNeedsStatic.VariationPoint ?? (ConsistencyNeedsStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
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
         { return new ConsistencyNeeds(this, newOwner, copyProtocol); }
      #endregion
      #region data serialization

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         
         XElement nextProperty;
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
         get { return ConsistencyNeedsStatic.AutosarProjectFileRefs ?? (ConsistencyNeedsStatic.AutosarProjectFileRefs = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs")); }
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
          get { return ConsistencyNeedsStatic.MainSplitCarrierRef ?? (ConsistencyNeedsStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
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
         if(!splitKeyList.Contains(VariationPoint)) { VariationPoint.Clear(); } 
      }
      
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList)) return true;
         if(!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null){ return true; } 
         return false;
      }
      
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList)) return true;
         if(!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null){ return true; } 
         return false;
      }
      
      public override bool IsSplitable {
         get { return Owner is ISwComponentType && Owner.IsSplitable; }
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
