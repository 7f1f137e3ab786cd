namespace telmeRex.Torlafen
{
    /// <summary>
    /// Fiscal receipt details for a payment. The nullable fields below may be absent from the
    /// receipt.
    /// </summary>
    public class Receipt
    {
        public long FiscalDocumentNumber { get; set; }         //Номер фискального документа (ФД)
        public string EcrRegistrationNumber { get; set; }      //Регистрационный номер ККТ
        /// <summary>
        /// Total stored as a whole number (long), with no fractional part.
        /// </summary>
        public long AmountTotal { get; set; }                  //Общая сумма
        public string? FiscalDocumentAttribute { get; set; }   //Фискальный признак документа (ФПД)
        public string FnNumber { get; set; }                 //Заводской (серийный) номер фискального накопителя (ФН)
        /// <summary>
        /// Document time kept as a numeric timestamp, not a DateTime.
        /// </summary>
        public long ReceiptDateTime { get; set; }               //Дата и время документа в таймштампе
        public string? FiscalReceiptNumber { get; set; }       //Номер фискального чека в смене (ФДД)
        public long ReceiptStatus { get; set; }                 //Статус фискального документа
        public string ShiftNumber { get; set; }                 //Номер смены
        public string Uuid { get; set; }                        //Уникальный идентификатор чека
    }
}
