namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a formula text cannot be taken as a value; the message is the formula.
    /// </summary>
    public class UnsupportedFormulaException : DomainModelException
    {
        public UnsupportedFormulaException(string formula)
            : base(formula)
        {
        }
    }
}
