/*
 * Event data that carries the IAsyncResult of a finished asynchronous operation to handlers; the
 * property can also be reassigned after construction.
 */
using System;

namespace Dice
{
    class OperationCompletedEventArgs : EventArgs
    {
        IAsyncResult asyncResult;

        public IAsyncResult AsyncResult
        {
            get { return asyncResult; }
            set { asyncResult = value; }
        }

        public OperationCompletedEventArgs(IAsyncResult asyncResult)
        {
            this.asyncResult = asyncResult;
        }
    }
}
