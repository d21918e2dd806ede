using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="ValueContHelper"/>.
    /// </summary>
    public interface IValueContHelper
    {
        /// <summary>
        /// Does what <c>ValueContHelper.TryGetValues</c> does: try get values.
        /// </summary>
        ElementCheckResult TryGetValues(out double[] values);
    }
}
