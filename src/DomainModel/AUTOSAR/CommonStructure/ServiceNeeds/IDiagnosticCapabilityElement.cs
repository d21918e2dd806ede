using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagnosticCapabilityElement"/>.
    /// </summary>
    public interface IDiagnosticCapabilityElement : IServiceNeeds
    {
    }
}
