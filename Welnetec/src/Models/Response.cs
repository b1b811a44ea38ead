/*
 * The plain success-or-error result that most client calls return; it adds no fields of its own.
 */
namespace Welnetec.Models
{
    public class Response : ErrorResponse
    {
    }
}
