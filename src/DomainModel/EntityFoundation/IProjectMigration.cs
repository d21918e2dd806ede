using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// The data that a project keeps beside its ARXML files and migrates with them: the order in
    /// which the product's views show the children of an element.
    /// </summary>
    public interface IProjectMigration
    {
        /// <summary>Gets the sorting entries of the project.</summary>
        IEnumerable<CustomSortingElement> GetSortingElements();

        /// <summary>Sets the place of a child in a view, replacing its former entry for that view.</summary>
        void SetSortingOfChildren(CustomSortingElement sortingElement);
    }
}
