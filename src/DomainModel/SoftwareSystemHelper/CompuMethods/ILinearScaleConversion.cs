namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="LinearScaleConversion"/>.
    /// </summary>
    public interface ILinearScaleConversion : IMultiScaleConversion
    {

    }
}
