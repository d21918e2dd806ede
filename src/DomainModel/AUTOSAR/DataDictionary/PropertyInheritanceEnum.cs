namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Where a property of the sw data def props (such as the compu method) of an element comes from.
    /// </summary>
    public enum PropertyInheritanceEnum
    {
        /// <summary>The element has no such property.</summary>
        None,

        /// <summary>The element defines the property in its own props.</summary>
        Local,

        /// <summary>The property is inherited from the type.</summary>
        Inherited,

        /// <summary>The element redefines the property of its type.</summary>
        Redefined,

        /// <summary>Same as <see cref="Local"/>.</summary>
        Owner = Local,

        /// <summary>Same as <see cref="Redefined"/>.</summary>
        NonOwner = Redefined,

        /// <summary>Same as <see cref="Inherited"/>.</summary>
        INHERITED = Inherited,

        /// <summary>Same as <see cref="Inherited"/>.</summary>
        Inheritance = Inherited,

        /// <summary>Same as <see cref="Redefined"/>.</summary>
        REDEFINED = Redefined,

        /// <summary>Same as <see cref="Redefined"/>.</summary>
        Redefinition = Redefined,
    }
}
