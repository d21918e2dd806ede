namespace torneTec.ZalmeRa.DomainModel.Properties
{
    /// <summary>
    /// The texts that the domain model reports (inheritance states, check messages, transaction names). The product
    /// kept them in a resource catalog that is not part of the code: each text is its resource name.
    /// </summary>
    public static class Resources
    {
        /// <summary>The compu method of an array or record element comes from the compu method of its type.</summary>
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

        /// <summary>A role or entry stands more than once.</summary>
        public static string MoreThanOne => nameof(MoreThanOne);

        /// <summary>A required role or entry is missing.</summary>
        public static string Missing => nameof(Missing);

        /// <summary>A role or entry has an empty name.</summary>
        public static string Empty => nameof(Empty);

        /// <summary>A role or entry is not known.</summary>
        public static string Unknown => nameof(Unknown);

        /// <summary>The name of the transaction that converts the image of an element.</summary>
        public static string ConvertImageTransaction => nameof(ConvertImageTransaction);
    }
}
