namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// How serious a <see cref="RawMessage"/> is, from the lowest to the highest.
    /// </summary>
    public enum Severity
    {
        Debug,
        Info,
        Information = Info,
        Hint,
        Warning,
        Error,
        Fehler = Error,
        Serious
    }
}
