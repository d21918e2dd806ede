using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// Abstract class for general attributes of formula proxies.
    /// </summary>
    public abstract class FormulaProxy : IFormulaProxy
    {
        /// <summary>
        /// Extracts the <see cref="IFormulaExpression" /> for this implementation of the getter.
        /// </summary>
        /// <returns>The formula of the implementation.</returns>
        protected abstract IFormulaExpression Formula();

        /// <summary>
        /// Trys to set the <see cref="IFormulaExpression" /> for this implementation of the setter.
        /// </summary>
        /// <param name="value">New readable content of the formula.</param>
        /// <returns>The result of the operation.</returns>
        public abstract ElementCheckResult TrySetReadableContent(string value);

        #region IStringFormula

        /// <summary>
        /// Getter for the formula's readable content.
        /// </summary>
        public string ReadableContent
        {
            // A missing formula reads as null instead of throwing, so callers can tell "no
            // formula" from an empty one.
            get
            {
                if (Formula() == null) { return null; }
                else { return Formula().ReadableContent(); }
            }
        }

        /// <summary>
        /// Checks if this string formula can be set. Call this method prior to calling any 'TrySet'-method on a entity.
        /// </summary>
        /// <returns>The result of this operation, which can be successful or not.</returns>
        public virtual ElementCheckResult CheckReadableContent()
        {
            // No formula counts as settable: the empty result is returned, because TrySet
            // implementations may create the formula on demand.
            if (Formula() == null) { return ElementCheckResult.Empty; }
            else { return Formula().CheckReadableContent(); }
        }

        #endregion

        /// <summary>
        /// Checks if there is a formula; if not it returns a failed result.
        /// </summary>
        /// <returns>The result of this operation, which can be successful or not.</returns>
        public ElementCheckResult CheckValue()
        {
            // Unlike CheckReadableContent, a missing formula fails here. The exception is wrapped
            // in a lambda so it is only built if the result is escalated.
            if (Formula() != null) { return Formula().CheckValue(); }
            else
            {
                return new ElementCheckResult
                    (DomainModelMessage.EmptyFormulaMessage,
                    () => new EmptyFormulaException());
            }
        }
    }
}
