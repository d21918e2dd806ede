namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an empty formula is set.
    /// </summary>
    public class EmptyFormulaException : DomainModelException
    {
        public EmptyFormulaException()
        {
        }
    }
}
