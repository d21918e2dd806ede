/*
 * Orders diagram elements by the difference of their TypeValue results; a pair where either side
 * is null compares as equal.
 */
using System.Collections.Generic;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;



namespace torneTec.ZalmeRa.Entities.Diagrams
{
    internal class DiagramObjectComparer : IComparer<IBaseElement>
    {
        /// <summary>
        /// <see cref="IComparer{T}.Compare(T, T)"/>
        /// </summary>
        public int Compare(IBaseElement objA, IBaseElement objB)
        {
            int result = 0;
            if (objA != null && objB != null)
            {
                // A negative difference sorts objA before objB.
                result = TypeValue(objA) - TypeValue(objB);
            }

            return result;
        }

        private int TypeValue(IBaseElement element)
        {
            int value = -1;
            return value;
        }
    }
}
