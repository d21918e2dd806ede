using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The pool used when no other is installed: it knows every element created in this process
    /// (weakly, so that it keeps none alive) and has no dialog edit context.
    /// </summary>
    public class ElementPool : IPool, IPoolGetObject
    {
        private readonly List<WeakReference> elements = new List<WeakReference>();

        /// <summary>Adds an element to the pool; called by the element's constructors.</summary>
        public void Register(BaseElement element)
        {
            lock (this.elements)
            {
                if (this.elements.Count > 1024 && this.elements.Count % 1024 == 0)
                {
                    this.elements.RemoveAll(w => !w.IsAlive);
                }

                this.elements.Add(new WeakReference(element));
            }
        }

        public bool IsDialogOpen()
        {
            return false;
        }

        /// <summary>Without an open dialog there is no context: the object stays in the pool only.</summary>
        public void AddObjectToActualContext(object entity)
        {
            if (entity is BaseElement element)
            {
                this.Register(element);
            }
        }

        /// <summary>Without an open dialog no change is tracked per field.</summary>
        public void MakeFieldDirty(object entity, string fieldName)
        {
            if (entity is BaseElement element)
            {
                element.OnPropertyChanged(fieldName);
            }
        }

        public IEnumerable<T> QueryElements<T>(bool withSubtypes)
        {
            List<object> alive;
            lock (this.elements)
            {
                alive = this.elements.Select(w => w.Target).Where(t => t != null).Distinct().ToList();
            }

            return alive.OfType<T>()
                .Where(e => withSubtypes || e.GetType() == typeof(T))
                .Where(e => !(e is BaseElement b) || !b.IsDeleted);
        }
    }
}
