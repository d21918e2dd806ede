namespace torneTec.ZalmeRa.Entities.Properties
{
    /// <summary>
    /// The texts that the elements report with an inheritance state. The product kept them in a
    /// resource catalog that is not part of the code: each text is its resource name.
    /// </summary>
    public static class Resources
    {
        /// <summary>The compu method of an array element comes from the compu method of its type.</summary>
        public static string CompuFromCompuMethodInheritance => nameof(CompuFromCompuMethodInheritance);

        /// <summary>The compu method of an element redefines the one of its application data type.</summary>
        public static string CompuAdtRedefine => nameof(CompuAdtRedefine);

        /// <summary>The unit of an application data type comes from its compu method.</summary>
        public static string UnitFromCompuMethodInheritance => nameof(UnitFromCompuMethodInheritance);

        /// <summary>The unit of an application data type redefines the one of its compu method.</summary>
        public static string UnitAdtRedefine => nameof(UnitAdtRedefine);

        /// <summary>The compu method of an implementation data type is inherited from the referenced type.</summary>
        public static string IdtCompuMethdoInheritance => nameof(IdtCompuMethdoInheritance);

        /// <summary>The compu method of an implementation data type redefines the one of the referenced type.</summary>
        public static string IdtCompuMethodRedefinition => nameof(IdtCompuMethodRedefinition);

        /// <summary>The data constraint of an implementation data type is inherited from the referenced type.</summary>
        public static string IdtDataConstrInheritance => nameof(IdtDataConstrInheritance);

        /// <summary>The data constraint of an implementation data type redefines the one of the referenced type.</summary>
        public static string IdtDataConstrRedefinition => nameof(IdtDataConstrRedefinition);
    }
}
