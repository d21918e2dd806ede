namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// How the text of a <see cref="RawMessage"/> is presented.
    /// </summary>
    public enum DialogFormat
    {
        None,
        Undefined,
        Default,
        DontCare,
        OpenStandard,
        DialogOnly,
        Both,
        Box,
        Message,
        TitleMessage,
        OK,
        YesNo,
        Text,
        Plain,
        PlainText,
        Html,
        Markdown,
        Xml
    }
}
