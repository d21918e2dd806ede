namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the SDX-REF of special data (SdgContents.sdxRef).
    /// </summary>
    public interface ISdxRef
    {
    }
}
