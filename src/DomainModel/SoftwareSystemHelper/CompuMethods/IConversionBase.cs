using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="ConversionBase"/>: Provides the base implementation of <see cref="IConversionBase"/>.
    /// </summary>
    public interface IConversionBase
    {
        /// <summary>
        /// Does what <c>ConversionBase.Kind</c> does: kind.
        /// </summary>
        ConversionKind Kind();

        /// <summary>
        /// Does what <c>ConversionBase.TrySetNew</c> does: try set new.
        /// </summary>
        ElementCheckResult TrySetNew();

        /// <summary>
        /// Does what <c>ConversionBase.CheckStructure</c> does: check structure.
        /// </summary>
        ElementCheckResult CheckStructure();

        /// <summary>
        /// Does what <c>ConversionBase.CheckLimits</c> does: check limits.
        /// </summary>
        ElementCheckResult CheckLimits();

        /// <summary>
        /// Does what <c>ConversionBase.CheckCanBeComputed</c> does: check can be computed.
        /// </summary>
        RawMessage CheckCanBeComputed(ICompuMethod owner);

        /// <summary>
        /// Does what <c>ConversionBase.CheckIsCompatible</c> does: check is compatible.
        /// </summary>
        bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation);

        /// <summary>
        /// Does what <c>ConversionBase.TryClear</c> does: try clear.
        /// </summary>
        ElementCheckResult TryClear();

        /// <summary>
        /// Does what <c>ConversionBase.IsEmpty</c> does: is empty.
        /// </summary>
        bool IsEmpty();
    }
}
