/*
 * Exception whose message is the given message and the hint joined by one space.
 */
using System;

namespace ValtaTo.Utilities
{
    public class FoundationsException : Exception
    {
        public FoundationsException(string message, string hint, bool logged) : base(message + " " + hint)
        {
        }
    }
}
