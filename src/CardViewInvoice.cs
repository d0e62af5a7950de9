/*
 * Declares an empty CardViewInvoice class with no fields or methods.
 */
namespace Quatetro
{
    class CardViewInvoice
    {
    }
}
