namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;

	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes;

    public partial class NonqueuedSenderComSpec : SenderComSpec, INonqueuedSenderComSpec
	{
		
		/// <summary>
		/// Gets or sets the DataFilter property.
		/// The optional assignment of a filter criteria with respect to data values is called 
		/// data filtering. It can be applied for event-based running events and data receive 
		/// events and results in a call to the runnable when the data filter condition is 
		/// fulfilled, i.e. when the data value communicated fulfills the filter criteria.
		/// Tags: atp.Status=draft
		/// Revision:r4.0.3
		/// Generator version: 2.1.1
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDataFilter, DataFilter> dataFilterDescriptor;

		/// <summary>
		/// Gets or sets the initValueDescriptor property.
		/// This optional reference allows the optional definition of an init value for the 
		/// dataElement. The init value may serve as an explicit invalid value.
		/// If the used SwDataDefProps do not contain any invalid value (or the value 
		/// returned via a callback), the init value can serve as an explicit invalid value.
		/// If the given init value is an array or composite type, invalidity for the 
		/// complete aggregation can be specified.
		/// If reference to SenderReceiverInterface.dataElement.initValue is invalid, 
		/// reference to SenderReceiverComSpec.dataElement.swDataDefProps.swInvalidValue 
		/// has to be used as explicit invalid value.
		/// Tags: atp.Status=draft atp.Status=draft
		/// Available Callbacks:
		/// GetApplicationAssocMapDataTypes (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetApplicationDataTypes (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetApplicationRecordDataTypes (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetCompilerMacroSwImpls (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetConstantSpecMappingAttribute (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetConstantSpecMappingIndex (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetConstantSpecMappings (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetConstantSpecs (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetCouplingPortConnections (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetDataTypeMappingSet (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetFormulaBaseTypes (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetImplementationDataTypes (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetModeGroupInAtomicSwcInstanceRefs (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetModeGroupInSensorActuatorSwcInstanceRefs (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetSwAddrMethods (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetSwBaseTypes (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetSwRecordLayouts (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetUnitGroups (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetUnits (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessByAddress (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessByName (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessPersistencyKinds (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessPhysicalAddresses (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessSectionInitializationPolicies (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessSwAddrMethods (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessSwAlignments (in: PortPrototype, senderComSpec.initValue, 
		/// traverserInstancePath, PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessSwCalibrationAccesses (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessSwImplPolicies (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessVariableAllocations (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessVariableBlockDescriptors (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableAccessVariableBlocks (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableDataPrototypeInSystemInstanceRefs (in: PortPrototype, 
		/// senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// GetVariableDataPrototypes (in: PortPrototype, senderComSpec.initValue, traverserInstancePath, 
		/// PortInterfaceApplicationMappingSet, out:<none>)
		/// Revision:r4.0.3
		/// Generator version: 2.1.1
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
        private NonqueuedSenderComSpec.InitValueDescriptor initValueDescriptor;
	}
}
