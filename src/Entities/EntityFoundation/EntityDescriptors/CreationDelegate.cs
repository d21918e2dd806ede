/*
 * Pairs a created type with two delegates, so a caller can ask whether creation is allowed now and
 * then create the object.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A creatable kind of a descriptor: its type, its creating method and its check method.
    /// </summary>
    public class CreationDelegate : ICreationDelegate
    {
        private readonly Func<object> create;
        private readonly Func<ElementCheckResult> check;

        public CreationDelegate(Type createdType, Func<object> create, Func<ElementCheckResult> check)
        {
            this.CreatedType = createdType;
            this.create = create;
            this.check = check;
        }

        public Type CreatedType { get; }

        public ElementCheckResult CheckCreate()
        {
            // Without a check delegate the result is ElementCheckResult.Empty, which the other
            // checks use to mean no failure.
            return this.check?.Invoke() ?? ElementCheckResult.Empty;
        }

        public object Create()
        {
            // This runs no check itself, so callers ask CheckCreate first.
            return this.create();
        }
    }
}
