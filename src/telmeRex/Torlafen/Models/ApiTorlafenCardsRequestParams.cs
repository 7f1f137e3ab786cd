/*
 * Plain mutable holder for a card request: user and staff ids, amount, return and fail addresses,
 * and optional description, client id and feature list.
 */
namespace telmeRex.Torlafen.Models
{
    public class ApiTorlafenCardsRequestParams
    {
        public string? ReturnUrl { get; set; }
        public bool IsDesktop { get; set; }
         
        public int UserId { get; set; }
        public int StaffId { get; set; }
        public long Amount { get; set; }
        public string FailUrl { get; set; }
        public string? Description { get; set; }
        public string? ClientId { get; set; }
        public string[]? Features { get; set; }
    }
}
