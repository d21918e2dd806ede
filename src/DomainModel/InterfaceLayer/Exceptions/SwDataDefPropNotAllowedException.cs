namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an SwDataDefProps attribute is set that the owner's category does not allow.
    /// </summary>
    public class SwDataDefPropNotAllowedException : DomainModelException
    {
        public SwDataDefPropNotAllowedException()
        {
        }
    }
}
