using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="ConversionBase"/>: Provides the base implementation of <see cref="IConversionBase"/>.
    /// </summary>
    public interface IConversionBase
    {
        /// <summary>
        /// kind (see the class).
        /// </summary>
        ConversionKind Kind();

        /// <summary>
        /// try set new (see the class).
        /// </summary>
        ElementCheckResult TrySetNew();

        /// <summary>
        /// check structure (see the class).
        /// </summary>
        ElementCheckResult CheckStructure();

        /// <summary>
        /// check limits (see the class).
        /// </summary>
        ElementCheckResult CheckLimits();

        /// <summary>
        /// check can be computed (see the class).
        /// </summary>
        RawMessage CheckCanBeComputed(ICompuMethod owner);

        /// <summary>
        /// check is compatible (see the class).
        /// </summary>
        bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation);

        /// <summary>
        /// try clear (see the class).
        /// </summary>
        ElementCheckResult TryClear();

        /// <summary>
        /// is empty (see the class).
        /// </summary>
        bool IsEmpty();
    }
}
