using System;

namespace BelleNor.CompanyUserPc.Helper
{
    /// <summary>
    /// A PersonalVerification call answered with a status other than 2xx; StatusCode is that
    /// status (for example 404).
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public ApiException(string _message, int _status_code)
            : base(_message)
        {
            this.StatusCode = _status_code;
        }
    }
}
