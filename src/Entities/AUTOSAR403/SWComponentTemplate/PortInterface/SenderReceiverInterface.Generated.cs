/*
 * Models a sender-receiver port interface whose data elements and invalidation policies are each
 * exposed through a lazily built list descriptor. The descriptor fields declared here are filled
 * on first use by the DataElements and InvalidationPolicys getters in the other part of the class,
 * and DataElementsCustomDescriptor is the hook those getters call while building.
 * AddNewDataElement and CheckAddNewDataElement both go through that descriptor.
 * DeepCopyForSystemExtract clones the interface under the same owner and then detaches the clone
 * from its AR file.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortInterfaceBlueprintMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	#region SenderReceiverInterface

	/// <summary>
	///    SenderReceiver port interface
	/// </summary>
	[Telerik.OpenAccess.Persistent()]
	[ContextIDAttribute(101, 700, 173)]
	public partial class SenderReceiverInterface : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataInterface, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ISenderReceiverInterface
	{
		#region Fields

		/// <summary>
		/// Null until the DataElements getter first runs; that getter builds the descriptor once
		/// and caches it here.
		/// </summary>
		private ICreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype>
			dataElementsDescriptor = null;
		/// <summary>
		/// Null until the InvalidationPolicys getter first runs, then cached like the data element
		/// descriptor.
		/// </summary>
		private ICreateableListDescriptor<IInvalidationPolicy>
			invalidationPolicysDescriptor = null;

		/// <summary>
		/// Number of persistent fields managed by the base classes, set in the static constructor.
		/// This class's own field numbers are offsets added to it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of this class's own persistent fields, set to 2 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion Fields

		#region Methods

		/// <summary>
		/// Adds a new VariableDataPrototype.
		/// </summary>
		public void AddNewDataElement()
		{
		   // AddNew uses the descriptor's factory, which constructs a VariableDataPrototype owned
		   // by this interface.
		   torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype variableDataPrototype = DataElements.AddNew();
		   // The cast requires the owner to be an AR package; any other owner throws
		   // InvalidCastException. A new application primitive data type is created in that same
		   // package and becomes the element's type, so every element added here gets a fresh type
		   // of its own.
		   variableDataPrototype.TypeTref.Set(((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARPackage)this.Owner).Elements.AddNewApplicationPrimitiveDataType());
		}

		/// <summary>
		/// Checks if 'AddNewDataElement' can be called successfully.
		/// </summary>
		/// <returns>An <see cref="ElementCheckResult"/> object containing information about whether the AddNewDataElement operation can be executed.</returns>
		public ElementCheckResult CheckAddNewDataElement()
		{
		   // Starts from the writeability check and then combines it with the list's own add
		   // check, so both must pass.
		   ElementCheckResult result = this.CheckIsWriteable();
		   result = result && this.DataElements.CheckAddNew();
		   return result;
		}

		private void DataElementsCustomDescriptor(CreateableListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.VariableDataPrototype> descriptor)
		{
		   // The getter already passes true, but this hook runs after construction, so the value
		   // set here is the one that takes effect. With default sorting, ReadFromXml never
		   // repositions existing elements.
		   descriptor.IsDefaultSorting = true;
		}

		/// <summary>
		/// Creates a deep copy of this interface that is not assigned to any AR file.
		/// </summary>
		public ISenderReceiverInterface DeepCopyForSystemExtract()
		{
		   // Starts as null and is filled in by DeepCopy through the ref parameter; it is used
		   // right after the copy.
		   ICloneProtocol cloneProtocol = null;
		   // The copy gets this interface's current owner, so it lands in the same place as the
		   // original.
		   ISenderReceiverInterface copy = base.DeepCopy<ISenderReceiverInterface>(ref cloneProtocol, (IBaseElement)this.Owner);
		   // Settles references that were still open after cloning by pointing them at either the
		   // clone or the original.
		   cloneProtocol.ForceUnresolvedORefsToCloneOrOriginal();
		   // The copy can arrive attached to an AR file. Removing it from that file's element list
		   // makes the result unassigned to any file, as the summary promises.
		   IARFile arFile = ((IPackageableElement)copy).ArFileRef.Value;
		   if (arFile != null)
		   {
			  ((IListDescriptor<IPackageableElement>)arFile.ArElementRef).Remove((IPackageableElement)copy);
		   }
		   // The clone stays under the original's owner; only its AR file membership is dropped.
		   return copy;
		}

		#endregion Methods
	}

	#endregion SenderReceiverInterface
}
