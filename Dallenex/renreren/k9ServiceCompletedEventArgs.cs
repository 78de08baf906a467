namespace Dallenex.renreren
{
    /// <summary>
    /// What the asynchronous k9Service call hands its k9ServiceCompletedEventHandler: the
    /// service's answer (Result), or the error or cancellation the call ended with.
    /// </summary>
    public class k9ServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal k9ServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ResponceBE Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (ResponceBE)results[0];
            }
        }
    }
}
