namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The object pool that holds the live entities and the edit context of an open dialog.
    /// </summary>
    public interface IPool
    {
        /// <summary>True while an edit dialog (an edit context) is open.</summary>
        bool IsDialogOpen();

        /// <summary>Adds an object to the open dialog's edit context.</summary>
        void AddObjectToActualContext(object entity);

        /// <summary>Marks a field of an entity as changed in the open dialog's edit context.</summary>
        void MakeFieldDirty(object entity, string fieldName);
    }
}
