/*
 * API call results sharing an HTTP status code and message; payment results add a redirect address
 * and error code, and order status results add a binding flag, amount, error code and order code.
 */
using System.Net;

namespace telmeRex.Torlafen.Models
{
    public class ApiResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string? Message { get; set; }
    }

    public class TorlafenPaymentResult : ApiResult
    {
        public string? RedirectURL { get; set; }
        public int? ErrCode { get; set; }
    }

    public class OrderStatusResult : ApiResult
    {
        public bool IsCardBinding { get; set; }
        public long Amount { get; set; }
        public int? ErrCode { get; set; }
        public int? OrderStatus { get; set; }
    }
}
