using System;
using System.Collections.Generic;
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
        private readonly Func<BaseElement, T, ElementCheckResult> checkAdd;

        public PrimitiveListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<T>> getList, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : base(name, owner, getList, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
            this.checkAdd = ExpressionHelper.CompileExpression(checks?.CheckAdd);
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
                this.Append(value, value);
            }

            return result;
        }

        public ElementCheckResult CheckAdd(T value)
        {
            return this.CheckAddCount() & this.checkAdd(this.Owner, value);
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            IList<T> items = this.Items;
            items.Clear();
            this.MixedContent?.RemoveAttribute(this.Name);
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

        /// <summary>The checks that run before a value is added.</summary>
        public class Checks
        {
            internal Expression<Func<BaseElement, T, ElementCheckResult>> CheckAdd { get; private set; }

            /// <summary>Adds a check on the owner and the new value; all checks must pass.</summary>
            public void AddCheckAdd(Expression<Func<BaseElement, T, ElementCheckResult>> check)
            {
                this.CheckAdd = ExpressionHelper.CombineWithParam(this.CheckAdd, check);
            }
        }
    }
}
