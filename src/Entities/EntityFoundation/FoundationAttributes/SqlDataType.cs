namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The SQL column type of a persisted field.
    /// </summary>
    public enum SqlDataType
    {
        Char,
        VarChar,
        NVarChar,
        NVarchar = NVarChar,
        NvarChar = NVarChar,
        NVarcharMax,
        NText,
        String
    }
}
