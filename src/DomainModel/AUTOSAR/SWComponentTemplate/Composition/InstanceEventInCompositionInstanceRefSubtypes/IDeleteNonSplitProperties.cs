namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes
{
    /// <summary>
    /// An element whose non-split properties its owner deletes together with its own.
    /// </summary>
    public interface IDeleteNonSplitProperties
    {
        /// <summary>
        /// See <see cref="EntityFoundation.Core.BaseElement.DeleteNonSplitProperties"/>.
        /// </summary>
        void DeleteNonSplitProperties();
    }
}
