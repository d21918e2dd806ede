namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element whose deletion deletes the elements that depend on it
    /// (<see cref="IBaseElement.GetDeletionDependencies"/>).
    /// </summary>
    public interface ISupportsDependencyDeletion : IBaseElement
    {
    }
}
