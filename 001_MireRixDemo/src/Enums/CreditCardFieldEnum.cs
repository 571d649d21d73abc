/*
 * The card fields; CreditCardFieldVisibilityConverter matches these names against the
 * ConverterParameter text.
 */
namespace MireRix.Demo.Enums
{
    public enum CreditCardFieldEnum
    {
        CardNumber,
        OwnerName,
        ExpirationDate
    }
}
