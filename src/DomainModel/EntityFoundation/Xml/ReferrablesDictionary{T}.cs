using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// The entries of a list indexed by key (short name or split key), so that an ARXML read
    /// finds the entry an XML node belongs to, keeps the list's order and learns which entries
    /// are new.
    /// </summary>
    /// <typeparam name="T">The type of the entries.</typeparam>
    public class ReferrablesDictionary<T>
        where T : class
    {
        private readonly List<T> items = new List<T>();

        private readonly Dictionary<string, T> byKey = new Dictionary<string, T>(StringComparer.Ordinal);

        private readonly Func<T, string?> keyOf;

        /// <summary>
        /// Creates an empty dictionary.
        /// </summary>
        /// <param name="keyOf">Gets the key of an entry.</param>
        protected ReferrablesDictionary(Func<T, string?> keyOf)
        {
            this.keyOf = keyOf ?? throw new ArgumentNullException(nameof(keyOf));
        }

        /// <summary>
        /// Gets the number of entries.
        /// </summary>
        public int Count
        {
            get { return this.items.Count; }
        }

        /// <summary>
        /// Indexes the entries of a list by their split keys.
        /// </summary>
        /// <param name="list">The entries.</param>
        public static ReferrablesDictionary<T> InitializeSplittable(IEnumerable list)
        {
            return Fill(new ReferrablesDictionary<T>(SplitKeyOf), list);
        }

        /// <summary>
        /// Finds the entry with the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The entry, or null.</returns>
        public T? TryGetByKey(string key)
        {
            return key != null && this.byKey.TryGetValue(key, out var item) ? item : null;
        }

        /// <summary>
        /// Finds the entry with the key and its position.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="index">The position of the entry; unchanged if there is none.</param>
        /// <returns>The entry, or null.</returns>
        public T? TryGetByKey(string key, ref int index)
        {
            var item = this.TryGetByKey(key);
            if (item != null)
            {
                index = this.items.IndexOf(item);
            }
            return item;
        }

        /// <summary>
        /// Adds an element that was created while reading, so that later nodes with its key find it.
        /// </summary>
        /// <param name="item">The new element.</param>
        public void AddSplittable(T item)
        {
            this.Add(item);
        }

        /// <summary>
        /// Adds a referrable that was created while reading, so that later nodes with its short name find it.
        /// </summary>
        /// <param name="item">The new element.</param>
        public void AddReferrable(T item)
        {
            this.Add(item);
        }

        /// <summary>
        /// Moves an entry, as the list moved it.
        /// </summary>
        /// <param name="oldIndex">The old position.</param>
        /// <param name="newIndex">The new position.</param>
        public void Move(int oldIndex, int newIndex)
        {
            var item = this.items[oldIndex];
            this.items.RemoveAt(oldIndex);
            this.items.Insert(Math.Min(newIndex, this.items.Count), item);
        }

        /// <summary>
        /// Adds an entry at the end.
        /// </summary>
        /// <param name="item">The entry.</param>
        protected void Add(T item)
        {
            this.items.Add(item);
            var key = this.keyOf(item);
            if (key != null && !this.byKey.ContainsKey(key))
            {
                this.byKey.Add(key, item);
            }
        }

        /// <summary>
        /// Removes an entry.
        /// </summary>
        /// <param name="item">The entry.</param>
        protected void Remove(T item)
        {
            this.items.Remove(item);
            var key = this.keyOf(item);
            if (key != null && this.byKey.TryGetValue(key, out var indexed) && indexed == item)
            {
                this.byKey.Remove(key);
                var other = this.items.FirstOrDefault(i => this.keyOf(i) == key);
                if (other != null)
                {
                    this.byKey.Add(key, other);
                }
            }
        }

        /// <summary>
        /// Adds the entries of a list.
        /// </summary>
        protected static TDictionary Fill<TDictionary>(TDictionary dictionary, IEnumerable list)
            where TDictionary : ReferrablesDictionary<T>
        {
            if (list != null)
            {
                foreach (var item in list.OfType<T>())
                {
                    dictionary.Add(item);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Gets the split key of an entry.
        /// </summary>
        protected static string? SplitKeyOf(T item)
        {
            return (item as ISplitCarrier)?.SplitKey() ?? (item as BaseElement)?.SplitKey();
        }

        /// <summary>
        /// Gets the short name of an entry.
        /// </summary>
        protected static string? ShortNameOf(T item)
        {
            return (item as IAmNamedUniquely)?.ShortName.Value;
        }
    }
}
