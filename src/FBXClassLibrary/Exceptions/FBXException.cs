/*
 * Exception whose message is formatted from a template and arguments with String.Format.
 */
using System;

namespace ArcManagedFBX.Exceptions
{
    public class FBXException : Exception
    {
        public FBXException(string message, params Object[] args) : base(String.Format(message, args))
        {
        }
    }
}
