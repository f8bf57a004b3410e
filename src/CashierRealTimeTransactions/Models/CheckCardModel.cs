/*
 * Carries a single Message string and nothing else.
 */
namespace Telmevan.QuareDex.Models
{
    public class CheckCardModel
    {
        public string Message { get; set; }
    }
}
