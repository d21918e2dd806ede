using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.MemorySectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.StackUsageSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
/// <summary>
/// <para>A runnable entity is a sequence of instructions with no call interface and explicit trigger points.<br/>Definined in AUTOSAR_SWS_RTE.pdf, chapter 4.1.9 in AUTOSAR 4.5.0.</para>
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 277)]
public class RunnableEntity : ExecutableEntity, IRunnableEntity
{
/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
/// <summary>
/// <para>Categorie types for runnables. Defined by the AUTOSAR RTE requirements.</para>
/// </summary>
public enum CategoryTypes
{
CAT_1A,
CAT_1B,
CAT_2,
}
/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<string> symbolBlueprintValueDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<string> symbolNamePatternDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IRunnableEntityArgument, RunnableEntityArgument> argumentsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IAsynchronousServerCallResultPoint, AsynchronousServerCallResultPoint> asynchronousServerCallResultPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<bool?> canBeInvokedConcurrentlyDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> dataReadAccesssDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> dataReceivePointByArgumentsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> dataReceivePointByValuesDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> dataSendPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> dataWriteAccesssDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IExternalTriggeringPoint, ExternalTriggeringPoint> externalTriggeringPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IInternalTriggeringPoint, InternalTriggeringPoint> internalTriggeringPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IModeAccessPoint, ModeAccessPoint> modeAccessPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IModeSwitchPoint, ModeSwitchPoint> modeSwitchPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IParameterAccess, ParameterAccess> parameterAccesssDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> readLocalVariablesDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private ServerCallPointsDescriptor serverCallPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<string> symbolDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IWaitPoint, WaitPoint> waitPointsDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateableListDescriptor<IVariableAccess, VariableAccess> writtenLocalVariablesDescriptor;
[GeneratedCode(tool: "AR", version: "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

/// <remarks>
/// <para>Added in protocol 14.0</para>
/// </remarks>
protected override void Configure()
{
base.Configure();
((IRunnableEntity)this).CanBeInvokedConcurrently.Set(false);
((IRunnableEntity)this).Symbol.Set(GetDefaultRunnableSymbol());
((IRunnableEntity)this).MinimumStartInterval.Set(0.0);
}

/// <summary>
/// <para>Resolves the symbol of the SWC und uses first the symbol, otherwise the short name.<br/>For compatibility with SystemdDesk &lt; 1.9 (protocol Version &lt; 26), the symbols have to be replaced by the short name if no symbol is specified.</para>
/// </summary>
public string GetSwcSymbol()
{
IAtomicSwComponentType swcType = (IAtomicSwComponentType)(object)base.Owner.Owner;
if (string.IsNullOrWhiteSpace(swcType.Symbol()))
return ((IReferrable)swcType).ShortName.Value;
return swcType.Symbol();
}

/// <summary>
/// <para>Returns the default symbol of the runnable. DefaultSymbol = SWCSymbol + "_" + Runnable ShortName</para>
/// </summary>
public string GetDefaultRunnableSymbol()
{
return GetSwcSymbol() + "_" + ((IRunnableEntity)this).ShortName.Value;
}

/// <summary>
/// <para>A readable runnable kategory. Usefull by the output.</para>
/// </summary>
public string ReadableRunnableCategory
{
get
{
CategoryTypes category = GetRunnableCategory();
return Enum.GetName(category.GetType(), category);
}
}

/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
private bool AccessesExplicitIrv
{
get
{
return ((IRunnableEntity)this).ReadLocalVariables.Any(o => o.AccessedVariable.Value?.LocalVariableRef.Value != null && this.Owner is ISwcInternalBehavior behavior && behavior.ExplicitInterRunnableVariables.Contains(o.AccessedVariable.Value.LocalVariableRef.Value)) || ((IRunnableEntity)this).WrittenLocalVariables.Any(o => o.AccessedVariable.Value?.LocalVariableRef.Value != null && this.Owner is ISwcInternalBehavior behavior && behavior.ExplicitInterRunnableVariables.Contains(o.AccessedVariable.Value.LocalVariableRef.Value));
}
}

/// <summary>
/// <para>Calculates the category for the runnable. Determines the runnable category according to the definition of runnables in SWS_RTE_00100.</para>
/// </summary>
private CategoryTypes GetRunnableCategory()
{
if (((IRunnableEntity)this).WaitPoints.Any())
return CategoryTypes.CAT_2;
if (((IRunnableEntity)this).GetCanEnterExclusiveAreas().Any() || ((IRunnableEntity)this).DataReceivePointByArguments.Any() || ((IRunnableEntity)this).DataReceivePointByValues.Any() || ((IRunnableEntity)this).DataSendPoints.Any() || ((IRunnableEntity)this).ExternalTriggeringPoints.Any() || ((IRunnableEntity)this).InternalTriggeringPoints.Any() || ((IRunnableEntity)this).ModeSwitchPoints.Any() || ((IRunnableEntity)this).GetRunsInsideExclusiveAreas().Any() || ((IRunnableEntity)this).ServerCallPoints.Any() || AccessesExplicitIrv)
return CategoryTypes.CAT_1B;
return CategoryTypes.CAT_1A;
}

/// <summary>
/// <para>Gets the RTE events of the owning internal behavior that start this runnable (their StartOnEventRef refers to it).</para>
/// </summary>
public IEnumerable<IRTEEvent> GetTriggeringRteEvents()
{
return this.Owner is ISwcInternalBehavior behavior ? behavior.Events.Where(rteEvent => rteEvent.StartOnEventRef.Value == this) : Enumerable.Empty<IRTEEvent>();
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public RunnableEntity(BaseElement owner) :
this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
{
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
private static string DefaultName
{
get
{
return "RunnableEntity";
}
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public RunnableEntity(string name, BaseElement owner) :
base(name, owner)
{
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
protected RunnableEntity(RunnableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
base(source, newOwner, copyProtocol)
{
}

/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public IPrimitiveDescriptor<string> SymbolBlueprintValue
{
get
{
symbolBlueprintValueDescriptor = symbolBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
if (!symbolBlueprintValueDescriptor.IsInitialized)
{
symbolBlueprintValueDescriptor.Initialize(this, SymbolBlueprintValueStatic, valueIsSplitKey: true);
}
return symbolBlueprintValueDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic
{
get
{
IPrimitiveDescriptorStatic SymbolBlueprintValue_loc = RunnableEntityStatic.SymbolBlueprintValue;
if ((object)SymbolBlueprintValue_loc == null)
{
SymbolBlueprintValue_loc = new PrimitiveDescriptorStatic("SymbolBlueprintValue");
RunnableEntityStatic.SymbolBlueprintValue = SymbolBlueprintValue_loc;
}
return SymbolBlueprintValue_loc;
}
}

/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public IPrimitiveDescriptor<string> SymbolNamePattern
{
get
{
symbolNamePatternDescriptor = symbolNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
if (!symbolNamePatternDescriptor.IsInitialized)
{
symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic, valueIsSplitKey: true);
}
return symbolNamePatternDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 21.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
{
get
{
IPrimitiveDescriptorStatic SymbolNamePattern_loc = RunnableEntityStatic.SymbolNamePattern;
if ((object)SymbolNamePattern_loc == null)
{
SymbolNamePattern_loc = new PrimitiveDescriptorStatic("SymbolNamePattern");
RunnableEntityStatic.SymbolNamePattern = SymbolNamePattern_loc;
}
return SymbolNamePattern_loc;
}
}

/// <remarks>
/// <para>Added in protocol 9.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IRunnableEntityArgument> Arguments
{
get
{
argumentsDescriptor = argumentsDescriptor ?? new CreateableListDescriptor<IRunnableEntityArgument, RunnableEntityArgument>();
if (!argumentsDescriptor.IsInitialized)
{
argumentsDescriptor.Initialize(this, ArgumentsStatic, () => new RunnableEntityArgument(owner: this), valueIsSplitKey: true);
}
return argumentsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 9.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ArgumentsStatic
{
get
{
IListDescriptorStatic Arguments_loc = RunnableEntityStatic.Arguments;
if ((object)Arguments_loc == null)
{
Arguments_loc = new ListDescriptorStatic("Arguments");
RunnableEntityStatic.Arguments = Arguments_loc;
}
return Arguments_loc;
}
}

/// <remarks>
/// <para>Added in protocol 24.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IAsynchronousServerCallResultPoint> AsynchronousServerCallResultPoints
{
get
{
asynchronousServerCallResultPointsDescriptor = asynchronousServerCallResultPointsDescriptor ?? new CreateableListDescriptor<IAsynchronousServerCallResultPoint, AsynchronousServerCallResultPoint>();
if (!asynchronousServerCallResultPointsDescriptor.IsInitialized)
{
asynchronousServerCallResultPointsDescriptor.Initialize(this, AsynchronousServerCallResultPointsStatic, () => new AsynchronousServerCallResultPoint(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "AsynchronousServerCallResultPoint")), valueIsSplitKey: true);
}
return asynchronousServerCallResultPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 24.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic AsynchronousServerCallResultPointsStatic
{
get
{
IListDescriptorStatic AsynchronousServerCallResultPoints_loc = RunnableEntityStatic.AsynchronousServerCallResultPoints;
if ((object)AsynchronousServerCallResultPoints_loc == null)
{
AsynchronousServerCallResultPoints_loc = new ListDescriptorStatic("AsynchronousServerCallResultPoints");
RunnableEntityStatic.AsynchronousServerCallResultPoints = AsynchronousServerCallResultPoints_loc;
}
return AsynchronousServerCallResultPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public IPrimitiveDescriptor<bool?> CanBeInvokedConcurrently
{
get
{
canBeInvokedConcurrentlyDescriptor = canBeInvokedConcurrentlyDescriptor ?? new PrimitiveDescriptor<bool?>();
if (!canBeInvokedConcurrentlyDescriptor.IsInitialized)
{
canBeInvokedConcurrentlyDescriptor.Initialize(this, CanBeInvokedConcurrentlyStatic, valueIsSplitKey: true);
}
return canBeInvokedConcurrentlyDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IPrimitiveDescriptorStatic CanBeInvokedConcurrentlyStatic
{
get
{
IPrimitiveDescriptorStatic CanBeInvokedConcurrently_loc = RunnableEntityStatic.CanBeInvokedConcurrently;
if ((object)CanBeInvokedConcurrently_loc == null)
{
CanBeInvokedConcurrently_loc = new PrimitiveDescriptorStatic("CanBeInvokedConcurrently");
RunnableEntityStatic.CanBeInvokedConcurrently = CanBeInvokedConcurrently_loc;
}
return CanBeInvokedConcurrently_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> DataReadAccesss
{
get
{
dataReadAccesssDescriptor = dataReadAccesssDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!dataReadAccesssDescriptor.IsInitialized)
{
dataReadAccesssDescriptor.Initialize(this, DataReadAccesssStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "DataReadAccess")), valueIsSplitKey: true);
}
return dataReadAccesssDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic DataReadAccesssStatic
{
get
{
IListDescriptorStatic DataReadAccesss_loc = RunnableEntityStatic.DataReadAccesss;
if ((object)DataReadAccesss_loc == null)
{
DataReadAccesss_loc = new ListDescriptorStatic("DataReadAccesss");
RunnableEntityStatic.DataReadAccesss = DataReadAccesss_loc;
}
return DataReadAccesss_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> DataReceivePointByArguments
{
get
{
dataReceivePointByArgumentsDescriptor = dataReceivePointByArgumentsDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!dataReceivePointByArgumentsDescriptor.IsInitialized)
{
dataReceivePointByArgumentsDescriptor.Initialize(this, DataReceivePointByArgumentsStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "DataReceivePointByArgument")), valueIsSplitKey: true);
}
return dataReceivePointByArgumentsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic DataReceivePointByArgumentsStatic
{
get
{
IListDescriptorStatic DataReceivePointByArguments_loc = RunnableEntityStatic.DataReceivePointByArguments;
if ((object)DataReceivePointByArguments_loc == null)
{
DataReceivePointByArguments_loc = new ListDescriptorStatic("DataReceivePointByArguments");
RunnableEntityStatic.DataReceivePointByArguments = DataReceivePointByArguments_loc;
}
return DataReceivePointByArguments_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> DataReceivePointByValues
{
get
{
dataReceivePointByValuesDescriptor = dataReceivePointByValuesDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!dataReceivePointByValuesDescriptor.IsInitialized)
{
dataReceivePointByValuesDescriptor.Initialize(this, DataReceivePointByValuesStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "DataReceivePointByValue")), valueIsSplitKey: true);
}
return dataReceivePointByValuesDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic DataReceivePointByValuesStatic
{
get
{
IListDescriptorStatic DataReceivePointByValues_loc = RunnableEntityStatic.DataReceivePointByValues;
if ((object)DataReceivePointByValues_loc == null)
{
DataReceivePointByValues_loc = new ListDescriptorStatic("DataReceivePointByValues");
RunnableEntityStatic.DataReceivePointByValues = DataReceivePointByValues_loc;
}
return DataReceivePointByValues_loc;
}
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> DataSendPoints
{
get
{
dataSendPointsDescriptor = dataSendPointsDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!dataSendPointsDescriptor.IsInitialized)
{
dataSendPointsDescriptor.Initialize(this, DataSendPointsStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "DataSendPoint")), valueIsSplitKey: true);
}
return dataSendPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic DataSendPointsStatic
{
get
{
IListDescriptorStatic DataSendPoints_loc = RunnableEntityStatic.DataSendPoints;
if ((object)DataSendPoints_loc == null)
{
DataSendPoints_loc = new ListDescriptorStatic("DataSendPoints");
RunnableEntityStatic.DataSendPoints = DataSendPoints_loc;
}
return DataSendPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> DataWriteAccesss
{
get
{
dataWriteAccesssDescriptor = dataWriteAccesssDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!dataWriteAccesssDescriptor.IsInitialized)
{
dataWriteAccesssDescriptor.Initialize(this, DataWriteAccesssStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "DataWriteAccess")), valueIsSplitKey: true);
}
return dataWriteAccesssDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic DataWriteAccesssStatic
{
get
{
IListDescriptorStatic DataWriteAccesss_loc = RunnableEntityStatic.DataWriteAccesss;
if ((object)DataWriteAccesss_loc == null)
{
DataWriteAccesss_loc = new ListDescriptorStatic("DataWriteAccesss");
RunnableEntityStatic.DataWriteAccesss = DataWriteAccesss_loc;
}
return DataWriteAccesss_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IExternalTriggeringPoint> ExternalTriggeringPoints
{
get
{
externalTriggeringPointsDescriptor = externalTriggeringPointsDescriptor ?? new CreateableListDescriptor<IExternalTriggeringPoint, ExternalTriggeringPoint>();
if (!externalTriggeringPointsDescriptor.IsInitialized)
{
externalTriggeringPointsDescriptor.Initialize(this, ExternalTriggeringPointsStatic, () => new ExternalTriggeringPoint(owner: this), valueIsSplitKey: true);
}
return externalTriggeringPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ExternalTriggeringPointsStatic
{
get
{
IListDescriptorStatic ExternalTriggeringPoints_loc = RunnableEntityStatic.ExternalTriggeringPoints;
if ((object)ExternalTriggeringPoints_loc == null)
{
ExternalTriggeringPoints_loc = new ListDescriptorStatic("ExternalTriggeringPoints");
RunnableEntityStatic.ExternalTriggeringPoints = ExternalTriggeringPoints_loc;
}
return ExternalTriggeringPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IInternalTriggeringPoint> InternalTriggeringPoints
{
get
{
internalTriggeringPointsDescriptor = internalTriggeringPointsDescriptor ?? new CreateableListDescriptor<IInternalTriggeringPoint, InternalTriggeringPoint>();
if (!internalTriggeringPointsDescriptor.IsInitialized)
{
internalTriggeringPointsDescriptor.Initialize(this, InternalTriggeringPointsStatic, () => new InternalTriggeringPoint(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "InternalTriggeringPoint")), valueIsSplitKey: true);
}
return internalTriggeringPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic InternalTriggeringPointsStatic
{
get
{
IListDescriptorStatic InternalTriggeringPoints_loc = RunnableEntityStatic.InternalTriggeringPoints;
if ((object)InternalTriggeringPoints_loc == null)
{
InternalTriggeringPoints_loc = new ListDescriptorStatic("InternalTriggeringPoints");
RunnableEntityStatic.InternalTriggeringPoints = InternalTriggeringPoints_loc;
}
return InternalTriggeringPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 23.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IModeAccessPoint> ModeAccessPoints
{
get
{
modeAccessPointsDescriptor = modeAccessPointsDescriptor ?? new CreateableListDescriptor<IModeAccessPoint, ModeAccessPoint>();
if (!modeAccessPointsDescriptor.IsInitialized)
{
modeAccessPointsDescriptor.Initialize(this, ModeAccessPointsStatic, () => new ModeAccessPoint(owner: this), valueIsSplitKey: true);
}
return modeAccessPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 23.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ModeAccessPointsStatic
{
get
{
IListDescriptorStatic ModeAccessPoints_loc = RunnableEntityStatic.ModeAccessPoints;
if ((object)ModeAccessPoints_loc == null)
{
ModeAccessPoints_loc = new ListDescriptorStatic("ModeAccessPoints");
RunnableEntityStatic.ModeAccessPoints = ModeAccessPoints_loc;
}
return ModeAccessPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IModeSwitchPoint> ModeSwitchPoints
{
get
{
modeSwitchPointsDescriptor = modeSwitchPointsDescriptor ?? new CreateableListDescriptor<IModeSwitchPoint, ModeSwitchPoint>();
if (!modeSwitchPointsDescriptor.IsInitialized)
{
modeSwitchPointsDescriptor.Initialize(this, ModeSwitchPointsStatic, () => new ModeSwitchPoint(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "ModeSwitchPoint")), valueIsSplitKey: true);
}
return modeSwitchPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ModeSwitchPointsStatic
{
get
{
IListDescriptorStatic ModeSwitchPoints_loc = RunnableEntityStatic.ModeSwitchPoints;
if ((object)ModeSwitchPoints_loc == null)
{
ModeSwitchPoints_loc = new ListDescriptorStatic("ModeSwitchPoints");
RunnableEntityStatic.ModeSwitchPoints = ModeSwitchPoints_loc;
}
return ModeSwitchPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 26.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IParameterAccess> ParameterAccesss
{
get
{
parameterAccesssDescriptor = parameterAccesssDescriptor ?? new CreateableListDescriptor<IParameterAccess, ParameterAccess>();
if (!parameterAccesssDescriptor.IsInitialized)
{
parameterAccesssDescriptor.Initialize(this, ParameterAccesssStatic, () => new ParameterAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "ParameterAccess")), valueIsSplitKey: true);
}
return parameterAccesssDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 26.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ParameterAccesssStatic
{
get
{
IListDescriptorStatic ParameterAccesss_loc = RunnableEntityStatic.ParameterAccesss;
if ((object)ParameterAccesss_loc == null)
{
ParameterAccesss_loc = new ListDescriptorStatic("ParameterAccesss");
RunnableEntityStatic.ParameterAccesss = ParameterAccesss_loc;
}
return ParameterAccesss_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> ReadLocalVariables
{
get
{
readLocalVariablesDescriptor = readLocalVariablesDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!readLocalVariablesDescriptor.IsInitialized)
{
readLocalVariablesDescriptor.Initialize(this, ReadLocalVariablesStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "ReadLocalVariable")), valueIsSplitKey: true);
}
return readLocalVariablesDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ReadLocalVariablesStatic
{
get
{
IListDescriptorStatic ReadLocalVariables_loc = RunnableEntityStatic.ReadLocalVariables;
if ((object)ReadLocalVariables_loc == null)
{
ReadLocalVariables_loc = new ListDescriptorStatic("ReadLocalVariables");
RunnableEntityStatic.ReadLocalVariables = ReadLocalVariables_loc;
}
return ReadLocalVariables_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public RunnableEntityDescriptors.IServerCallPointsDescriptor ServerCallPoints
{
get
{
serverCallPointsDescriptor = serverCallPointsDescriptor ?? new ServerCallPointsDescriptor();
if (!serverCallPointsDescriptor.IsInitialized)
{
serverCallPointsDescriptor.Initialize(owner: this, descriptorStatic: ServerCallPointsStatic, maxCount: 255, mixedContent: null, checkRemove: null);
}
return serverCallPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic ServerCallPointsStatic
{
get
{
IListDescriptorStatic ServerCallPoints_loc = RunnableEntityStatic.ServerCallPoints;
if ((object)ServerCallPoints_loc == null)
{
ServerCallPoints_loc = new ListDescriptorStatic("ServerCallPoints");
RunnableEntityStatic.ServerCallPoints = ServerCallPoints_loc;
}
return ServerCallPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public IPrimitiveDescriptor<string> Symbol
{
get
{
symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
if (!symbolDescriptor.IsInitialized)
{
symbolDescriptor.Initialize(this, SymbolStatic, valueIsSplitKey: true, checkSet: value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?"));
}
return symbolDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IPrimitiveDescriptorStatic SymbolStatic
{
get
{
IPrimitiveDescriptorStatic Symbol_loc = RunnableEntityStatic.Symbol;
if ((object)Symbol_loc == null)
{
Symbol_loc = new PrimitiveDescriptorStatic("Symbol");
RunnableEntityStatic.Symbol = Symbol_loc;
}
return Symbol_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IWaitPoint> WaitPoints
{
get
{
waitPointsDescriptor = waitPointsDescriptor ?? new CreateableListDescriptor<IWaitPoint, WaitPoint>();
if (!waitPointsDescriptor.IsInitialized)
{
waitPointsDescriptor.Initialize(this, WaitPointsStatic, () => new WaitPoint(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "WaitPoint")), valueIsSplitKey: true);
}
return waitPointsDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic WaitPointsStatic
{
get
{
IListDescriptorStatic WaitPoints_loc = RunnableEntityStatic.WaitPoints;
if ((object)WaitPoints_loc == null)
{
WaitPoints_loc = new ListDescriptorStatic("WaitPoints");
RunnableEntityStatic.WaitPoints = WaitPoints_loc;
}
return WaitPoints_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateableListDescriptor<IVariableAccess> WrittenLocalVariables
{
get
{
writtenLocalVariablesDescriptor = writtenLocalVariablesDescriptor ?? new CreateableListDescriptor<IVariableAccess, VariableAccess>();
if (!writtenLocalVariablesDescriptor.IsInitialized)
{
writtenLocalVariablesDescriptor.Initialize(this, WrittenLocalVariablesStatic, () => new VariableAccess(owner: this, name: ElementNameHelper.CreateNewDefaultName(this, "WrittenLocalVariable")), valueIsSplitKey: true);
}
return writtenLocalVariablesDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IListDescriptorStatic WrittenLocalVariablesStatic
{
get
{
IListDescriptorStatic WrittenLocalVariables_loc = RunnableEntityStatic.WrittenLocalVariables;
if ((object)WrittenLocalVariables_loc == null)
{
WrittenLocalVariables_loc = new ListDescriptorStatic("WrittenLocalVariables");
RunnableEntityStatic.WrittenLocalVariables = WrittenLocalVariables_loc;
}
return WrittenLocalVariables_loc;
}
}

/// <remarks>
/// <para>Added in protocol 28.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
{
get
{
variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
if (!variationPointDescriptor.IsInitialized)
{
variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(owner: this), valueIsSplitKey: true);
}
return variationPointDescriptor;
}
}

/// <remarks>
/// <para>Added in protocol 28.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public static IPropertyDescriptorStatic VariationPointStatic
{
get
{
IPropertyDescriptorStatic VariationPoint_loc = RunnableEntityStatic.VariationPoint;
if ((object)VariationPoint_loc == null)
{
VariationPoint_loc = new PropertyDescriptorStatic("VariationPoint");
RunnableEntityStatic.VariationPoint = VariationPoint_loc;
}
return VariationPoint_loc;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
public override IEnumerable<ISplittable> GetSplittables()
{
if (IsSplitable == false)
yield break;
foreach (ISplittable i in base.GetSplittables())
yield return i;
{
foreach (IAsynchronousServerCallResultPoint i in ((IRunnableEntity)this).AsynchronousServerCallResultPoints)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).DataReadAccesss)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).DataReceivePointByArguments)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).DataReceivePointByValues)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).DataSendPoints)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).DataWriteAccesss)
yield return i;
foreach (IExternalTriggeringPoint i in ((IRunnableEntity)this).ExternalTriggeringPoints)
yield return i;
foreach (IInternalTriggeringPoint i in ((IRunnableEntity)this).InternalTriggeringPoints)
yield return i;
foreach (IModeAccessPoint i in ((IRunnableEntity)this).ModeAccessPoints)
yield return i;
foreach (IModeSwitchPoint i in ((IRunnableEntity)this).ModeSwitchPoints)
yield return i;
foreach (IParameterAccess i in ((IRunnableEntity)this).ParameterAccesss)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).ReadLocalVariables)
yield return i;
foreach (IServerCallPoint i in ((IRunnableEntity)this).ServerCallPoints)
yield return i;
foreach (IVariableAccess i in ((IRunnableEntity)this).WrittenLocalVariables)
yield return i;
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode(tool: "AR", version: "")]
public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
{
return new RunnableEntity(this, newOwner, copyProtocol);
}

/// <remarks>
/// <para>Added in protocol 8.1</para>
/// </remarks>
public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
{
clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
{
int index = 0;
XAttribute attribute;
if ((attribute = node.Attribute((XName)"BLUEPRINT-VALUE")) != null)
{
((IRunnableEntity)this).SymbolBlueprintValue.Set((string)attribute);
}
else if (clearNonSplits)
{
((IRunnableEntity)this).SymbolBlueprintValue.Set(null);
}
if ((attribute = node.Attribute((XName)"NAME-PATTERN")) != null)
{
((IRunnableEntity)this).SymbolNamePattern.Set((string)attribute);
}
else if (clearNonSplits)
{
((IRunnableEntity)this).SymbolNamePattern.Set(null);
}
XElement argumentsNode;
if ((argumentsNode = node.Element(node.Name.Namespace + "ARGUMENTS")) != null)
{
index = clearNonSplits ? 0 : ((IRunnableEntity)this).Arguments.Count;
foreach (XElement argumentsNode2 in argumentsNode.Elements(argumentsNode.Name.Namespace + "RUNNABLE-ENTITY-ARGUMENT"))
{
  if (((IRunnableEntity)this).Arguments.Count == index)
      ((ARObject)((IRunnableEntity)this).Arguments.AddNew()).ReadFromXml(argumentsNode2, ref atElement, protocol);
  else
      ((ARObject)((IRunnableEntity)this).Arguments.ElementAt(index)).ReadFromXml(argumentsNode2, ref atElement, protocol);
  index++;
}
}
while (clearNonSplits && ((IRunnableEntity)this).Arguments.Count > index)
  ((IRunnableEntity)this).Arguments.Last().Delete();
if ((argumentsNode = node.Element(node.Name.Namespace + "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).AsynchronousServerCallResultPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "ASYNCHRONOUS-SERVER-CALL-RESULT-POINT"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(AsynchronousServerCallResultPoint.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).AsynchronousServerCallResultPoints.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).AsynchronousServerCallResultPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).AsynchronousServerCallResultPoints.TryMove((IAsynchronousServerCallResultPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).AsynchronousServerCallResultPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "CAN-BE-INVOKED-CONCURRENTLY")) != null)
{
((IRunnableEntity)this).CanBeInvokedConcurrently.Set((bool)argumentsNode);
}
else if (clearNonSplits)
{
((IRunnableEntity)this).CanBeInvokedConcurrently.Set(null);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "DATA-READ-ACCESSS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).DataReadAccesss);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).DataReadAccesss.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).DataReadAccesss.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).DataReadAccesss.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).DataReadAccesss, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "DATA-RECEIVE-POINT-BY-ARGUMENTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).DataReceivePointByArguments);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).DataReceivePointByArguments.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).DataReceivePointByArguments.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).DataReceivePointByArguments.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).DataReceivePointByArguments, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "DATA-RECEIVE-POINT-BY-VALUES")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).DataReceivePointByValues);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).DataReceivePointByValues.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).DataReceivePointByValues.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).DataReceivePointByValues.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).DataReceivePointByValues, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "DATA-SEND-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).DataSendPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).DataSendPoints.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).DataSendPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).DataSendPoints.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).DataSendPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "DATA-WRITE-ACCESSS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).DataWriteAccesss);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).DataWriteAccesss.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).DataWriteAccesss.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).DataWriteAccesss.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).DataWriteAccesss, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "EXTERNAL-TRIGGERING-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ExternalTriggeringPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "EXTERNAL-TRIGGERING-POINT"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(ExternalTriggeringPoint.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).ExternalTriggeringPoints.AddNew();
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).ExternalTriggeringPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ExternalTriggeringPoints.TryMove((IExternalTriggeringPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ExternalTriggeringPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "INTERNAL-TRIGGERING-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).InternalTriggeringPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "INTERNAL-TRIGGERING-POINT"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(InternalTriggeringPoint.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).InternalTriggeringPoints.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).InternalTriggeringPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).InternalTriggeringPoints.TryMove((IInternalTriggeringPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).InternalTriggeringPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "MODE-ACCESS-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ModeAccessPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "MODE-ACCESS-POINT"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(ModeAccessPoint.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).ModeAccessPoints.AddNew();
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).ModeAccessPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ModeAccessPoints.TryMove((IModeAccessPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ModeAccessPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "MODE-SWITCH-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ModeSwitchPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "MODE-SWITCH-POINT"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(ModeSwitchPoint.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).ModeSwitchPoints.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).ModeSwitchPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ModeSwitchPoints.TryMove((IModeSwitchPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ModeSwitchPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "PARAMETER-ACCESSS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ParameterAccesss);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "PARAMETER-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(ParameterAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).ParameterAccesss.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).ParameterAccesss.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ParameterAccesss.TryMove((IParameterAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ParameterAccesss, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "READ-LOCAL-VARIABLES")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ReadLocalVariables);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).ReadLocalVariables.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).ReadLocalVariables.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ReadLocalVariables.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ReadLocalVariables, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "SERVER-CALL-POINTS")) != null)
{
  ISplitCarrier server;
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).ServerCallPoints);
  int oldIndex = 0;
  int i2 = 0;
  foreach (XElement xElement in argumentsNode.Elements())
  {
    switch (xElement.Name.LocalName)
    {
      case "ASYNCHRONOUS-SERVER-CALL-POINT":
          server = (ISplitCarrier)dictionary.TryGetByKey(AsynchronousServerCallPoint.ParseSplitKey(this, xElement), ref oldIndex);
          if (server != null && (server is AsynchronousServerCallPoint) == false)
          {
              dictionary.RemoveSplittable(server);
              ((IBaseElement)server).Delete();
              server = null;
          }
          if (server == null)
          {
              server = (ISplitCarrier)((IRunnableEntity)this).ServerCallPoints.AddNewAsynchronousServerCallPoint();
              ((IIdentifiable)server).Uuid.Set(null);
              dictionary.AddSplittable(server);
          }
          ((ARObject)server).TouchedByXmlRead = true;
          ((ARObject)server).ReadFromXml(xElement, ref atElement, protocol);
          if (((IRunnableEntity)this).ServerCallPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ServerCallPoints.TryMove((IServerCallPoint)server, i2))
              dictionary.Move(oldIndex, i2);
          i2++;
      break;
      case "SYNCHRONOUS-SERVER-CALL-POINT":
          server = (ISplitCarrier)dictionary.TryGetByKey(SynchronousServerCallPoint.ParseSplitKey(this, xElement), ref oldIndex);
          if (server != null && (server is SynchronousServerCallPoint) == false)
          {
              dictionary.RemoveSplittable(server);
              ((IBaseElement)server).Delete();
              server = null;
          }
          if (server == null)
          {
              server = (ISplitCarrier)((IRunnableEntity)this).ServerCallPoints.AddNewSynchronousServerCallPoint();
              ((IIdentifiable)server).Uuid.Set(null);
              dictionary.AddSplittable(server);
          }
          ((ARObject)server).TouchedByXmlRead = true;
          ((ARObject)server).ReadFromXml(xElement, ref atElement, protocol);
          if (((IRunnableEntity)this).ServerCallPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).ServerCallPoints.TryMove((IServerCallPoint)server, i2))
              dictionary.Move(oldIndex, i2);
          i2++;
      break;
    }
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).ServerCallPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "SYMBOL")) != null)
{
  if ((attribute = argumentsNode.Attribute((XName)"BLUEPRINT-VALUE")) != null)
  {
      ((IRunnableEntity)this).SymbolBlueprintValue.Set((string)attribute);
  }
  else if (clearNonSplits)
  {
      ((IRunnableEntity)this).SymbolBlueprintValue.Set(null);
  }
  if ((attribute = argumentsNode.Attribute((XName)"NAME-PATTERN")) != null)
  {
      ((IRunnableEntity)this).SymbolNamePattern.Set((string)attribute);
  }
  else if (clearNonSplits)
  {
      ((IRunnableEntity)this).SymbolNamePattern.Set(null);
  }
  ((IRunnableEntity)this).Symbol.Set(argumentsNode.Value == string.Empty ? (string)null : argumentsNode.Value);
}
else if (clearNonSplits)
{
((IRunnableEntity)this).Symbol.Set(null);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "WAIT-POINTS")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeReferrable(((IRunnableEntity)this).WaitPoints);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "WAIT-POINT"))
  {
    string shortName = xElement.Element(xElement.Name.Namespace + "SHORT-NAME").Value;
    ARObject arObject = (ARObject)dictionary.TryGetByKey(shortName, ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).WaitPoints.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddReferrable((IReferrable)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).WaitPoints.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).WaitPoints.TryMove((IWaitPoint)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (clearNonSplits)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).WaitPoints, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "WRITTEN-LOCAL-VARIABLES")) != null)
{
  ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(((IRunnableEntity)this).WrittenLocalVariables);
  int i2 = 0;
  int oldIndex = 0;
  foreach (XElement xElement in argumentsNode.Elements(argumentsNode.Name.Namespace + "VARIABLE-ACCESS"))
  {
    ARObject arObject = (ARObject)dictionary.TryGetByKey(VariableAccess.ParseSplitKey(this, xElement), ref oldIndex);
    if (arObject == null)
    {
      arObject = (ARObject)((IRunnableEntity)this).WrittenLocalVariables.AddNew();
      ((IIdentifiable)arObject).Uuid.Set(null);
      dictionary.AddSplittable((ISplitCarrier)arObject);
    }
    arObject.TouchedByXmlRead = true;
    arObject.ReadFromXml(xElement, ref atElement, protocol);
    if (((IRunnableEntity)this).WrittenLocalVariables.IsDefaultSorting == false && i2 != oldIndex && (bool)((IRunnableEntity)this).WrittenLocalVariables.TryMove((IVariableAccess)arObject, i2))
    {
      dictionary.Move(oldIndex, i2);
    }
    i2++;
  }
}
if (protocol.ImportMode() || IsSplitable == false)
{
  XmlReaderHelper.DeleteUntouched(((IRunnableEntity)this).WrittenLocalVariables, recursive: true);
}
if ((argumentsNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
{
  if (((IRunnableEntity)this).VariationPoint.Value == null)
  {
      ((IRunnableEntity)this).VariationPoint.SetNew(false);
  }
  ((ARObject)((IRunnableEntity)this).VariationPoint.Value).ReadFromXml(argumentsNode, ref atElement, protocol);
}
else if (clearNonSplits && ((IRunnableEntity)this).VariationPoint.Value != null)
{
((IRunnableEntity)this).VariationPoint.Clear();
}
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
[GeneratedCode("ARXML", "")]
public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
{
writeNonSplits = autosarProjectFile == null || ((IRunnableEntity)this).MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;
FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
if (((IRunnableEntity)this).Arguments.Count > 0 && writeNonSplits == true)
{
  writer.WriteStartElement("ARGUMENTS");
  foreach (IRunnableEntityArgument element in ((IRunnableEntity)this).Arguments)
  {
    writer.WriteStartElement("RUNNABLE-ENTITY-ARGUMENT");
    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
    writer.WriteEndElement();
  }
  writer.WriteEndElement();
}
if (((IRunnableEntity)this).AsynchronousServerCallResultPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).AsynchronousServerCallResultPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINTS");
    foreach (IAsynchronousServerCallResultPoint element in ((IRunnableEntity)this).AsynchronousServerCallResultPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).CanBeInvokedConcurrently.Value != null && writeNonSplits == true)
  writer.WriteElementString("CAN-BE-INVOKED-CONCURRENTLY", ((IRunnableEntity)this).CanBeInvokedConcurrently.Value==true?"true":"false");
if (((IRunnableEntity)this).DataReadAccesss.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).DataReadAccesss.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("DATA-READ-ACCESSS");
    foreach (IVariableAccess element in ((IRunnableEntity)this).DataReadAccesss)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).DataReceivePointByArguments.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).DataReceivePointByArguments.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("DATA-RECEIVE-POINT-BY-ARGUMENTS");
    foreach (IVariableAccess element in ((IRunnableEntity)this).DataReceivePointByArguments)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).DataReceivePointByValues.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).DataReceivePointByValues.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("DATA-RECEIVE-POINT-BY-VALUES");
    foreach (IVariableAccess element in ((IRunnableEntity)this).DataReceivePointByValues)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).DataSendPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).DataSendPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("DATA-SEND-POINTS");
    foreach (IVariableAccess element in ((IRunnableEntity)this).DataSendPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).DataWriteAccesss.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).DataWriteAccesss.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("DATA-WRITE-ACCESSS");
    foreach (IVariableAccess element in ((IRunnableEntity)this).DataWriteAccesss)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ExternalTriggeringPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ExternalTriggeringPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("EXTERNAL-TRIGGERING-POINTS");
    foreach (IExternalTriggeringPoint element in ((IRunnableEntity)this).ExternalTriggeringPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("EXTERNAL-TRIGGERING-POINT");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).InternalTriggeringPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).InternalTriggeringPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("INTERNAL-TRIGGERING-POINTS");
    foreach (IInternalTriggeringPoint element in ((IRunnableEntity)this).InternalTriggeringPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("INTERNAL-TRIGGERING-POINT");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ModeAccessPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ModeAccessPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("MODE-ACCESS-POINTS");
    foreach (IModeAccessPoint element in ((IRunnableEntity)this).ModeAccessPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("MODE-ACCESS-POINT");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ModeSwitchPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ModeSwitchPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("MODE-SWITCH-POINTS");
    foreach (IModeSwitchPoint element in ((IRunnableEntity)this).ModeSwitchPoints)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("MODE-SWITCH-POINT");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ParameterAccesss.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ParameterAccesss.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("PARAMETER-ACCESSS");
    foreach (IParameterAccess element in ((IRunnableEntity)this).ParameterAccesss)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("PARAMETER-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ReadLocalVariables.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ReadLocalVariables.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("READ-LOCAL-VARIABLES");
    foreach (IVariableAccess element in ((IRunnableEntity)this).ReadLocalVariables)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).ServerCallPoints.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).ServerCallPoints.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("SERVER-CALL-POINTS");
    foreach (IServerCallPoint element in ((IRunnableEntity)this).ServerCallPoints)
    {
      if (((object)element).GetType() == typeof(AsynchronousServerCallPoint))
      {
          if (IsSplitable == true && autosarProjectFile != null && ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile) == false)
              continue;
          writer.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT");
      }
      else if (((object)element).GetType() == typeof(SynchronousServerCallPoint))
      {
          if (IsSplitable == true && autosarProjectFile != null && ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile) == false)
              continue;
          writer.WriteStartElement("SYNCHRONOUS-SERVER-CALL-POINT");
      }
      ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
      writer.WriteEndElement();
    }
    writer.WriteEndElement();
  }
}
if (writeNonSplits == true || (splitKeyList != null && splitKeyList.Contains(((IRunnableEntity)this).Symbol)))
{
  if (string.IsNullOrEmpty(((IRunnableEntity)this).SymbolBlueprintValue.Value) == false || (String.IsNullOrEmpty(((IRunnableEntity)this).SymbolNamePattern.Value) == false))
  {
    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(((IRunnableEntity)this).Symbol, patternString: "[a-zA-Z_][a-zA-Z0-9_]*", dependentPropertyDescriptors: new IBaseDescriptor[] { ((IRunnableEntity)this).SymbolBlueprintValue, ((IRunnableEntity)this).SymbolNamePattern }))
    {
      writer.WriteStartElement("SYMBOL");
      if (string.IsNullOrEmpty(((IRunnableEntity)this).SymbolBlueprintValue.Value) == false)
      {
        writer.WriteAttributeString("BLUEPRINT-VALUE", ((IRunnableEntity)this).SymbolBlueprintValue.Value);
      }
      if (string.IsNullOrEmpty(((IRunnableEntity)this).SymbolNamePattern.Value) == false)
      {
        writer.WriteAttributeString("NAME-PATTERN", ((IRunnableEntity)this).SymbolNamePattern.Value);
      }
      writer.WriteString(((IRunnableEntity)this).Symbol.Value);
      writer.WriteEndElement();
    }
  }
  else if (String.IsNullOrEmpty(((IRunnableEntity)this).Symbol.Value) == false)
      writer.WriteElementString("SYMBOL", ((IRunnableEntity)this).Symbol.Value);
}
if (((IRunnableEntity)this).WaitPoints.Count > 0 && writeNonSplits == true)
{
  writer.WriteStartElement("WAIT-POINTS");
  foreach (IWaitPoint element in ((IRunnableEntity)this).WaitPoints)
  {
    writer.WriteStartElement("WAIT-POINT");
    ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
    writer.WriteEndElement();
  }
  writer.WriteEndElement();
}
if (((IRunnableEntity)this).WrittenLocalVariables.Count > 0)
{
  if (IsSplitable == false || autosarProjectFile == null || ((IRunnableEntity)this).WrittenLocalVariables.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
  {
    writer.WriteStartElement("WRITTEN-LOCAL-VARIABLES");
    foreach (IVariableAccess element in ((IRunnableEntity)this).WrittenLocalVariables)
    {
      if (IsSplitable == false || autosarProjectFile == null || ((ISplittable)element).BelongsToAutosarProjectFile(autosarProjectFile))
      {
        writer.WriteStartElement("VARIABLE-ACCESS");
        ((IARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
        writer.WriteEndElement();
      }
    }
    writer.WriteEndElement();
  }
}
if (((IRunnableEntity)this).VariationPoint.Value != null)
{
  if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(((IRunnableEntity)this).VariationPoint)))
  {
    writer.WriteStartElement("VARIATION-POINT");
    ((IARObject)((IRunnableEntity)this).VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);
    writer.WriteEndElement();
  }
}
}

/// <remarks>
/// <para>Added in protocol 7.0</para>
/// </remarks>
protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
{
base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

if (action == NotifyCollectionChangedAction.Reset)
if (ReferenceEquals(descriptor, AsynchronousServerCallResultPoints)
    ||ReferenceEquals(descriptor, DataReadAccesss)
    ||ReferenceEquals(descriptor, DataReceivePointByArguments)
    ||ReferenceEquals(descriptor, DataReceivePointByValues)
    ||ReferenceEquals(descriptor, DataSendPoints)
    ||ReferenceEquals(descriptor, DataWriteAccesss)
    ||ReferenceEquals(descriptor, ExternalTriggeringPoints)
    ||ReferenceEquals(descriptor, InternalTriggeringPoints)
    ||ReferenceEquals(descriptor, ModeAccessPoints)
    ||ReferenceEquals(descriptor, ModeSwitchPoints)
    ||ReferenceEquals(descriptor, ParameterAccesss)
    ||ReferenceEquals(descriptor, ReadLocalVariables)
    ||ReferenceEquals(descriptor, ServerCallPoints)
    ||ReferenceEquals(descriptor, WrittenLocalVariables))
    InternalFireStructureChangedToAutosarProjectFiles();
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Fills the list with all IBaseDescriptor (from this class) which require an AUTOSAR split key notification about any change.
/// This is used to decide whether the AUTOSAR split file needs to be notified at any change a long an object's ancestors.
/// </para>
/// </summary>
protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
{
splitKeyList.Add(((RunnableEntity)this).ShortName);
splitKeyList.Add(((RunnableEntity)this).VariationPoint);
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Removes all descriptors from the object which are not contained in the specified splitKeyList.
/// </para>
/// </summary>
protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
{
base.InternalDeleteNonSplitProperties(splitKeyList);
if (splitKeyList.Contains(((RunnableEntity)this).Arguments) == false)
    ((RunnableEntity)this).Arguments.Clear();
if (splitKeyList.Contains(((RunnableEntity)this).CanBeInvokedConcurrently) == false)
    ((RunnableEntity)this).CanBeInvokedConcurrently.Set(null);
if (splitKeyList.Contains(((RunnableEntity)this).Symbol) == false)
    ((RunnableEntity)this).Symbol.Set(null);
if (splitKeyList.Contains(((RunnableEntity)this).WaitPoints) == false)
    ((RunnableEntity)this).WaitPoints.Clear();
if (splitKeyList.Contains(((RunnableEntity)this).VariationPoint) == false)
    ((RunnableEntity)this).VariationPoint.Clear();
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Returns whether the element has any non-splittable sub element. This is used for the deletion of non-used parts of somesplitted objects.
/// </para>
/// </summary>
protected override global::System.Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
{
if (base.HasNonSplits(node, splitKeyList))
  return true;
XElement argumentsNode;
if (splitKeyList.Contains("ARGUMENTS") == false && (argumentsNode = node.Element(node.Name.Namespace + "ARGUMENTS")) != null && argumentsNode.IsEmpty == false)
  return true;
if (splitKeyList.Contains("CAN-BE-INVOKED-CONCURRENTLY") == false && node.Element(node.Name.Namespace + "CAN-BE-INVOKED-CONCURRENTLY") != null)
  return true;
if (splitKeyList.Contains("SYMBOL") == false && node.Element(node.Name.Namespace + "SYMBOL") != null)
  return true;
if (splitKeyList.Contains("WAIT-POINTS") == false && (argumentsNode = node.Element(node.Name.Namespace + "WAIT-POINTS")) != null && argumentsNode.IsEmpty == false)
  return true;
if (splitKeyList.Contains("VARIATION-POINT") == false && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
  return true;
return false;
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Returns whether the element has any non-splittable sub element. This is used for the deletion of non-used parts of somesplitted objects.
/// </para>
/// </summary>
protected override global::System.Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
{
if (base.HasNonSplits(splitKeyList))
  return true;
if (splitKeyList.Contains(((RunnableEntity)this).Arguments) == false && ((RunnableEntity)this).Arguments.Any())
  return true;
if (splitKeyList.Contains(((RunnableEntity)this).CanBeInvokedConcurrently) == false && ((RunnableEntity)this).CanBeInvokedConcurrently.Value != null)
  return true;
if (splitKeyList.Contains(((RunnableEntity)this).Symbol) == false && ((RunnableEntity)this).Symbol.Value != null)
  return true;
if (splitKeyList.Contains(((RunnableEntity)this).WaitPoints) == false && ((RunnableEntity)this).WaitPoints.Any())
  return true;
if (splitKeyList.Contains(((RunnableEntity)this).VariationPoint) == false && ((RunnableEntity)this).VariationPoint.Value != null)
  return true;
return false;
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated property
/// <para/>Returns a list of corresponding descriptors for the splittable list descriptors.
/// </para>
/// </summary>
public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
{
get
{
    foreach (IBaseDescriptor baseDescriptor in base.SplittableListDescriptors)
        yield return baseDescriptor;

    yield return ((RunnableEntity)this).AsynchronousServerCallResultPoints;
    yield return ((RunnableEntity)this).DataReadAccesss;
    yield return ((RunnableEntity)this).DataReceivePointByArguments;
    yield return ((RunnableEntity)this).DataReceivePointByValues;
    yield return ((RunnableEntity)this).DataSendPoints;
    yield return ((RunnableEntity)this).DataWriteAccesss;
    yield return ((RunnableEntity)this).ExternalTriggeringPoints;
    yield return ((RunnableEntity)this).InternalTriggeringPoints;
    yield return ((RunnableEntity)this).ModeAccessPoints;
    yield return ((RunnableEntity)this).ModeSwitchPoints;
    yield return ((RunnableEntity)this).ParameterAccesss;
    yield return ((RunnableEntity)this).ReadLocalVariables;
    yield return ((RunnableEntity)this).ServerCallPoints;
    yield return ((RunnableEntity)this).WrittenLocalVariables;
}
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Returns the key string for the splittable which determines in which split file the enclosed element will be placed.
/// </para>
/// </summary>
public static string ParseSplitKey(ARObject owner, XElement node)
{
string theSplitKey = string.Empty;

string current;

current = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
if (!string.IsNullOrEmpty(current))
    theSplitKey = current;

current = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
if (!string.IsNullOrEmpty(current))
    theSplitKey += "," + current;

return theSplitKey;
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Returns the split key of this element.
/// </para>
/// </summary>
public override string SplitKey()
{
string theSplitKey = string.Empty;

string current;

current = ((RunnableEntity)this).ShortName.Value;
if (!string.IsNullOrEmpty(current))
    theSplitKey = current;

current = ((RunnableEntity)this).VariationPoint.Value?.ShortLabel.Value;
if (!string.IsNullOrEmpty(current))
    theSplitKey += "," + current;

return theSplitKey;
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated property
/// <para/>Delete Non Split Properties Special Handling
/// </para>
/// </summary>
protected override void DeleteNonSplitPropertiesSpecialHandling()
{
base.DeleteNonSplitPropertiesSpecialHandling();
((ARObject)(object)((RunnableEntity)this).VariationPoint.Value)?.DeleteNonSplitProperties();
}

/// <summary>
/// <para>
/// File Split Support: Automatically generated method
/// <para/>Returns all IBaseDescriptor (from this class) which will lead to a change of the split key.
/// </para>
/// </summary>
protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
{
var names = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
if (((RunnableEntity)this).VariationPoint.Value != null)
    names.Add(((RunnableEntity)this).VariationPoint.Value.ShortLabel);
return names;
}

[GeneratedCode(tool: "AR", version: "")]
[DataContract]
internal class ServerCallPointsDescriptor : ListDescriptor<IServerCallPoint, ServerCallPoint>, RunnableEntityDescriptors.IServerCallPointsDescriptor
{
[GeneratedCode(tool: "AR", version: "")]
public override IEnumerable<ICreationDelegate> CreateableTypes
{
get
{
    yield return new CreationDelegate(typeof(IAsynchronousServerCallPoint), () => AddNewAsynchronousServerCallPoint(), CheckAddNewAsynchronousServerCallPoint);
    yield return new CreationDelegate(typeof(ISynchronousServerCallPoint), () => AddNewSynchronousServerCallPoint(), CheckAddNewSynchronousServerCallPoint);
}
}

[GeneratedCode(tool: "AR", version: "")]
public IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(bool configure = false)
{
IAsynchronousServerCallPoint value;
BaseElement.EvaluateResultForException(TryAddNewAsynchronousServerCallPoint(out value, configure));
return value;
}

[GeneratedCode(tool: "AR", version: "")]
public ElementCheckResult TryAddNewAsynchronousServerCallPoint(out IAsynchronousServerCallPoint value, bool configure = false)
{
return TryAddNewGeneric<AsynchronousServerCallPoint, IAsynchronousServerCallPoint>(() => new AsynchronousServerCallPoint((RunnableEntity)(object)Owner), null, out value, configure);
}

[GeneratedCode(tool: "AR", version: "")]
public ElementCheckResult CheckAddNewAsynchronousServerCallPoint()
{
return CheckAddNewGeneric(null);
}

[GeneratedCode(tool: "AR", version: "")]
public ISynchronousServerCallPoint AddNewSynchronousServerCallPoint(bool configure = false)
{
ISynchronousServerCallPoint value;
BaseElement.EvaluateResultForException(TryAddNewSynchronousServerCallPoint(out value, configure));
return value;
}

[GeneratedCode(tool: "AR", version: "")]
public ElementCheckResult TryAddNewSynchronousServerCallPoint(out ISynchronousServerCallPoint value, bool configure = false)
{
return TryAddNewGeneric<SynchronousServerCallPoint, ISynchronousServerCallPoint>(() => new SynchronousServerCallPoint((RunnableEntity)(object)Owner), null, out value, configure);
}

[GeneratedCode(tool: "AR", version: "")]
public ElementCheckResult CheckAddNewSynchronousServerCallPoint()
{
return CheckAddNewGeneric(null);
}
}
}
}
