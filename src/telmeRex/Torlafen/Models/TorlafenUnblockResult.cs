/*
 * Holds the single integer outcome of an unblock call.
 */
namespace telmeRex.Torlafen.Models
{
    public class TorlafenUnblockResult
    {
        public int Result { get; set; }
    }
}
