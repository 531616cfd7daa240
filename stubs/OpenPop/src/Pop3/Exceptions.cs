// Stand-in for OpenPop.NET's OpenPop.Pop3.Exceptions (no registry serves OpenPop): the exceptions that
// the callers catch, thrown by the stand-in Pop3Client.
using System;

namespace OpenPop.Pop3.Exceptions
{
    public class PopServerNotAvailableException : Exception
    {
        public PopServerNotAvailableException(string message, Exception inner) : base(message, inner) { }
    }

    public class PopServerNotFoundException : Exception
    {
        public PopServerNotFoundException(string message, Exception inner) : base(message, inner) { }
    }

    public class PopServerLockedException : Exception
    {
        public PopServerLockedException(string message, Exception inner) : base(message, inner) { }
    }

    public class InvalidLoginException : Exception
    {
        public InvalidLoginException(string message, Exception inner) : base(message, inner) { }
    }
}
