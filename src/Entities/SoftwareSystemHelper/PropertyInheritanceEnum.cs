namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// Where the value of a property (a compu method, unit or data constraint) comes from.
    /// </summary>
    public enum PropertyInheritanceEnum
    {
        /// <summary>The value is not inherited: only the element itself sets it.</summary>
        None,

        /// <summary>The value is inherited from the referenced type.</summary>
        Inheritance,

        /// <summary>The element sets a value that redefines the one of the referenced type.</summary>
        Redefinition,

        /// <summary>The value of the referenced type is used.</summary>
        Use,

        /// <summary>The value of the referenced type is used, and the element sets another one.</summary>
        UseAndDiffer,

        /// <summary>The value comes from another property of the element itself.</summary>
        InheritedLocal,

        /// <summary>The element redefines the value that another property gives.</summary>
        Redefined,

        /// <summary>The value is taken from the element type.</summary>
        AdaptedFromElement,

        /// <summary>The element overrides the value of its type.</summary>
        Overriden,

        /// <summary>The application data type of the element has a compu method.</summary>
        AdtHasCompu,

        /// <summary>The composite element has a compu method of its own.</summary>
        ApplicationCompositeElementHasCompu
    }
}
