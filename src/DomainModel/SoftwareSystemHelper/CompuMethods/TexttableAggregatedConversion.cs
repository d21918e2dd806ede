/*
 * Adapts a text-table conversion so that its computation method's scales are shared with a special
 * scale supplied by an owner. The special scale is hidden from the text scales and exempt from the
 * text-table structure rules. TrySetNew cuts the collection down to the special scale alone, or
 * clears it when the owner has none. Scales and CheckStructure skip whatever the owner returns as
 * special scale at the time of each call, so a change on the owner side shows up immediately.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    public class TexttableAggregatedConversion : TexttableConversion
    {
        /// <summary>
        /// Queried for the special scale by every member below instead of caching it.
        /// </summary>
        private SpecialScaleConversionBase owner = null;

        public TexttableAggregatedConversion(SpecialScaleConversionBase owner,
            ICreateablePropertyDescriptor<ICompu> descriptor)
            : base(descriptor)
        {
            this.owner = owner;
        }

        public override ElementCheckResult TrySetNew()
        {
            // A failed descriptor check (the result evaluates to false) is passed back unchanged
            // before any scale is touched.
            ElementCheckResult checkSetNewResult = descriptor.CheckSetNew();
            if (!checkSetNewResult)
            {
                return checkSetNewResult;
            }

            if (IsEmpty())
            {
                return ElementCheckResult.Empty;
            }

            ICompuScale specialScale = owner.GetSpecialScale();
            if (specialScale == null)
            {
                return descriptor.Value.CompuScales.TryClear();
            }

            // The special scale is moved to index 0 so that trimming from the end keeps it.
            // Example: [A, S, B] becomes [S, A, B], then B and A are removed, leaving [S].
            descriptor.Value.CompuScales.TryMove(specialScale, 0);
            while (descriptor.Value.CompuScales.Count > 1)
            {
                ElementCheckResult removeResult = descriptor.Value.CompuScales.TryRemove(descriptor.Value.CompuScales.Last());
                if (!removeResult)
                {
                    // Scales removed before a failed removal stay removed, so the collection can
                    // be left partly trimmed.
                    return removeResult;
                }
            }

            return ElementCheckResult.Empty;
        }

        public override ElementCheckResult CheckStructure()
        {
            // covers minimal configuration as well: no scales exist then
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }

            // Only the scales other than the special one must look like pure text entries: no
            // mask, no numeric constant and no rational coefficients.
            foreach (ICompuScale element in descriptor.Value.CompuScales)
            {
                // check scales
                if (element != owner.GetSpecialScale())
                {
                    if (element.Mask.Value.HasValue)
                    {
                        // Message and exception are passed as lambdas, so they are only built if
                        // the caller asks for them.
                        return new ElementCheckResult(() => SoftwareSystemsMessages.TexttableScaleMaskMessage(),
                            () => new CompuMethodException(SoftwareSystemsMessages.TexttableScaleMaskMessage()));
                    }

                    if (element.CompuConst.Value != null
                        && (element.CompuConst.Value.V.Value.HasValue
                            || (element.CompuConst.Value.Vf.Value != null)))
                    {
                        return new ElementCheckResult(() => SoftwareSystemsMessages.TexttableCompuConstMessage(),
                            () => new CompuMethodException(SoftwareSystemsMessages.TexttableCompuConstMessage()));
                    }

                    if (element.CompuRationalCoeffs.Value != null)
                    {
                        return new ElementCheckResult(
                            () => SoftwareSystemsMessages.TexttableRationalCoeffsMessage(),
                            () => new CompuMethodException(SoftwareSystemsMessages.TexttableRationalCoeffsMessage()));
                    }
                }
            }

            return new ElementCheckResult();
        }

        public override IEnumerable<ICompuScale> Scales
        {
            get
            {
                // A fresh list is built on each access; with no method value it stays empty.
                List<ICompuScale> list = new List<ICompuScale>();

                if (descriptor.Value != null)
                {
                    foreach (ICompuScale element in descriptor.Value.CompuScales)
                    {
                        if (element != owner.GetSpecialScale())
                        {
                            list.Add(element);
                        }
                    }
                }

                return list;
            }
        }

        public override ICompuScale AddNewTextScale()
        {
            if (descriptor.Value == null)
            {
                // Creates the computation method on demand, so the first text scale can be added
                // to an unset descriptor.
                descriptor.SetNew(true);
            }

            CompuScale newScale = (CompuScale)descriptor.Value.CompuScales.AddNew(true);
            // Limits are initialised against the whole collection, including the special scale.
            newScale.InitCompuScaleLimits(descriptor.Value.CompuScales);

            return newScale;
        }
    }
}
