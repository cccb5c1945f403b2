/*
 * Exception subclass whose three constructors forward no arguments, a message, or a message with
 * its inner cause unchanged to System.Exception.
 */
using System;

namespace MesherService
{
    public class MesherException : Exception
    {
        public MesherException() : base() { }
        public MesherException(string message) : base(message) { }
        public MesherException(string message, Exception innerException) : base(message, innerException) { }
    }
}
