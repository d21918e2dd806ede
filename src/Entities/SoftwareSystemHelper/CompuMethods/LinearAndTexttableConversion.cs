using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The SCALE_LINEAR_AND_TEXTTABLE conversion: both parts work on the scales of the same
    /// descriptor, the first scale being the linear one and every later scale a text scale.
    /// </summary>
    internal class LinearAndTexttableConversion : LinearAndTexttable
    {
        private readonly LinearAggregatedConversion linearPart;
        private readonly TexttableAggregatedConversion textPart;

        internal LinearAndTexttableConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
            linearPart = new LinearAggregatedConversion(descriptor);
            textPart = new TexttableAggregatedConversion(descriptor);
        }

        /// <summary>
        /// The linear part, computed from the first scale.
        /// </summary>
        public override ILinearConversion LinearPart => linearPart;

        /// <summary>
        /// The text part, made of the scales after the first.
        /// </summary>
        public override ITexttableConversion TextPart => textPart;

        /// <summary>
        /// A new conversion holds the linear scale only (offset 0, step 1); text scales are added
        /// to it later.
        /// </summary>
        public override ElementCheckResult TrySetNew()
        {
            return linearPart.TrySetNew();
        }

        /// <summary>
        /// The linear part is checked first and its failure is returned alone; the text part is
        /// checked once the linear part passes.
        /// </summary>
        public override ElementCheckResult CheckStructure()
        {
            var result = linearPart.CheckStructure();
            if (!result)
            {
                return result;
            }
            return textPart.CheckStructure();
        }
    }
}
