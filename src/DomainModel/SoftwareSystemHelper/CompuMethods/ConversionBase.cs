using System.Collections.Generic;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Provides the base implementation of <see cref="IConversionBase"/>.
    /// </summary>
    public abstract class ConversionBase : IConversionBase
	{
        /// <summary>
        /// The descriptor that provides the <see cref="ICompu"/> entity interpreted by this helper implementation.
        /// </summary>
        protected ICreateablePropertyDescriptor<ICompu> descriptor;

		/// <inheritdoc />
		public abstract ConversionKind Kind();

		/// <inheritdoc />
		public abstract ElementCheckResult TrySetNew();

		/// <inheritdoc />
		public abstract ElementCheckResult CheckStructure();

		/// <inheritdoc />
		public abstract ElementCheckResult CheckLimits();

		/// <inheritdoc />
		public abstract RawMessage CheckCanBeComputed(ICompuMethod owner);

		/// <inheritdoc />
		public abstract bool CheckIsCompatible(ICompuMethod left, ICompuMethod right, IConversionBase receiver, IList<RawMessage> result, bool allowDegradation);

		/// <inheritdoc />
		public virtual ElementCheckResult TryClear()
		{
            // Clearing goes through the descriptor, so its rules decide whether the compu can be
            // removed.
            return descriptor.TryClear();
		}

		/// <inheritdoc />
		public bool IsEmpty()
		{
			// Empty means no compu entity is attached; it does not look at the scales.
			return descriptor.Value == null;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversionBase"/> class.
        /// </summary>
        /// <param name="descriptor">The descriptor of the compu method.</param>
        protected ConversionBase(ICreateablePropertyDescriptor<ICompu> descriptor)
		{
		    // The descriptor is kept rather than its value, so every check reads the current compu
		    // each time it runs.
		    this.descriptor = descriptor;
		}
	}
}
