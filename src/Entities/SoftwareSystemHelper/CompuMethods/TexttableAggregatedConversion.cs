using System.Linq;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The text part of a conversion whose first scale belongs to another part: it stands for
    /// the scales after the first.
    /// </summary>
    internal class TexttableAggregatedConversion : TexttableConversion
    {
        internal TexttableAggregatedConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
        }

        /// <summary>
        /// A new text part has no text scales: every scale after the first is removed, the first
        /// one stays for the other part. A rejected call leaves the scales untouched.
        /// </summary>
        public override ElementCheckResult TrySetNew()
        {
            var checkResult = descriptor.CheckSetNew();
            if (!checkResult || descriptor.Value == null)
            {
                return checkResult;
            }
            while (descriptor.Value.CompuScales.Count > 1)
            {
                descriptor.Value.CompuScales.Remove(descriptor.Value.CompuScales.Last());
            }
            return checkResult;
        }

        /// <summary>
        /// Each scale after the first maps its range to a text only: no mask, inverse value,
        /// rational coefficients or numeric constant. The first failure is reported.
        /// </summary>
        public override ElementCheckResult CheckStructure()
        {
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }
            foreach (var scale in descriptor.Value.CompuScales.Skip(1))
            {
                var result = TableConversion.CheckValueScale(scale);
                if (!result)
                {
                    return result;
                }
                if ((scale.CompuConst.Value != null) && ((scale.CompuConst.Value.V.Value != null) || scale.CompuConst.Value.Vf.Value != null))
                {
                    return new ElementCheckResult(DomainModelMessage.TexttableCompuConstMessage, () => new CompuMethodException(DomainModelMessage.TexttableCompuConstMessage()));
                }
            }
            return ElementCheckResult.Empty;
        }
    }
}
