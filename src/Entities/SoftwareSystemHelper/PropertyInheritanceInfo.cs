namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// Where the value of a property comes from, with the text that explains it.
    /// </summary>
    public class PropertyInheritanceInfo
    {
        /// <summary>The value is not inherited from anywhere.</summary>
        public static readonly PropertyInheritanceInfo None = new PropertyInheritanceInfo(PropertyInheritanceEnum.None, string.Empty);

        public PropertyInheritanceInfo(PropertyInheritanceEnum kind, string description)
        {
            this.Kind = kind;
            this.Description = description;
        }

        /// <summary>Where the value comes from.</summary>
        public PropertyInheritanceEnum Kind { get; }

        /// <summary>The text that explains where the value comes from.</summary>
        public string Description { get; }
    }
}
