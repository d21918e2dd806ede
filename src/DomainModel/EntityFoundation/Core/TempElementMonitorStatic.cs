using System;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks scopes in which elements are created only for a while, e.g. to check a copy: the
    /// elements created in the scope are deleted when the outermost scope ends.
    /// </summary>
    public static class TempElementMonitorStatic
    {
        [ThreadStatic]
        private static int depth;

        [ThreadStatic]
        private static List<BaseElement>? created;

        /// <summary>
        /// Starts a scope of temporary elements; dispose it to end the scope.
        /// </summary>
        public static IDisposable TempElementCreation()
        {
            depth++;
            return new Scope();
        }

        /// <summary>
        /// Records a new element if a scope is open.
        /// </summary>
        internal static void ElementCreated(BaseElement element)
        {
            if (depth > 0)
            {
                (created ??= new List<BaseElement>()).Add(element);
            }
        }

        private static void EndScope()
        {
            depth--;
            if (depth > 0 || created == null)
            {
                return;
            }
            var elements = created;
            created = null;
            foreach (var element in elements)
            {
                if (!element.IsDeleted)
                {
                    element.Delete();
                }
            }
        }

        private sealed class Scope : IDisposable
        {
            private bool disposed;

            public void Dispose()
            {
                if (!this.disposed)
                {
                    this.disposed = true;
                    EndScope();
                }
            }
        }
    }
}
