namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SoftwareSystemErrors
{
    /// <summary>
    /// Names used in ARXML.
    /// </summary>
    public static class XmlConstants
    {
        /// <summary>
        /// The ARXML tag names.
        /// </summary>
        public static class ArXmlTags
        {
            /// <summary>The TYPE-TREF tag.</summary>
            public const string TYPE_TREF = "TYPE-TREF";
        }
    }
}
