/*
 * Pairs a processing status with a card number that stays null unless the constructor is given
 * one.
 */
using telmeRex.Utils;

namespace telmeRex.Torlafen.Models
{
    public class CheckBankCardResult
    {
        public CheckBankCardResult(ProcessResult status, string? pan = null)
        {
            Status = status;
            Pan = pan;
        }

        public ProcessResult Status { get; set; }

        public string? Pan { get; set; }
    }
}
