using telmeRex.Utils;

namespace telmeRex.Torlafen.Models
{
    /// <summary>
    /// Представляет результат проверки разблокировки.
    /// </summary>
    /// <param name="Status">Результат обработки</param>
    /// <param name="ActionCode">Код действия</param>
    public record CheckUnblockResult(ProcessResult Status, int ActionCode);
}
