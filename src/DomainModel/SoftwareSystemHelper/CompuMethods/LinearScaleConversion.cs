/*
 * Reports itself as the linear-scale kind and inherits scale listing, adding and deleting from
 * MultiScaleConversion, but replaces every check with a fixed answer. TrySetNew returns an empty
 * result without touching the descriptor, unlike the base version that clears and recreates the
 * value. CheckStructure always reports the conversion as unsupported. The limit, computability and
 * compatibility checks always pass.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;

/// <summary>
///     Represents a conversion with <see cref="ConversionKind.LinearScale" /> conversion.
/// </summary>
/// <seealso cref="ConversionKind" />
/// <seealso cref="ILinearScaleConversion" />
/// <seealso cref="MultiScaleConversion" />
internal class LinearScaleConversion : MultiScaleConversion, ILinearScaleConversion
{
    #region Construction

    public LinearScaleConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
        : base(descriptor)
    {
    }

    #endregion Construction

    #region IConversion

    /// <inheritdoc />
    public override ConversionKind Kind() => ConversionKind.LinearScale;

    /// <inheritdoc />
    public override ElementCheckResult TrySetNew() => ElementCheckResult.Empty;

    /// <inheritdoc />
    public override ElementCheckResult CheckStructure()
    {
        // The kind text is captured once so the deferred message and exception factories both use
        // the same value.
        var kind = Kind()
            .ToString();
        // Both arguments are delegates, so the message and the exception are only built if a
        // caller asks for them.
        return new ElementCheckResult(() => SoftwareSystemsMessages.UnsupportedConversionMessage(kind),
            () => new UnsupportedConversionException(kind));
    }

    /// <inheritdoc />
    public override ElementCheckResult CheckLimits() => ElementCheckResult.Empty;

    /// <inheritdoc />
    public override RawMessage CheckCanBeComputed(ICompuMethod owner) => null;

    /// <inheritdoc />
    public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver,
        IList<RawMessage> result, bool allowDegradation) =>
        true;

    #endregion IConversion
}
