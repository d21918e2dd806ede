using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Builds the exception that a failed check throws when its change is forced.
    /// </summary>
    public delegate Exception GetExceptionDelegate();
}
