namespace torneTec.ZalmeRa.Entities.EntityFoundation
{
    /// <summary>
    /// Named values of the descriptors' settings.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>Lower multiplicities of list properties.</summary>
        public static class LowerMultiplicity
        {
            public const int Zero = 0;

            public const int One = 1;
        }
    }
}
