/*
 * Pairs a member string with an int score; data only.
 */
namespace Migrate.Redis
{
    public class MembroSetInt64
    {
        public int Score { get; set; }
        public string Member { get; set; }
    }
}
