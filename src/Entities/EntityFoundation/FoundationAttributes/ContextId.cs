namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The contexts of the diagrams, as the context type of a context id.
    /// </summary>
    public enum ContextId
    {
        GraphicalCompositionDiagram = 700
    }
}
