using System;

namespace Calvezo.Api.Legacy
{
    /// <summary>
    /// A Legacy API call answered with a status other than 2xx (or a body that could not be
    /// read); Result holds the server's error body.
    /// </summary>
    public class ApiException<TResult> : Exception
    {
        public TResult Result { get; private set; }

        public ApiException(string _message, TResult _result)
            : base(_message)
        {
            this.Result = _result;
        }
    }
}
