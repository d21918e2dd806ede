namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a SwDataDefPropsHelper.
    /// </summary>
    public interface ISwDataDefPropsHelper
    {
    }
}
