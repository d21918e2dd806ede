namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// How often a property of the sw data def props may occur where they stand: from <see cref="Min"/> to <see cref="Max"/> times.
    /// </summary>
    public class SwDataDefPropsMultiplicity
    {
        /// <summary>
        /// Creates the multiplicity <paramref name="min"/>..<paramref name="max"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity(uint min, uint max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Gets the least number of occurrences.
        /// </summary>
        public uint Min { get; }

        /// <summary>
        /// Gets the greatest number of occurrences; 0 forbids the property.
        /// </summary>
        public uint Max { get; }
    }
}
