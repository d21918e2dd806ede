using torneTec.ZalmeRa.DomainModel.AridEngine.Kernel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.VariablesAndConstants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.DataTypeHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.Attributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.ModelPattern;
using torneTec.ZalmeRa.DomainModel.ModelDataAnalysis.Fixed;
using torneTec.ZalmeRa.DomainModel.ModelDataAnalysis.Fixed.DataTypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR41.Code.DataTypeHandling.Autosar;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Helpers.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Variables;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComplexDataTypeMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantMapping;
using CommonStructureHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Port;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Helpers.TraceProvider;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Models.Root.Project;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemCategory;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.Constants.ConstraintChecking;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Root.Project.Format;
using torneTec.ZalmeRa.DomainModel.Utility.CheckingProvider;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwVariablePropsHelper;
using torneTec.ZalmeRa.DomainModel.AUTOSAR41.Code.DataTypeHandling;
using SwCat = torneTec.ZalmeRa.DomainModel.SoftwareSystemCategory;
using torneTec.ZalmeRa.DomainModel.AUTOSAR413.Code;
using torneTec.ZalmeRa.DomainModel.AUTOSAR40.Splitting;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemValidations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR41.SwComposition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR41.Code.ModelGenerators;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ContainerTemplateClasses.Splitting;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.SwComposition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR31;
using torneTec.ZalmeRa.DomainModel.AUTOSAR31.AtomicSoftwareComponentTemplate.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.Constants.ConstantGeneration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR40.AtomicSoftwareComponentTemplate;

using SwcInternalBehavior = torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantMapping.Helpers;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    /// <summary>
    /// Decides whether application and implementation data types can take part in constant
    /// generation.
    /// </summary>
    interface ICompatibilityChecker
    {
        /// <summary>
        /// True when the application data type is acceptable; the conditions are left to the
        /// implementation.
        /// </summary>
        bool CheckAdt(IApplicationDataType adt);

        /// <summary>
        /// Same check for the implementation side; a caller that needs both types should require
        /// both checks to pass.
        /// </summary>
        bool CheckIdt(IImplementationDataType idt);
    }
}
