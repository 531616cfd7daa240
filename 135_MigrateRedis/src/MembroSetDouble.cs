/*
 * Pairs a member string with a double score; data only.
 */
namespace Migrate.Redis
{
    public class MembroSetDouble
    {
        public double Score { get; set; }
        public string Member { get; set; }
    }
}
