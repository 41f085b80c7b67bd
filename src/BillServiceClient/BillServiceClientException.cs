/*
 * Exception raised by the bill service client for failed operations, optionally carrying the HTTP
 * status code of the failing response along with the message and inner exception.
 */
using System;
using System.Net;

namespace BillServiceClient
{
    public class BillServiceClientException : Exception
    {
        /// <summary>
        /// Null whenever one of the constructors without a status code argument was used.
        /// </summary>
        public HttpStatusCode? StatusCode { get; }

        public BillServiceClientException() : base()
        {

        }

        public BillServiceClientException(string message) : base(message)
        {

        }

        public BillServiceClientException(string message, Exception exception) : base(message, exception)
        {

        }

        public BillServiceClientException(string message, HttpStatusCode statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public BillServiceClientException(string message, Exception exception, HttpStatusCode statusCode) : base(message, exception)
        {
            StatusCode = statusCode;
        }
    }
}
