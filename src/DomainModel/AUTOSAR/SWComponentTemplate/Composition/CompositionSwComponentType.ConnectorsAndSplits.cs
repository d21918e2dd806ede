namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.DomainModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

	/// <summary>
	/// Types of the software architecture (i.e. SWCs) which can contain other components
	/// </summary>
#if REPEATED_IN_OTHER_PIECE // CompositionSwComponentType.cs holds the attributes
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 222)]
#endif
	public partial class CompositionSwComponentType : SwComponentType, ICompositionSwComponentType
	{
		/// <summary>
		/// Descriptor for the "CONNECTORS" reference.
		/// </summary>
		[DataContract]
		[GeneratedCode("AR", "")]
		internal class ConnectorsDescriptor : ListDescriptor<ISwConnector, SwConnector>, CompositionSwComponentTypeDescriptors.IConnectorsDescriptor
		{
			/// <summary>
			/// Gets the collection of types which can be created via this descriptor.
			/// </summary>
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IAssemblySwConnector), () => AddNewAssemblySwConnector(false), CheckAddNewAssemblySwConnector);
					yield return new CreationDelegate(typeof(IDelegationSwConnector), () => AddNewDelegationSwConnector(false), CheckAddNewDelegationSwConnector);
					yield return new CreationDelegate(typeof(IPassThroughSwConnector), () => AddNewPassThroughSwConnector(false), CheckAddNewPassThroughSwConnector);
				}
			}

			/// <summary>
			/// Creates new instance of ARType AssemblySwConnector, adds it to collection and optionally starts a configuration.
			/// </summary>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>Instance of AssemblySwConnector.</returns>
			/// <exception cref="ElementCheckFailedException">If the operation is not allowed.</exception>
			[GeneratedCode("AR", "")]
			public IAssemblySwConnector AddNewAssemblySwConnector(bool configure = false)
			{
				IAssemblySwConnector value;
				BaseElement.EvaluateResultForException(this.TryAddNewAssemblySwConnector(out value, configure));
				return value;
			}

			/// <summary>
			/// Tries to create new instance of ARType AssemblySwConnector and add it to the collection.
			/// </summary>
			/// <param name="value">Reference to parameter that takes the created object (null if ElementCheckResult value is not ElementCheckResult.ElementCheckPassed).</param>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewAssemblySwConnector(out IAssemblySwConnector value, bool configure = false)
			{
				return TryAddNewGeneric<AssemblySwConnector, IAssemblySwConnector>(() => new AssemblySwConnector((CompositionSwComponentType)this.Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks whether new instance of ARType AssemblySwConnector could be created and added to the collection.
			/// </summary>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewAssemblySwConnector()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Creates new instance of ARType DelegationSwConnector, adds it to collection and optionally starts a configuration.
			/// </summary>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>Instance of DelegationSwConnector.</returns>
			/// <exception cref="ElementCheckFailedException">If the operation is not allowed.</exception>
			[GeneratedCode("AR", "")]
			public IDelegationSwConnector AddNewDelegationSwConnector(bool configure = false)
			{
				IDelegationSwConnector value;
				BaseElement.EvaluateResultForException(this.TryAddNewDelegationSwConnector(out value, configure));
				return value;
			}

			/// <summary>
			/// Tries to create new instance of ARType DelegationSwConnector and add it to the collection.
			/// </summary>
			/// <param name="value">Reference to parameter that takes the created object (null if ElementCheckResult value is not ElementCheckResult.ElementCheckPassed).</param>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewDelegationSwConnector(out IDelegationSwConnector value, bool configure = false)
			{
				return TryAddNewGeneric<DelegationSwConnector, IDelegationSwConnector>(() => new DelegationSwConnector((CompositionSwComponentType)this.Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks whether new instance of ARType DelegationSwConnector could be created and added to the collection.
			/// </summary>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewDelegationSwConnector()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Creates new instance of ARType PassThroughSwConnector, adds it to collection and optionally starts a configuration.
			/// </summary>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>Instance of PassThroughSwConnector.</returns>
			/// <exception cref="ElementCheckFailedException">If the operation is not allowed.</exception>
			[GeneratedCode("AR", "")]
			public IPassThroughSwConnector AddNewPassThroughSwConnector(bool configure = false)
			{
				IPassThroughSwConnector value;
				BaseElement.EvaluateResultForException(this.TryAddNewPassThroughSwConnector(out value, configure));
				return value;
			}

			/// <summary>
			/// Tries to create new instance of ARType PassThroughSwConnector and add it to the collection.
			/// </summary>
			/// <param name="value">Reference to parameter that takes the created object (null if ElementCheckResult value is not ElementCheckResult.ElementCheckPassed).</param>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewPassThroughSwConnector(out IPassThroughSwConnector value, bool configure = false)
			{
				return TryAddNewGeneric<PassThroughSwConnector, IPassThroughSwConnector>(() => new PassThroughSwConnector((CompositionSwComponentType)this.Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks whether new instance of ARType PassThroughSwConnector could be created and added to the collection.
			/// </summary>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewPassThroughSwConnector()
			{
				return CheckAddNewGeneric(null);
			}
		}

		/// <summary>
		/// Descriptor for the "BLUEPRINT-POLICYS" reference.
		/// </summary>
		[DataContract]
		[GeneratedCode("AR", "")]
		internal partial class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			/// <summary>
			/// Gets the collection of types which can be created via this descriptor.
			/// </summary>
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
				}
			}

			/// <summary>
			/// Creates new instance of ARType BlueprintPolicyList, adds it to collection and optionally starts a configuration.
			/// </summary>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>Instance of BlueprintPolicyList.</returns>
			/// <exception cref="ElementCheckFailedException">If the operation is not allowed.</exception>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList value;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));
				return value;
			}

			/// <summary>
			/// Tries to create new instance of ARType BlueprintPolicyList and add it to the collection.
			/// </summary>
			/// <param name="value">Reference to parameter that takes the created object (null if ElementCheckResult value is not ElementCheckResult.ElementCheckPassed).</param>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((CompositionSwComponentType)this.Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks whether new instance of ARType BlueprintPolicyList could be created and added to the collection.
			/// </summary>
			/// <returns>An <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> value.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Creates new instance of ARType BlueprintPolicyNotModifiable, adds it to collection and optionally starts a configuration.
			/// </summary>
			/// <param name="configure">Launch configuration if true.</param>
			/// <returns>Instance of BlueprintPolicyNotModifiable.</returns>
			/// <exception cref="ElementCheckFailedException">If the operation is not allowed.</exception>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable value;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));
				return value;
			}
		}

		/// <summary>
		/// Handles the <see cref="IReadableNotifyCollectionChanged.CollectionChangedAfter" /> event, that is fired if a list has changed.
		/// </summary>
		/// <param name="descriptor">The corresponding descriptor.</param>
		/// <param name="action">The action performed on the list.</param>
		/// <param name="item">The item deleted from the list (only for actions Replace, Remove and Clear).</param>
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action != NotifyCollectionChangedAction.Reset)
			{
				return;
			}
			if (descriptor == this.Components || descriptor == this.Connectors || descriptor == this.ConstantValueMappingRefs || descriptor == this.DataTypeMappingRefs || descriptor == this.InstantiationRteEventPropss)
			{
				this.InternalFireStructureChangedToAutosarProjectFiles();
			}
		}

		/// <summary>
		/// Fills the dictionary of splittable descriptors.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}

		/// <summary>
		/// Deletes the properties that are not contained in the given split keys.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.BlueprintPolicys))
			{
				BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(this.PhysicalDimensionMappingRef))
			{
				PhysicalDimensionMappingRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
			{
				XElement xElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
				if (xElement != null && !xElement.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("PHYSICAL-DIMENSION-MAPPING-REF"))
			{
				return node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-MAPPING-REF") != null;
			}
			return false;
		}

		/// <summary>
		/// Checks whether one of the given split types has no split of the type instance.
		/// </summary>
		/// <param name="splitKeyList">The split keys.</param>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any<IBlueprintPolicy>())
			{
				return true;
			}
			if (!splitKeyList.Contains(this.PhysicalDimensionMappingRef) && this.PhysicalDimensionMappingRef.Value != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets a collection of all isplittable list descriptors.
		/// </summary>
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (IBaseDescriptor item in base.SplittableListDescriptors)
				{
					yield return item;
				}
				yield return this.Components;
				yield return this.Connectors;
				yield return this.ConstantValueMappingRefs;
				yield return this.DataTypeMappingRefs;
				yield return this.InstantiationRteEventPropss;
			}
		}

		/// <summary>
		/// This method calculates the SplitKey for the XElement.
		/// </summary>
		/// <param name="owner">ARObject which owns the element.</param>
		/// <param name="node">XElement which is checked.</param>
		/// <returns>Returns the SplitKey if it could be calculated.</returns>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string text = node.Element((XNamespace)node.Name.Namespace + "SHORT-NAME")?.Value;
			string text2 = text;
			if (!string.IsNullOrEmpty(text))
			{
				result = text2;
			}
			string text3 = node.Element((XNamespace)node.Name.Namespace + "VARIATION-POINT")?.Element((XNamespace)node.Name.Namespace + "SHORT-LABEL")?.Value;
			text2 = text3;
			if (!string.IsNullOrEmpty(text3))
			{
				result = result + "," + text2;
			}
			return result;
		}

		/// <summary>
		/// This method gets the SplitKey of the given description.
		/// </summary>
		public override string SplitKey()
		{
			string result = string.Empty;
			string text;
			if (!string.IsNullOrEmpty(text = base.ShortName.Value))
			{
				result = text;
			}
			string text2 = ((IPropertyDescriptor<IVariationPoint>)base.VariationPoint).Value?.ShortLabel.Value;
			text = text2;
			if (!string.IsNullOrEmpty(text2))
			{
				result = result + "," + text;
			}
			return result;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)((IPropertyDescriptor<IVariationPoint>)base.VariationPoint).Value)?.DeleteNonSplitProperties();
		}

		/// <summary>
		/// Gets a collection of descriptors for which changes need to be observed if one of them changes. Usually these are inner splittable split keys.
		/// </summary>
		/// <returns>A collection of descriptors for which changes need to be observed if one of them changes.</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)(object)base.InternalReadableSplitKeyNotificationDescriptors();
			if (((IPropertyDescriptor<IVariationPoint>)base.VariationPoint).Value != null)
			{
				hashSet.Add(((IPropertyDescriptor<IVariationPoint>)base.VariationPoint).Value.ShortLabel);
			}
			return hashSet;
		}
	}
}
