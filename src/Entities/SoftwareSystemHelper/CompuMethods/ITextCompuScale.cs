namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a TextCompuScale.
    /// </summary>
    public interface ITextCompuScale
    {
    }
}
