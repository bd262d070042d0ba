// Stand-in for System.Diagnostics.Contracts.Contract. Without the Code Contracts rewriter, which no
// registry serves, Contract.Requires<TException> ends a net10 process at once. This class checks
// the preconditions the library's files state, and nothing more.
using System;

namespace DORLEDEX.Mercurial
{
    internal static class Contract
    {
        public static void Requires<TException>(bool condition) where TException : Exception, new()
        {
            if (!condition) throw new TException();
        }

        public static void Requires<TException>(bool condition, string userMessage) where TException : Exception
        {
            if (!condition) throw (TException)Activator.CreateInstance(typeof(TException), userMessage);
        }

        public static void Requires(bool condition)
        {
            if (!condition) throw new ArgumentException("Precondition failed.");
        }

        public static void Requires(bool condition, string userMessage)
        {
            if (!condition) throw new ArgumentException("Precondition failed: " + userMessage);
        }

        public static void Ensures(bool condition)
        {
        }

        public static void Ensures(bool condition, string userMessage)
        {
        }

        public static T Result<T>()
        {
            return default(T);
        }
    }
}
