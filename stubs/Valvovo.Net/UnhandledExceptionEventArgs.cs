// Stand-in for the maker's framework Valvovo.Net (not available): data of an exception no one handled.
using System;

namespace Valvovo.Net
{
    public class UnhandledExceptionEventArgs : EventArgs
    {
        public UnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
