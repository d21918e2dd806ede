using System;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The state of a reference at the time it was asked for: how it is exported and whether its
    /// target is reached.
    /// </summary>
    public class ObjectReferenceState
    {
        public ObjectReferenceState(ARPathExportInformation exportInformation, ORTargetAccessErrorKind accessError)
        {
            this.ExportInformation = exportInformation;
            this.AccessError = accessError;
        }

        public ARPathExportInformation ExportInformation { get; }

        public ORTargetAccessErrorKind AccessError { get; }

        /// <summary>The message that describes the access error; null if there is none.</summary>
        public RawMessage Message
        {
            get
            {
                return this.AccessError == ORTargetAccessErrorKind.NoError
                    ? null
                    : FoundationMessages.ReferenceTargetNotFound(this.ExportInformation.Path, this.ExportInformation.Destination);
            }
        }

        /// <summary>Success if the target is reached; else a failure with <see cref="Message"/>.</summary>
        public ElementCheckResult CheckReference()
        {
            if (this.AccessError == ORTargetAccessErrorKind.NoError)
            {
                return ElementCheckResult.Empty;
            }

            return new ElementCheckResult(() => this.Message, () => new InvalidOperationException(this.Message.ToString()));
        }
    }
}
