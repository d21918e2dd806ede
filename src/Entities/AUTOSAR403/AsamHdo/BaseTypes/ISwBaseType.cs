namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    /// <summary>
    /// The interface through which other elements use a SwBaseType.
    /// </summary>
    public interface ISwBaseType : IBaseType
    {
        /// <summary>The platform type that the base type stands for; Unknown if none matches.</summary>
        BaseTypeEnum GetBaseType();
    }
}
