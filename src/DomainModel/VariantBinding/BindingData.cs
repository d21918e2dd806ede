using System;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.VariantBinding
{
    /// <summary>
    /// The values of the system constants for one variant: a formula that refers to a system constant
    /// (SYSC-REF) is calculated with the value bound here for the constant's AUTOSAR path.
    /// </summary>
    public class BindingData
    {
        private readonly Dictionary<string, double> values;

        /// <summary>
        /// Creates the binding of the given system constant values, by AUTOSAR path of the constant.
        /// </summary>
        public BindingData(IDictionary<string, double> values)
        {
            this.values = new Dictionary<string, double>(values ?? throw new ArgumentNullException(nameof(values)), StringComparer.Ordinal);
        }

        /// <summary>
        /// Gets the value bound to the system constant with the given AUTOSAR path.
        /// </summary>
        public bool TryGetValue(string systemConstantPath, out double value)
        {
            return values.TryGetValue(systemConstantPath ?? string.Empty, out value);
        }
    }
}
