namespace torneTec.ZalmeRa.DomainModel.VEcu.VEcuImpl
{
    /// <summary>
    /// Constants of the V-ECU implementations.
    /// </summary>
    public static class VEcuImplementationStatic
    {
        /// <summary>The extension of the A2L files that a V-ECU implementation writes.</summary>
        public const string A2LFileExtension = ".a2l";
    }
}
