using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Builds the message of a failed check when it is asked for.
    /// </summary>
    public delegate RawMessage GetMessageDelegate();
}
