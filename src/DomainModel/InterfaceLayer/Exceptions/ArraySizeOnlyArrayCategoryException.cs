using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an array size is set on an element that is not of category ARRAY.
    /// </summary>
    public class ArraySizeOnlyArrayCategoryException : DomainModelException
    {
        public ArraySizeOnlyArrayCategoryException(RawMessage message)
            : base(message)
        {
        }
    }
}
