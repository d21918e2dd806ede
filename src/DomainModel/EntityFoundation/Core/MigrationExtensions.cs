using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The instance forms (<c>this.CreateSdgForMigration()</c>, ...) of the migration data helpers of <see cref="BaseElement"/>.
    /// </summary>
    public static class MigrationExtensions
    {
        /// <summary>
        /// Creates a special data group for migration data in the admin data of the element.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        public static ISdg CreateSdgForMigration(this IBaseElement element)
        {
            return BaseElement.CreateSdgForMigration(element);
        }

        /// <summary>
        /// Creates a special data entry in a migration group, marked with the S attribute.
        /// </summary>
        /// <param name="element">The element that holds the group.</param>
        /// <param name="sdg">The migration group.</param>
        /// <param name="marker">Tells what the entry holds.</param>
        public static ISd CreateSdForMigration(this IBaseElement element, ISdg sdg, string marker)
        {
            return BaseElement.CreateSdForMigration(sdg, marker);
        }

        /// <summary>
        /// Gets the special data entries of the element's migration groups.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        public static IEnumerable<ISd> GetMigrationSdsFromElement(this IBaseElement element)
        {
            return BaseElement.GetMigrationSdsFromElement(element);
        }
    }
}
