/*
 * Exposes and edits the compu scales kept in the descriptor's value, which may be null until
 * something creates it. Scales returns a copied list, so it is empty when no value exists.
 * AddNewScale creates the value on demand and then initialises the new scale's limits. DeleteScale
 * does nothing without a value. TrySetNew empties the existing default value and scales before
 * calling SetNew.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;

/// <summary>
///     The base class for conversions that have multiple scales.
/// </summary>
/// <seealso cref="ILinearScaleConversion" />
/// <seealso cref="ConversionWithDefaultValue" />
/// <seealso cref="IMultiScaleConversion" />
public abstract class MultiScaleConversion : ConversionWithDefaultValue, IMultiScaleConversion
{
    protected MultiScaleConversion(ICreateablePropertyDescriptor<ICompu> descriptor)
        : base(descriptor)
    {
    }

    #region IMultiScaleConversion

    /// <inheritdoc />
    public virtual IEnumerable<ICompuScale> Scales
    {
        get
        {
            // A new list is filled on every read. Adding to or removing from the returned list
            // does not change the descriptor's scales.
            var tempList = new List<ICompuScale>();
            // With no value yet, the result is an empty list rather than null.
            if (descriptor.Value != null)
            {
                foreach (ICompuScale scale in descriptor.Value.CompuScales)
                {
                    tempList.Add(scale);
                }
            }

            return tempList;
        }
    }

    /// <inheritdoc />
    public virtual ICompuScale AddNewScale()
    {
        if (descriptor.Value == null)
        {
            // AddNewScale needs a value to add to, so one is created first when it is missing.
            descriptor.SetNew(true);
        }

        // The cast requires AddNew to return a CompuScale. Any other implementation throws
        // InvalidCastException here.
        var newScale = (CompuScale)descriptor.Value.CompuScales.AddNew(true);
        // The new scale's limits are set from the collection it was just added to.
        newScale.InitCompuScaleLimits(descriptor.Value.CompuScales);
        return newScale;
    }

    /// <inheritdoc />
    public void DeleteScale(ICompuScale toDelete)
    {
        // Deleting when no value exists is a silent no-op.
        if (descriptor.Value != null)
        {
            descriptor.Value.CompuScales.Remove(toDelete);
        }
    }

    #endregion IMultiScaleConversion

    #region IConversion

    /// <inheritdoc />
    public override ElementCheckResult TrySetNew()
    {
        var baseCheckResult = descriptor.CheckSetNew();
        // A failed check is returned unchanged, and nothing is cleared or created.
        if (!baseCheckResult)
        {
            return baseCheckResult;
        }

        if (descriptor.Value != null)
        {
            // Existing default value and scale entries are removed before SetNew runs.
            descriptor.Value.CompuDefaultValue.Clear();
            descriptor.Value.CompuScales.Clear();
        }

        descriptor.SetNew(true);
        return baseCheckResult;
    }

    #endregion IConversion
}
