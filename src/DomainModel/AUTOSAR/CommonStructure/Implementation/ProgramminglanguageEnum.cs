namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The values of Programminglanguage.
    /// </summary>
    public enum ProgramminglanguageEnum
    {
        /// <summary>
        /// Not set.
        /// </summary>
        Unknown,

        /// <summary>
        /// PROGRAMMING_LANGUAGE_C.
        /// </summary>
        PROGRAMMING_LANGUAGE_C,

        /// <summary>
        /// ARXML value C.
        /// </summary>
        C,

        /// <summary>
        /// ARXML value CPP.
        /// </summary>
        CPP,

        /// <summary>
        /// ARXML value JAVA.
        /// </summary>
        JAVA
    }
}
