using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// An element that keeps content outside the AUTOSAR schema in special data for the migration of a model: it
    /// stores that content in special data groups of its administrative data and restores it from there.
    /// </summary>
    public interface ISerialize2Autosar
    {
        /// <summary>
        /// Stores the content outside the AUTOSAR schema in special data (before the model is written for migration).
        /// </summary>
        void Store();

        /// <summary>
        /// Restores the content from the special data (after the migrated model was read).
        /// </summary>
        /// <param name="autosarFileConverter">Converts a path of the migrated model to a path of the model.</param>
        /// <param name="migrationExportDirectory">The directory the model was exported to for the migration.</param>
        void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory);
    }
}
