namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SharedAxisMapping"/>.
    /// </summary>
    public interface ISharedAxisMapping
    {
    }
}
