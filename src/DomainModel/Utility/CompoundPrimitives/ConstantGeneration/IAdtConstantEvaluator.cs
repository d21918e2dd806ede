using torneTec.ZalmeRa.DomainModel.AridEngine.Kernel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComplexDataTypeMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Helpers.BaseTypes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Helpers.TraceProvider;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Root.Project.Format;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwCalprmAxis;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.Helpers;
using torneTec.ZalmeRa.DomainModel.Utility.CheckingProvider;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.Constants;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.Constants.ConstraintChecking;
using torneTec.ZalmeRa.DomainModel.Utility.ModelUtils;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    /// <summary>
    /// Looks up the application-data-type constant to use for a parameter instance.
    /// </summary>
    interface IAdtConstantEvaluator
    {
        /// <summary>
        /// Returns null when the parameter has no valid constant, so callers must handle the null
        /// case and not assume a value exists.
        /// </summary>
        IConstantSpecification? TryGetValidAdtConstant(ParameterInstance parameter);
    }
}
