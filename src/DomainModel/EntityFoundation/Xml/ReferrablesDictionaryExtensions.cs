namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The <c>out</c> form of <see cref="ReferrablesDictionary{T}.TryGetByKey(string, ref int)"/> that some readers use.
    /// </summary>
    public static class ReferrablesDictionaryExtensions
    {
        /// <summary>
        /// Finds the entry with the key and its position.
        /// </summary>
        /// <typeparam name="T">Type of the entries.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="index">The position of the entry; if there is none, the position a new entry takes when it is added.</param>
        /// <returns>The entry, or null.</returns>
        public static T? TryGetByKey<T>(this ReferrablesDictionary<T> dictionary, string key, out int index)
            where T : class
        {
            index = dictionary.Count;
            return dictionary.TryGetByKey(key, ref index);
        }
    }
}
