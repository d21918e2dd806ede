namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Where a property of the sw data def props of an element comes from, with the text that explains it.
    /// </summary>
    public class PropertyInheritanceInfo
    {
        /// <summary>
        /// The element has no such property.
        /// </summary>
        public static readonly PropertyInheritanceInfo None = new PropertyInheritanceInfo(PropertyInheritanceEnum.None, null);

        /// <summary>
        /// Creates the information for <paramref name="inheritance"/>, explained by <paramref name="text"/>.
        /// </summary>
        public PropertyInheritanceInfo(PropertyInheritanceEnum inheritance, string text)
        {
            Inheritance = inheritance;
            Text = text;
        }

        /// <summary>
        /// Gets where the property comes from.
        /// </summary>
        public PropertyInheritanceEnum Inheritance { get; }

        /// <summary>
        /// Gets the text that explains where the property comes from.
        /// </summary>
        public string Text { get; }
    }
}
