using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    /// <summary>
    /// Interface of <see cref="EndToEndTransformationComSpecProps"/>.
    /// </summary>
    public interface IEndToEndTransformationComSpecProps : ITransformationComSpecProps
    {
        /// <summary>
        /// Gets the clear from valid to invalid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> ClearFromValidToInvalid { get; }

        /// <summary>
        /// Gets the disable end to end check.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> DisableEndToEndCheck { get; }

        /// <summary>
        /// Gets the disable end to end state machine.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<bool>> DisableEndToEndStateMachine { get; }

        /// <summary>
        /// Gets the max delta counter.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MaxDeltaCounter { get; }

        /// <summary>
        /// Gets the max error state init.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateInit { get; }

        /// <summary>
        /// Gets the max error state invalid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateInvalid { get; }

        /// <summary>
        /// Gets the max error state valid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MaxErrorStateValid { get; }

        /// <summary>
        /// Gets the max no new or repeated data.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MaxNoNewOrRepeatedData { get; }

        /// <summary>
        /// Gets the min ok state init.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateInit { get; }

        /// <summary>
        /// Gets the min ok state invalid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateInvalid { get; }

        /// <summary>
        /// Gets the min ok state valid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> MinOkStateValid { get; }

        /// <summary>
        /// Gets the sync counter init.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> SyncCounterInit { get; }

        /// <summary>
        /// Gets the window size init.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeInit { get; }

        /// <summary>
        /// Gets the window size invalid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeInvalid { get; }

        /// <summary>
        /// Gets the window size valid.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> WindowSizeValid { get; }
    }
}
