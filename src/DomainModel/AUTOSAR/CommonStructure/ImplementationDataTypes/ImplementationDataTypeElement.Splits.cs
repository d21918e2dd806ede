using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
	public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement
		 
	{

		/// <summary>
		/// <para>Reference to the AUTOSAR project file where this element is located in.</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		
		// static handling for inherited property descriptions
		/// <summary>
		/// <para>Reference to the AUTOSAR project file where this element is located in.</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => ImplementationDataTypeElementStatic.MainSplitCarrierRef  = ImplementationDataTypeElementStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic( @"MainSplitCarrierRef");
		/// <summary>
		/// <para>Common split key property name as "readable" mode</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => ImplementationDataTypeElementStatic.ReadableSplitKey  = ImplementationDataTypeElementStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic( @"ReadableSplitKey");
		
		
		/// <summary>
		/// <para>Readonly property, returns true if this element is only in 1 Autosar project file ( split ), else false</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		
		// static handling for inherited property descriptions


		/// <summary>
		/// <para>Readonly property, returns true if this element is only in 1 Autosar project file ( split ), else false</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment  = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic( @"UniqueAutosarProjectFileAssignment");
		
		#region AutosarProjectFileRef-Methods
		///<summary>
		/// Get an enumerator of all referenced AutosarProjectFiles.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
		}

		
		/// <summary>
		/// <para>Check for class splitting if this element is only assigned to exactly one AutosarProjectFile.</para>
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		
		/// <summary>
		/// <para>Check if this element belongs to an AutosarProjectFile</para>
		/// </summary>	
		/// <param name="file">The AutosarProjectFile to check</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		#region Class splitting
		/// <summary>
		/// <para>This operation moves the orginal AUTOSAR element from its source file to its target file. Depicts a MoveElement to another resource file.</para>
		/// 
		/// </summary>	 
		/// <param name="source">The source AutosarProjectFile</param>
		/// <param name="target">The target AutosarProjectFile</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>This operation performs the checks that the particular move operation is possible. 
		///It basically applies the same logic as the operation moveToFile but without actually performing the operation.</para>
		/// 
		/// </summary>	 
		/// <param name="source">The source AutosarProjectFile</param>
		/// <param name="target">The target AutosarProjectFile</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>This operations moves an element of one AutosarProjectFile to another. 
		///All children and dependent ISplittables (ILinkToXxxxSplit) will be moved as well.
		///</para>
		///<para>CheckResult:</para>
		///<ul>
		///<li>InvalidOperation, if element is not Splittable</li>
		///<li>InvalidOperation, if element is not in an AutosarProjectFile</li>
		///<li>InvalidOperation, if element is only in this AutosarProjectFile</li>
		///</ul>
		/// 
		/// </summary>	 
		/// <param name="target">The target AutosarProjectFile</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>This operations checks, if this element could be moved to another AutosarProjectFile. 
		///To be moveable an element has simply not to be the Main ISplitCarrier in its Owner-Chain.
		///</para>
		///<para>CheckResult:</para>
		///<ul>
		///<li>InvalidOperation, if element is not Splittable</li>
		///<li>InvalidOperation, if element is not in an AutosarProjectFile</li>
		///<li>InvalidOperation, if element is not an ISplitCarrier</li>
		///<li>InvalidOperation, if element is only in this AutosarProjectFile</li>
		///</ul>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>This operation add a new split part to the AUTOSAR element without deleting the orginal AUTOSAR element from its source file.
		///This operation creates a duplicate AUTOSAR element ( without children ) in its all its target files.
		///All children and dependent ISplittables (ILinkToXxxxSplit) will be duplicated and moved as well.</para>
		/// 
		/// </summary>	 
		/// <param name="target">The target AutosarProjectFile</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>This operations checks, if an AUTOSAR element is movable to another AutosarProjectFile.
		///This Operation is called dependent of the UI when see the AddSplit operation.</para>
		///<para>CheckResult:</para>
		///<ul>
		///<li>InvalidValue, if NoSplitChilds are filled</li>
		///<li>AlreadyExisting, if this Element already exists in the same target</li>
		///</ul>
		/// 
		/// </summary>	 
		/// <param name="target">The target AutosarProjectFile which represents the split</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}
		#endregion
		
		#region Class splitting
		/// <summary>
		/// <para>The element is added to the same AutosarProjectFile as the element that carries it.
		///If the element is not an ISplitCarrier (eg. the element is not the main element of its AutosarProjectFile), exception is thrown.</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}
		#endregion
		

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;
		#endregion
		
		
		#region Internal methods
		/// <summary>
		/// <para>INTERNAL: sets the AUTOSAR project file reference</para>
		/// </summary>	
		/// <param name="target">The AUTOSAR project file to add</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		
		/// <summary>
		/// <para>INTERNAL: removes the AUTOSAR project file reference</para>
		/// </summary>	
		/// <param name="target">The AUTOSAR project file to remove</param>
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		
		/// <summary>
		/// <para>INTERNAL: gets all AUTOSAR project file references</para>
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}
		#endregion

		#region Class splitting
		#region Internals


		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var containerFile in GetAutosarProjectFileRefs())
			{
				containerFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && ((BaseElement)this).IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}


		/// <summary>
		/// <para>Change notification, used for class splitting</para>
		/// 
		/// </summary>	
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ArrayImplPolicy))
			{
				ArrayImplPolicy.Set(ArrayImplPolicyEnum.Undefined);
			}
			if (!splitKeyList.Contains(ArraySize))
			{
				ArraySize.Clear();
			}
			if (!splitKeyList.Contains(ArraySizeHandling))
			{
				ArraySizeHandling.Set(ArraySizeHandlingEnum.Undefined);
			}
			if (!splitKeyList.Contains(ArraySizeSemantics))
			{
				ArraySizeSemantics.Set(ArraySizeSemanticsEnum.Undefined);
			}
			if (!splitKeyList.Contains(IsOptional))
			{
				IsOptional.Set(null);
			}
			if (!splitKeyList.Contains(VariationPoint))
			{
				VariationPoint.Clear();
			}
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node , splitKeyList ))
			{
				return true;
			}
			if (!splitKeyList.Contains("ARRAY-IMPL-POLICY") && node.Element(node.Name.Namespace + "ARRAY-IMPL-POLICY") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("ARRAY-SIZE") && node.Element(node.Name.Namespace + "ARRAY-SIZE") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("ARRAY-SIZE-HANDLING") && node.Element(node.Name.Namespace + "ARRAY-SIZE-HANDLING") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("ARRAY-SIZE-SEMANTICS") && node.Element(node.Name.Namespace + "ARRAY-SIZE-SEMANTICS") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("IS-OPTIONAL") && node.Element(node.Name.Namespace + "IS-OPTIONAL") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
			{
				return true;
			}
			return false;
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(ArrayImplPolicy) && ArrayImplPolicy.Value != ArrayImplPolicyEnum.Undefined)
			{
				return true;
			}
			if (!splitKeyList.Contains(ArraySize) && ArraySize.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(ArraySizeHandling) && ArraySizeHandling.Value != ArraySizeHandlingEnum.Undefined)
			{
				return true;
			}
			if (!splitKeyList.Contains(ArraySizeSemantics) && ArraySizeSemantics.Value != ArraySizeSemanticsEnum.Undefined)
			{
				return true;
			}
			if (!splitKeyList.Contains(IsOptional) && IsOptional.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
			{
				return true;
			}
			return false;
		}
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override bool IsSplitable => (Owner == null) ? false : ( ((BaseElement)(object)Owner).IsSplitable );
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string tmpValue;

			tmpValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(tmpValue))
			{
				result = tmpValue;
			}
			tmpValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(tmpValue))
			{
				result = result + ',' + tmpValue;
			}
			return result;
		}
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override string SplitKey()
		{
			string result = string.Empty;
			string tmpValue;

			if (!string.IsNullOrEmpty(tmpValue = ShortName.Value))
			{
				result = tmpValue;
			}
			if (!string.IsNullOrEmpty(tmpValue = VariationPoint.Value?.ShortLabel.Value))
			{
				result = result + ',' + tmpValue;
			}
			return result;
		}
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			(VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
		}
		#endregion
		#endregion
	}
}
