using System;

namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// Argument checks at the start of a method.
    /// </summary>
    public static class DoAssert
    {
        /// <summary>
        /// Throws an <see cref="ArgumentNullException"/> naming <paramref name="argumentName"/> when
        /// <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull<T>(T argument, string argumentName)
        {
            if (argument == null)
                throw new ArgumentNullException(argumentName);
        }
    }
}
