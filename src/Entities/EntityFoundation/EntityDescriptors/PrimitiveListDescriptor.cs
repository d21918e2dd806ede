/*
 * Keeps a list of simple values in the element's list. An addition must pass the count check and
 * the registered add checks, combined with &, before the value is appended. The second constructor
 * lets an enum list live on an ORM list of ints: EnumNumberList wraps the stored numbers and
 * converts on every read and write, keeping no copy of its own. CopyFrom rebuilds both the list
 * and its mixed-content entries from the source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of simple values; an addition runs the registered checks first.
    /// </summary>
    public class PrimitiveListDescriptor<T> : BaseListDescriptor<T, T>, IPrimitiveListDescriptor<T>
    {
        /// <summary>
        /// Compiled once from the expression registered when the constructor runs; a check added to
        /// the Checks object afterwards replaces that object's expression and is not seen here.
        /// </summary>
        private readonly Func<BaseElement, T, ElementCheckResult> checkAdd;

        public PrimitiveListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<T>> getList, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : base(name, owner, getList, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
            this.checkAdd = ExpressionHelper.CompileExpression(checks?.CheckAdd);
        }

        /// <summary>A list of enum values that the ORM stores as their numbers.</summary>
        public PrimitiveListDescriptor(string name, BaseElement owner, Func<BaseElement, Telerik.OpenAccess.TrackedList<int>> getNumbers, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : this(name, owner, element => new EnumNumberList(getNumbers(element)), checks, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
        }

        internal override bool IsPrimitive => true;

        public void Add(T value)
        {
            BaseElement.EvaluateResultForException(this.TryAdd(value));
        }

        public ElementCheckResult TryAdd(T value)
        {
            ElementCheckResult result = this.CheckAdd(value);
            if (result)
            {
                // The value is given as both arguments of Append, where the reference list passes
                // null as the second.
                this.Append(value, value);
            }

            return result;
        }

        public ElementCheckResult CheckAdd(T value)
        {
            // A failing count check and a failing registered check are combined into one result
            // with &.
            return this.CheckAddCount() & this.checkAdd(this.Owner, value);
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            IList<T> items = this.Items;
            items.Clear();
            // Mixed-content entries named after this property are removed, then one is added per
            // copied value, so the mixed content follows the new list in order.
            this.MixedContent?.RemoveAttribute(this.Name);
            // ToList takes all source values before this list is filled.
            foreach (T value in ((PrimitiveListDescriptor<T>)source).Items.ToList())
            {
                items.Add(value);
                this.MixedContent?.Add(this.Name, value);
            }
        }

        protected override T ToItem(T stored)
        {
            return stored;
        }

        /// <summary>The stored numbers seen as the enum values that they stand for.</summary>
        private sealed class EnumNumberList : IList<T>
        {
            /// <summary>
            /// The ORM's own list: every change goes straight to it.
            /// </summary>
            private readonly IList<int> numbers;

            public EnumNumberList(IList<int> numbers)
            {
                this.numbers = numbers;
            }

            public int Count => this.numbers.Count;

            public bool IsReadOnly => this.numbers.IsReadOnly;

            public T this[int index]
            {
                get { return ToValue(this.numbers[index]); }
                set { this.numbers[index] = ToNumber(value); }
            }

            public void Add(T item) => this.numbers.Add(ToNumber(item));

            public void Clear() => this.numbers.Clear();

            /// <summary>
            /// Contains, IndexOf and Remove compare by number, so two enum values with the same
            /// number are treated as equal.
            /// </summary>
            public bool Contains(T item) => this.numbers.Contains(ToNumber(item));

            public void CopyTo(T[] array, int arrayIndex) => this.numbers.Select(ToValue).ToList().CopyTo(array, arrayIndex);

            public IEnumerator<T> GetEnumerator() => this.numbers.Select(ToValue).GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public int IndexOf(T item) => this.numbers.IndexOf(ToNumber(item));

            public void Insert(int index, T item) => this.numbers.Insert(index, ToNumber(item));

            public bool Remove(T item) => this.numbers.Remove(ToNumber(item));

            public void RemoveAt(int index) => this.numbers.RemoveAt(index);

            /// <summary>
            /// Enum.ToObject builds the T value for a number; for example, 2 gives the member of T
            /// whose value is 2, or an unnamed T value if there is none.
            /// </summary>
            private static T ToValue(int number) => (T)Enum.ToObject(typeof(T), number);

            /// <summary>
            /// Convert.ToInt32 reads an enum value's number, e.g. a member with value 2 gives 2; an
            /// underlying value outside the int range throws OverflowException.
            /// </summary>
            private static int ToNumber(T value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The checks that run before a value is added.</summary>
        public class Checks
        {
            /// <summary>
            /// Null until the first AddCheckAdd call.
            /// </summary>
            internal Expression<Func<BaseElement, T, ElementCheckResult>> CheckAdd { get; private set; }

            /// <summary>Adds a check on the owner and the new value; all checks must pass.</summary>
            public void AddCheckAdd(Expression<Func<BaseElement, T, ElementCheckResult>> check)
            {
                // Each call joins the new check to those added before; the joined expression is
                // the one compiled by the descriptor's constructor.
                this.CheckAdd = ExpressionHelper.CombineWithParam(this.CheckAdd, check);
            }
        }
    }
}
