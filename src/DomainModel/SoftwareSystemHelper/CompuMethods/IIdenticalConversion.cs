namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="IdenticalConversion"/>.
    /// </summary>
    public interface IIdenticalConversion : IConversionBase
    {

    }
}
