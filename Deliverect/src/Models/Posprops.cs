/*
 * An empty type; set as Product.posProps, it serializes as {}.
 */
namespace Deliverect.Models
{
    public class Posprops
    {
    }
}
