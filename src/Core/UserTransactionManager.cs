using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// Groups the changes that one user action makes into a transaction, which the host program
    /// shows and undoes as one step. Transactions nest; disposing one closes it.
    /// </summary>
    public static class UserTransactionManager
    {
        [ThreadStatic]
        private static Stack<UserTransaction> open;

        /// <summary>Gets the innermost open transaction, or null.</summary>
        public static UserTransaction CurrentTransaction => open != null && open.Count > 0 ? open.Peek() : null;

        /// <summary>
        /// Opens a transaction; dispose the result to close it.
        /// </summary>
        /// <param name="name">The name of the action.</param>
        /// <param name="displayName">The text that the host shows for the action.</param>
        /// <param name="type">Whether the action can be undone.</param>
        /// <param name="silent">True if the host shows no progress for the action.</param>
        /// <param name="merge">True if the action joins the previous undo step.</param>
        public static IDisposable CreateTransaction(string name, string displayName, UserTransactionType type, bool silent, bool merge)
        {
            open = open ?? new Stack<UserTransaction>();
            var transaction = new UserTransaction(name, displayName, type, silent, merge, CurrentTransaction);
            open.Push(transaction);
            return transaction;
        }

        private static void Close(UserTransaction transaction)
        {
            while (open != null && open.Count > 0)
            {
                if (open.Pop() == transaction)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// An open transaction.
        /// </summary>
        public sealed class UserTransaction : IDisposable
        {
            internal UserTransaction(string name, string displayName, UserTransactionType type, bool silent, bool merge, UserTransaction parent)
            {
                Name = name;
                DisplayName = displayName;
                Type = type;
                Silent = silent;
                Merge = merge;
                Parent = parent;
            }

            /// <summary>Gets the name of the action.</summary>
            public string Name { get; }

            /// <summary>Gets the text that the host shows for the action.</summary>
            public string DisplayName { get; }

            /// <summary>Gets whether the action can be undone.</summary>
            public UserTransactionType Type { get; }

            /// <summary>Gets whether the host shows no progress for the action.</summary>
            public bool Silent { get; }

            /// <summary>Gets whether the action joins the previous undo step.</summary>
            public bool Merge { get; }

            /// <summary>Gets the transaction that was open when this one was created, or null.</summary>
            public UserTransaction Parent { get; }

            /// <summary>Gets whether the transaction is closed.</summary>
            public bool IsClosed { get; private set; }

            /// <summary>Closes the transaction and those opened inside it.</summary>
            public void Dispose()
            {
                if (!IsClosed)
                {
                    IsClosed = true;
                    Close(this);
                }
            }
        }
    }
}
