using System.Globalization;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// How often an attribute of the SW-DATA-DEF-PROPS may be set on an element: at least
    /// <see cref="Min"/> and at most <see cref="Max"/> times (<see cref="uint.MaxValue"/> means no limit).
    /// </summary>
    public sealed class SwDataDefPropsMultiplicity
    {
        /// <summary>A range from <paramref name="min"/> to <paramref name="max"/>.</summary>
        public SwDataDefPropsMultiplicity(uint min, uint max)
        {
            this.Min = min;
            this.Max = max;
        }

        /// <summary>The least number of values.</summary>
        public uint Min { get; }

        /// <summary>The greatest number of values; <see cref="uint.MaxValue"/> means no limit.</summary>
        public uint Max { get; }

        /// <summary>The range as "min..max", with "*" for no upper limit.</summary>
        public override string ToString()
        {
            return this.Min.ToString(CultureInfo.InvariantCulture) + ".." + (this.Max == uint.MaxValue ? "*" : this.Max.ToString(CultureInfo.InvariantCulture));
        }
    }
}
