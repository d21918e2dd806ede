namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="BitfieldTexttableConversion"/>: Provides the base implementation of <see cref="IBitfieldTexttableConversion"/>.
    /// </summary>
    public interface IBitfieldTexttableConversion : IMultiScaleConversion
    {

    }
}
