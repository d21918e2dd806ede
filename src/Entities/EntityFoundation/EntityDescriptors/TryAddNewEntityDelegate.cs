using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A creatable kind given only by its adding method: the method runs the check itself and
    /// throws if it refuses, so the type is known from the created element only.
    /// </summary>
    public class TryAddNewEntityDelegate : ICreationDelegate
    {
        private readonly Func<object> addNew;

        public TryAddNewEntityDelegate(Func<object> addNew)
        {
            this.addNew = addNew;
        }

        public Type CreatedType => null;

        /// <summary>The adding method checks when it is called.</summary>
        public ElementCheckResult CheckCreate()
        {
            return ElementCheckResult.Empty;
        }

        public object Create()
        {
            return this.addNew();
        }
    }
}
