namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The programming language of an implementation (PROGRAMMING-LANGUAGE).
    /// </summary>
    public enum ProgramminglanguageEnum
    {
        /// <summary>No value set.</summary>
        Undefined,

        /// <summary>ARXML "C".</summary>
        C,

        /// <summary>ARXML "CPP".</summary>
        Cpp,

        /// <summary>ARXML "JAVA".</summary>
        Java
    }
}
