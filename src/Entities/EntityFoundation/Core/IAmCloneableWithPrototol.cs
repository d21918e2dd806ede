namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An object that is copied as part of a larger deep copy, recording itself in the copy protocol.
    /// </summary>
    public interface IAmCloneableWithPrototol
    {
        T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol);
    }
}
