namespace telmeRex.Utils
{
    /// <summary>
    /// Outcome of a processing step.
    /// </summary>
    public enum ProcessResult
    {
        Success,
        Error
    }
}
