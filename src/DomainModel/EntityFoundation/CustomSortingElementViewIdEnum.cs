namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// The product's views that sort the children of an element. The host program names them;
    /// the model keeps and writes the number of the view.
    /// </summary>
    public enum CustomSortingElementViewIdEnum
    {
    }
}
