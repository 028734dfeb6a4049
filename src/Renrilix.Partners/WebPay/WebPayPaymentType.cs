namespace Renrilix.Partners.WebPay
{
    /// <summary>
    /// Тип транзакции WebPay (поле payment_type уведомления)
    /// </summary>
    public enum WebPayPaymentType
    {
        /// <summary>
        /// Values are the numeric payment_type codes, and gaps are allowed. An unlisted code such
        /// as 2 still casts into this enum.
        /// </summary>
        Completed = 1,
        Authorized = 4,
        Refunded = 5,
        Voided = 7,
        PartialVoided = 9,
        Recurrent = 10
    }
}
