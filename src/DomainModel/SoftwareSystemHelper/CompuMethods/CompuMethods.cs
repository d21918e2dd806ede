/*
 * Wraps a property descriptor that may hold an ICompu and checks or edits it as one kind of
 * conversion. There is a base that adds a readable default value, an identical conversion that
 * must hold no compu at all, and a linear aggregated conversion built around one scale with
 * rational coefficients. Each class reads and writes only through the inherited descriptor. Checks
 * return ElementCheckResult values that pair a message factory with an exception factory instead
 * of throwing.
 */
namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods {
  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
  using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
  using System.Collections.Generic;
  using System.Linq;

  public abstract class ConversionWithDefaultValue : ConversionBase, IConversionWithDefaultValue {

    protected ConversionWithDefaultValue(ICreateablePropertyDescriptor<ICompu> descriptor)
      : base(descriptor) { }

    /// <summary>
    /// Yields the default value's readable content, or an empty string when either the compu or its
    /// default value is absent.
    /// </summary>
    public string CompuDefaultValue {
      get {
        if (descriptor.Value != null && descriptor.Value.CompuDefaultValue.Value != null) {
          return descriptor.Value.CompuDefaultValue.Value.VfProxy.ReadableContent;
        }
        return string.Empty;
      }
    }

    /// <summary>
    /// Refuses an empty conversion first, then requires the compu to be writeable and structurally
    /// valid before touching the default value; the result of the final readable-content write is
    /// what the caller gets.
    /// </summary>
    public ElementCheckResult TrySetCompuDefaultValue(string value) {
      if (IsEmpty()) {
        return new ElementCheckResult(
          () => SoftwareSystemsMessages.CallTrySetNewForConversionMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.CallTrySetNewForConversionMessage()));
      }
      ElementCheckResult changeCheck = descriptor.Value.CheckIsWriteable() & CheckStructure();
      if (!changeCheck) {
        return changeCheck;
      }
      // The default value is created only on first use; later calls reuse the existing one.
      if (descriptor.Value.CompuDefaultValue.Value == null) {
        descriptor.Value.CompuDefaultValue.SetNew(true);
      }
      // V and Vt are reset on every call, so an earlier numeric or text default does not remain
      // beside the new readable content.
      descriptor.Value.CompuDefaultValue.Value.V.Set(0D);
      descriptor.Value.CompuDefaultValue.Value.Vt.Set(string.Empty);

      return descriptor.Value.CompuDefaultValue.Value.VfProxy.TrySetReadableContent(value);
    }

    /// <summary>
    /// No validation is applied to the default value, so this check always passes.
    /// </summary>
    public ElementCheckResult CheckCompuDefaultValue() => ElementCheckResult.Empty;
  }

  public class IdenticalConversion : ConversionBase, IIdenticalConversion {

    public IdenticalConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
      : base(descriptor) { }

    public override ConversionKind Kind() => ConversionKind.COMPU_IDENTICAL;

    /// <summary>
    /// An identical conversion is represented by the absence of a compu, so setting it new clears
    /// any existing value rather than creating one; the result of TryClear is not passed on.
    /// </summary>
    public override ElementCheckResult TrySetNew() {
      if (descriptor.Value != null) {
        descriptor.TryClear();
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Valid only when no compu is present; any present compu yields a message naming its owner.
    /// </summary>
    public override ElementCheckResult CheckStructure() {
      if (descriptor.Value == null) {
        return ElementCheckResult.Empty;
      }
      return new ElementCheckResult(() => SoftwareSystemsMessages.IdenticalConversionNotEmptyMessage(descriptor.Value.Owner),
        () => new CompuMethodException(SoftwareSystemsMessages.IdenticalConversionNotEmptyMessage(descriptor.Value.Owner)));
    }

    public override ElementCheckResult CheckLimits() => ElementCheckResult.Empty;

    /// <summary>
    /// Computability reduces to the structure check, so a null message means the conversion can be
    /// computed; the owner argument is not consulted.
    /// </summary>
    public override RawMessage CheckCanBeComputed(ICompuMethod owner) => CheckStructure().Message;

    /// <summary>
    /// Linear and rational receivers judge compatibility with an identical source themselves; any
    /// other receiver that is not identical records a category mismatch, only when a result list is
    /// given, and returns false.
    /// </summary>
    public override bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation) {
      if (receiver is LinearConversion linearConversion) {
        return linearConversion.CheckIdenticalIsCompatible(left, right, result);
      }

      if (receiver is RationalConversion rationalConversion) {
        return rationalConversion.CheckIdenticalIsCompatible(left, right, result);
      }

      if (!(receiver is IdenticalConversion)) {
        result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
        return false;
      }
      return true;
    }
  }

  public class LinearAggregatedConversion : LinearConversionBase {
    public LinearAggregatedConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
      : base(descriptor) { }

    /// <summary>
    /// Picks the first scale that has rational coefficients, or null when there is no compu or no
    /// such scale.
    /// </summary>
    private ICompuScale DetectLinearScale() {
      ICompu obj = descriptor.Value;
      if (obj == null) {
        return null;
      }
      return obj.CompuScales.FirstOrDefault(i => i.CompuRationalCoeffs.Value != null);
    }

    /// <summary>
    /// Checks run in a fixed order and the first failure is returned, so a scale with both a mask
    /// and a symbol reports only the mask.
    /// </summary>
    public override ElementCheckResult CheckStructure() {
      ICompuScale linearScale = DetectLinearScale();
      if (linearScale == null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearScaleScaleNotFoundMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleScaleNotFoundMessage()));
      }
      if (linearScale.Mask.Value != null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearScalePartMaskMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
      }
      if (linearScale.CompuInverseValue.Value != null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearScalePartCompuInverseValueMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
      }
      if (linearScale.CompuConst.Value != null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearPartCompuConstMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
      }
      if (linearScale.ShortLabel.Value != null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearScaleShortLabelMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleShortLabelMessage()));
      }
      if (linearScale.Symbol.Value != null) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearScaleSymbolMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleSymbolMessage()));
      }
      // A linear scale needs exactly two numerator coefficients and one denominator coefficient;
      // for example, three numerator values or two denominator values fail here.
      if (linearScale.CompuRationalCoeffs.Value == null
        || linearScale.CompuRationalCoeffs.Value.CompuNumerator.Value == null
        || linearScale.CompuRationalCoeffs.Value.CompuDenominator.Value == null
        || linearScale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count != 2
        || linearScale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count != 1) {
        return new ElementCheckResult(() => SoftwareSystemsMessages.LinearPartRationalCoeffsMessage(),
          () => new CompuMethodException(SoftwareSystemsMessages.LinearScaleDefaultValueMessage()));
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Coefficients are created only after the descriptor confirms a new value may be set; the
    /// successful check result is returned unchanged.
    /// </summary>
    public override ElementCheckResult TrySetNew() {
      ElementCheckResult checkSetNew = descriptor.CheckSetNew();
      if (!checkSetNew) {
        return checkSetNew;
      }
      CreateOrGetCoeffs();
      return checkSetNew;
    }

    /// <summary>
    /// An existing scale with coefficients is reused. Otherwise the compu is created if needed, a
    /// new scale is moved to the front, and coefficients are added so DetectLinearScale finds it on
    /// the next call.
    /// </summary>
    protected internal override ICompuScale CreateOrGetScale() {
      ICompuScale linearScale = DetectLinearScale();
      if (linearScale != null) {
        return linearScale;
      }
      ICompu value = descriptor.Value ?? descriptor.SetNew(false);
      ICompuScale result = value.CompuScales.AddNew(false);
      value.CompuScales.TryMove(result, 0);
      result.CompuRationalCoeffs.SetNew(false);
      return result;
    }

    /// <summary>
    /// Unlike CreateOrGetScale, this never creates anything and returns null when no coefficient
    /// scale exists.
    /// </summary>
    protected internal override ICompuScale GetScale() => DetectLinearScale();
  }
}
