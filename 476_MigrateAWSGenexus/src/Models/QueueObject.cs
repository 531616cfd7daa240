/*
 * Holds one received queue message's body and the receipt handle needed to delete it.
 */
namespace Migrate.AWS.Genexus.Models
{
    public class QueueObject
    {
        public string ReceiptHandle { get; set; }
        public string Body { get; set; }
    }
}
