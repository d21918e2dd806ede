using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    internal class TexttableConversion : ConversionBase, ITexttableConversion
    {
        internal TexttableConversion(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor) { }

        /// <summary>
        /// Returns the ConversionKind.Texttable constant.
        /// </summary>
        /// <returns>The ConversionKind.Texttable value.</returns>
        public override ConversionKind Kind()
        {
            return ConversionKind.Texttable;
        }
        /// <summary>
        /// Clears an existing Conversion or sets a new conversion details instance
        /// (which is empty with the exception of the mandatory attributes) for this conversion.
        /// This conversion is texttable type.
        /// </summary>
        /// <returns>The result of this operation, which can be successful or not.</returns>
        public override ElementCheckResult TrySetNew()
        {
            // Clearing only happens after the check passes, so a rejected call leaves any existing
            // conversion details untouched.
            var checkResult = descriptor.CheckSetNew();
            if (!checkResult.IsSuccessful) { return checkResult; }
            // Clearing before SetNew discards all old scales and the default value, so the result
            // is always a fresh, minimal instance.
            descriptor.Clear();
            descriptor.SetNew();
            return checkResult;
        }

        /// <summary>
        /// Checks the structure of the conversion details.
        /// </summary>
        /// <returns>The result of this operation, which can be successful or not.</returns>
        public override ElementCheckResult CheckStructure()
        {
            // Absent details are a valid, empty structure and not an error.
            if (descriptor.Value == null)
            {
                return ElementCheckResult.Empty;
            }

            // The first offending scale ends the check, so only one problem is reported even if
            // several scales are invalid.
            foreach (var scale in descriptor.Value.CompuScales)
            {
                if (scale.Mask.Value != null)
                {
                    return new ElementCheckResult(DomainModelMessage.TexttableScaleMaskMessage, () => new CompuMethodException(DomainModelMessage.TexttableScaleMaskMessage()));
                }
                if (scale.CompuInverseValue.Value != null)
                {
                    return new ElementCheckResult(DomainModelMessage.TexttableScaleCompuInverseValueMessage, () => new CompuMethodException(DomainModelMessage.TexttableScaleCompuInverseValueMessage()));
                }
                // A constant with only a text value (Vt) is allowed; a numeric V or Vf on a
                // scale's constant is not.
                if ((scale.CompuConst.Value != null) && ((scale.CompuConst.Value.V.Value != null) || scale.CompuConst.Value.Vf.Value != null))
                {
                    return new ElementCheckResult(DomainModelMessage.TexttableCompuConstMessage, () => new CompuMethodException(DomainModelMessage.TexttableCompuConstMessage()));
                }
                if (scale.CompuRationalCoeffs.Value != null)
                {
                    return new ElementCheckResult(DomainModelMessage.TexttableRationalCoeffsMessage, () => new CompuMethodException(DomainModelMessage.TexttableRationalCoeffsMessage()));
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets a <see cref="IEnumerable{T}">IEnumerable&lt;ITextCompuScale&gt;</see> instance of all text
        /// scales of this texttable conversion.
        /// </summary>
        public IEnumerable<ITextCompuScale> TextScales
        {
            get
            {
                // A new list of wrappers is built on each access. Wrappers are not cached, and the
                // list is empty when no details exist.
                var retVal = new List<ITextCompuScale>();
                if (descriptor.Value != null)
                {
                    foreach (var comp in descriptor.Value.CompuScales)
                    {
                        retVal.Add(new TextCompuScale(comp));
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Creates a new text scale and adds it to this conversion.
        /// </summary>
        /// <returns>The newly created text scale.</returns>
        public ITextCompuScale AddNewTextScale()
        {
            if (descriptor.Value == null)
            {
                // Adding a scale creates the conversion details on demand, unlike TrySetNew, which
                // checks writability first.
                descriptor.SetNew();
            }

            var newTextScale = new TextCompuScale(descriptor.Value.CompuScales.AddNew());
            // Init receives the whole scale collection, presumably so the new scale is set up
            // relative to its siblings.
            newTextScale.Init(descriptor.Value.CompuScales);

            return newTextScale;
        }

        /// <summary>
        /// Deletes a text scale from the conversion.
        /// </summary>
        /// <param name="toDelete"><see cref="ITextCompuScale">ITextCompuScale</see> which shall be deleted.</param>
        public void DeleteTextScale(ITextCompuScale toDelete)
        {
            if (descriptor.Value != null)
            {
                // The cast assumes that toDelete was produced by this class, since any other
                // ITextCompuScale implementation throws. Removing a scale that is absent or comes
                // from another conversion has no effect here.
                descriptor.Value.CompuScales.Remove(((TextCompuScale)toDelete).CompuScale);
            }
        }

        /// <summary>
        /// Gets the default text for texttable conversions.
        /// If no default text is defined (no CompuDefaultValue element 
        /// available), null is returned.
        /// </summary>
        public string CompuDefaultValue
        {
            get
            {
                if (descriptor.Value != null)
                {
                    // A default value element holding only a numeric value still yields the Vt
                    // text, which can be null.
                    if (descriptor.Value.CompuDefaultValue.Value != null)
                    {
                        return descriptor.Value.CompuDefaultValue.Value.Vt.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Checks whether the default text can be set.
        /// </summary>
        /// <returns>Always returns an empty result.</returns>
        public ElementCheckResult CheckCompuDefaultValue()
        {
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Creates and sets the default text for this conversion instance.
        /// </summary>
        /// <param name="value">Contains the text which should be used as default text.</param>
        /// <returns>The result of this operation, which can be successful or not.</returns>
        public ElementCheckResult TrySetCompuDefaultValue(string value)
        {
            // The default text needs existing details; unlike AddNewTextScale, this method will
            // not create them.
            if (this.IsEmpty())
            {
                return new ElementCheckResult(DomainModelMessage.CallTrySetNewForConversionMessage, () => new CompuMethodException(DomainModelMessage.CallTrySetNewForConversionMessage()));
            }

            // The & operator combines both results, so both checks run and a failure from either
            // one is kept.
            var result = descriptor.Value.CheckIsWriteable() &
                this.CheckStructure();

            if (!result.IsSuccessful) { return result; }
            if (descriptor.Value.CompuDefaultValue.Value == null) { descriptor.Value.CompuDefaultValue.SetNew(); }

            // V is forced to 0 and Vf is cleared so that the default carries text only. For
            // example, a previous default of V=5 becomes V=0 with the given Vt.
            descriptor.Value.CompuDefaultValue.Value.V.Set((double?)0);
            descriptor.Value.CompuDefaultValue.Value.Vf.Clear();
            descriptor.Value.CompuDefaultValue.Value.Vt.Set(value);
            return ElementCheckResult.Empty;
        }
    }
}
