// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>
    /// Contract of an enhanced persistent class: a <see cref="StateManager"/> attaches to the instance and moves the
    /// values of its managed fields in and out by field number.
    /// </summary>
    public interface PersistenceCapable
    {
        /// <summary>
        /// Attaches <paramref name="stateManager"/> (null detaches); an attached manager decides what replaces it.
        /// </summary>
        void OpenAccessEnhancedReplaceStateManager(StateManager stateManager);

        /// <summary>
        /// Takes the flags that the attached manager gives for the instance.
        /// </summary>
        void OpenAccessEnhancedReplaceFlags();

        /// <summary>
        /// Sets the field with number <paramref name="fieldNumber"/> to the value the attached manager replaces it with.
        /// </summary>
        void OpenAccessEnhancedReplaceField(int fieldNumber);

        /// <summary>
        /// Hands the value of the field with number <paramref name="fieldNumber"/> to the attached manager.
        /// </summary>
        void OpenAccessEnhancedProvideField(int fieldNumber);
    }
}
