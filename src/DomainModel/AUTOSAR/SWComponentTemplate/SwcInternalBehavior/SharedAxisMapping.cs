/*
 * Links a calibration parameter's shared X and Y axes (axis indices 1 and 2) to other parameter
 * instances, storing the links in an instantiation data-def-props record of a SWC internal
 * behavior. The first read of an axis resolves its link from that record and caches the result. A
 * write goes through SetInputAxisParameter, which creates any missing part of the record chain
 * before the cache is updated. The props record may start out null and is created only when the
 * first write actually changes a value.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>Represents a mapping of axis index 1 and 2 to calibration parameters</summary>
    public class SharedAxisMapping : ISharedAxisMapping
    {
        /// <summary>
        /// Creates a <see cref="SharedAxisMapping"/>
        /// </summary>
        /// <param name="parameter">The <see cref="ParameterInstance"/> that will be described by the <see cref="SharedAxisMapping"/>.</param>
        /// <param name="internalBehavior">The <see cref="ISwcInternalBehavior"/> it's <see cref="Parameter"/> will be mapped into</param>
        /// <param name="props">The <see cref="IInstantiationDataDefProps"/> which to map, or <c>null</c> if the instance should not exist yet.</param>
        public SharedAxisMapping(
            ParameterInstance parameter,
            ISwcInternalBehavior internalBehavior,
            IInstantiationDataDefProps props
        )
        {
            // Props is stored as given, even when null.
            this.Parameter = (!parameter.IsInvalid()) ? parameter : throw new ArgumentOutOfRangeException("parameter");
            this.InternalBehavior = internalBehavior ?? throw new ArgumentNullException("internalBehavior");
            this.Props = props;
        }

        /// <summary>
        /// Gets the parameter
        /// </summary>
        public ParameterInstance Parameter { get; }

        /// <summary>
        /// Gets the internal behavior
        /// </summary>
        internal ISwcInternalBehavior InternalBehavior { get; }

        /// <summary>
        /// Gets the instantiation data def properties
        /// </summary>
        internal IInstantiationDataDefProps Props { get; private set; } = null;

        /// <summary>
        /// A separate flag is needed because null is a valid resolved value meaning no link, so
        /// null cannot also mean not yet loaded.
        /// </summary>
        private bool sharedXAxisParameterInitialized = false;
        private ParameterInstance? sharedXAxisParameter = null;

        public ParameterInstance? SharedXAxisParameter
        {
            get
            {
                this.EnsureSharedXAxisParameterInitialized();
                return this.sharedXAxisParameter;
            }
            set
            {
                this.EnsureSharedXAxisParameterInitialized();
                // Resolving before comparing matters: on an unloaded mapping, setting null would
                // otherwise match the default null and skip clearing a stored link. Equal values
                // return early, so no props record is created for a no-op write.
                if (object.Equals(this.sharedXAxisParameter, value))
                {
                    return;
                }

                // The model is written before the cache, so if the write throws, the cached value
                // stays as it was.
                this.SetInputAxisParameter(1U, value);
                this.sharedXAxisParameter = value;
            }
        }

        public bool CanEditSharedXAxisParameter
        {
            // Editability comes from the parameter's own definition. The setters do not check it.
            get { return this.Parameter.Parameter.IsAxisShared(1U); }
        }

        private bool sharedYAxisParameterInitialized = false;
        private ParameterInstance? sharedYAxisParameter = null;

        public ParameterInstance? SharedYAxisParameter
        {
            get
            {
                this.EnsureSharedYAxisParameterInitialized();
                return this.sharedYAxisParameter;
            }
            set
            {
                this.EnsureSharedYAxisParameterInitialized();
                if (object.Equals(this.sharedYAxisParameter, value))
                {
                    return;
                }

                this.SetInputAxisParameter(2U, value);
                this.sharedYAxisParameter = value;
            }
        }

        public bool CanEditSharedYAxisParameter
        {
            get { return this.Parameter.Parameter.IsAxisShared(2U); }
        }

        /// <summary>
        /// Each setter resolves the stored value first, so an axis that already has no link causes
        /// no model writes.
        /// </summary>
        public void Clear()
        {
            this.SharedXAxisParameter = null;
            this.SharedYAxisParameter = null;
        }

        private void EnsureSharedXAxisParameterInitialized()
        {
            if (!this.sharedXAxisParameterInitialized)
            {
                this.sharedXAxisParameter = this.InitializeInputAxisParameter(1);
                this.sharedXAxisParameterInitialized = true;
            }
        }

        private void EnsureSharedYAxisParameterInitialized()
        {
            if (!this.sharedYAxisParameterInitialized)
            {
                this.sharedYAxisParameter = this.InitializeInputAxisParameter(2);
                this.sharedYAxisParameterInitialized = true;
            }
        }

        /// <summary>
        /// Returns null whenever a link in the chain is missing: no props, props without data-def
        /// props, no axis set, no axis with this index, a grouped value that is not ISwAxisGrouped,
        /// or no parameter reference. For example, asking for index 2 when only an index 1 axis
        /// exists yields null.
        /// </summary>
        private ParameterInstance? InitializeInputAxisParameter(uint axisIndex)
        {
            ISwCalprmAxis? responsibleAxis = (this.Props as IHasSwDataDefProps)
                ?.GetSwDataDefProps()
                ?.SwCalprmAxisSet.Value
                ?.SwCalprmAxis.FirstOrDefault(axis => axis.SwAxisIndex.Value == axisIndex);

            ISwAxisGrouped? responsibleAxisProps =
                responsibleAxis?.SwAxisGrouped.Value as ISwAxisGrouped;

            if (responsibleAxisProps == null)
            {
                return null;
            }

            IAutosarParameterRef? parameterRef =
                responsibleAxisProps.ArParameter.Value;

            if(parameterRef == null)
            {
                return null;
            }

            return parameterRef.GetParameterInstance();
        }

        private void SetInputAxisParameter(
            uint axisIndex,
            ParameterInstance? mayBeParameter
        )
        {
            this.EnsurePropsExist();
            // Props is non-null after EnsurePropsExist, and the cast assumes it implements
            // IHasSwDataDefProps.
            ISwDataDefPropsConditional conditional =
                (this.Props as IHasSwDataDefProps)!.CreateOrGetSwDataDefProps();

            ISwCalprmAxisSet axisSet =
                conditional.SwCalprmAxisSet.Value
                ?? conditional.SwCalprmAxisSet.SetNew(false);

            ISwCalprmAxis? responsibleAxis = axisSet.SwCalprmAxis
                .FirstOrDefault(axis => axis.SwAxisIndex.Value == axisIndex);

            // The new axis entry gets its index so that later lookups by SwAxisIndex find it.
            if (responsibleAxis == null)
            {
                responsibleAxis = axisSet.SwCalprmAxis.AddNew(false);
                responsibleAxis.SwAxisIndex.Set(axisIndex);
            }

            ISwAxisGrouped? responsibleAxisProps =
                responsibleAxis.SwAxisGrouped.Value as ISwAxisGrouped;

            if (responsibleAxisProps == null)
            {
                responsibleAxisProps = responsibleAxis.SwAxisGrouped.SetNewSwAxisGrouped(false);
            }

            // Clearing removes only the parameter reference; the axis entry and its grouped
            // container stay in the model.
            if (!mayBeParameter.HasValue)
            {
                responsibleAxisProps.ArParameter.Clear();
                return;
            }

            // Writes a new reference that points at the given instance.
            responsibleAxisProps.ArParameter.SetNew(false).SetParameterInstance(mayBeParameter.Value);
        }

        /// <summary>
        /// Adds a props record to the internal behavior and ties it to Parameter. This runs at most
        /// once per mapping, since Props stays set afterwards.
        /// </summary>
        private void EnsurePropsExist()
        {
            if (this.Props != null)
            {
                return;
            }

            IInstantiationDataDefProps props =
                this.InternalBehavior.InstantiationDataDefPropss.AddNew(false);

            props.ParameterInstance.SetNew(false)
                .SetParameterInstance(this.Parameter);

            this.Props = props;
        }
    }
}
