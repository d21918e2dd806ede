using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExecutableEntity"/>.
    /// </summary>
    public interface IExecutableEntity : IIdentifiable, ISplitCarrier, ResourceConsumption.ExecutionTimeSubtypes.IExecutableEntityRef, ResourceConsumption.StackUsageSubtypes.IExecutableEntityRef, ResourceConsumption.MemorySectionSubtypes.IExecutableEntityRefs
    {
        /// <summary>
        /// This is the minimum time that shall pass between two start or restart events of the OsTask/EcuC configureable module/customized module. Note that this does not apply between period starts.
        /// </summary>
        IPrimitiveDescriptor<double?> MinimumStartInterval { get; }

        /// <summary>
        /// Returns exclusive areas the executable entity is allowed to have exclusive access to.
        /// </summary>
        IEnumerable<IExclusiveArea> GetCanEnterExclusiveAreas();

        /// <summary>
        /// Returns exclusive areas the executable entity runs inside while running. This means that the executable entity has exclusive access to these exclusive areas while it is running.
        /// </summary>
        IEnumerable<IExclusiveArea> GetRunsInsideExclusiveAreas();
    }
}
