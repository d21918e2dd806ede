/*
 * Tracks one rational scale, the first scale in the descriptor's value that has rational
 * coefficients, found when the object is constructed. CheckStructure rejects a missing scale, then
 * a mask, an inverse value or a constant on that scale, in that order. It returns only the first
 * problem found. CreateOrGetScale returns the cached scale or adds a new one at the front.
 * GetScale never creates anything. TrySetNew and TryClear drop the cached reference so stale
 * scales are not reused.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;

/// <summary>
///     Represents a conversion with <see cref="ConversionKind.RationalAggregatedConversion" /> conversion.
/// </summary>
/// <seealso cref="ConversionKind" />
/// <seealso cref="RationalConversionBase" />
/// <seealso cref="LinearScaleConversion" />
public class RationalAggregatedConversion : RationalConversionBase
{
    /// <summary>
    /// Cached scale. It is null when the value had no scale with coefficients, or after a reset.
    /// </summary>
    private ICompuScale scale;

    #region Construction

    public RationalAggregatedConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
        : base(descriptor)
    {
        // Runs at construction so CheckStructure and GetScale see a scale that already exists in
        // loaded data.
        DetectLinearScale();
    }

    private void DetectLinearScale()
    {
        if (descriptor.Value == null)
        {
            return;
        }

        // The loop variable shadows the field, hence the explicit this.scale. The first match wins
        // and later scales with coefficients are ignored.
        foreach (var scale in descriptor.Value.CompuScales)
        {
            if (scale.CompuRationalCoeffs.Value != null)
            {
                this.scale = scale;
                break;
            }
        }
    }

    #endregion Construction

    #region IConversion

    /// <inheritdoc />
    public override ElementCheckResult CheckStructure()
    {
        // Example: a scale with both a mask and a constant yields only the mask message, because
        // checks stop at the first hit.
        if (scale == null)
        {
            return new ElementCheckResult(SoftwareSystemsMessages.LinearScaleScaleNotFoundMessage,
                () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleScaleNotFoundMessage()));
        }

        if (scale.Mask.Value != null)
        {
            return new ElementCheckResult(SoftwareSystemsMessages.RatFuncMaskMessage,
                () => new CompuMethodException(SoftwareSystemsMessages.RatFuncMaskMessage()));
        }

        if (scale.CompuInverseValue.Value != null)
        {
            return new ElementCheckResult(SoftwareSystemsMessages.RatFuncCompuInverseValueMessage,
                () => new CompuMethodException(SoftwareSystemsMessages.RatFuncCompuInverseValueMessage()));
        }

        if (scale.CompuConst.Value != null)
        {
            return new ElementCheckResult(SoftwareSystemsMessages.RatFuncCompuConstMessage,
                () => new CompuMethodException(SoftwareSystemsMessages.RatFuncCompuConstMessage()));
        }

        return ElementCheckResult.Empty;
    }

    /// <inheritdoc />
    public override ElementCheckResult TrySetNew()
    {
        var baseCheckResult = descriptor.CheckSetNew();
        if (!baseCheckResult)
        {
            return baseCheckResult;
        }

        // The cache is cleared before coefficients are requested, so the scale lookup cannot hand
        // back the scale from before the reset.
        scale = null;
        CreateOrGetCoeffs(true);
        return baseCheckResult;
    }

    /// <inheritdoc />
    public override ElementCheckResult TryClear()
    {
        // Dropped before the base clear, so GetScale returns null afterwards.
        scale = null;
        return base.TryClear();
    }

    #endregion

    #region RationalConversionBase

    internal protected override ICompuScale CreateOrGetScale()
    {
        if (scale != null)
        {
            return scale;
        }

        if (descriptor.Value == null)
        {
            descriptor.SetNew(false);
        }

        scale = descriptor.Value.CompuScales.AddNew(false);
        // The created scale is moved to index 0 so it comes before any existing scales in the
        // collection.
        descriptor.Value.CompuScales.TryMove(scale, 0);
        return scale;
    }

    /// <summary>
    /// Unlike CreateOrGetScale, returns null when no scale is cached.
    /// </summary>
    internal protected override ICompuScale GetScale() => scale;

    #endregion RationalConversionBase
}
