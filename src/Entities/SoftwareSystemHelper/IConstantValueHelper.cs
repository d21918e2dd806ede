namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a ConstantValueHelper.
    /// </summary>
    public interface IConstantValueHelper
    {
    }
}
