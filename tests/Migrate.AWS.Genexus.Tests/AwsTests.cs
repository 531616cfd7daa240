/*
 * Tests the S3 download, the SQS pull, delete and buffering helpers, and the region lookup against
 * a local mock server. The static constructor sets the SDK's endpoint variable for the library's
 * clients, while the test's own clients name the server in their config. Each test works on a
 * newly named bucket or queue, so no test sees another's messages.
 */
using System;
using System.Linq;
using System.Threading;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.SQS;
using Amazon.SQS.Model;
using Migrate.AWS.Genexus;
using Migrate.AWS.Genexus.Utils;
using Xunit;

// Needs moto_server on 127.0.0.1:5000 (tests/servers/moto.sh); the library reaches it through
// the SDK's own endpoint setting AWS_ENDPOINT_URL, as a deployment would point it elsewhere.
public class AwsTests
{
    const string Moto = "http://127.0.0.1:5000";

    /// <summary>
    /// Runs once, before any test. The static field Sqs below names the server itself, so it does
    /// not depend on this variable.
    /// </summary>
    static AwsTests() { Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Moto); }

    /// <summary>
    /// Shared by every test to create, fill and delete queues.
    /// </summary>
    static readonly AmazonSQSClient Sqs = new AmazonSQSClient("k", "s", new AmazonSQSConfig { ServiceURL = Moto });

    static string NewQueue(params string[] bodies)
    {
        // The GUID suffix makes each queue new and empty before the given bodies are sent.
        string url = Sqs.CreateQueue("q" + Guid.NewGuid().ToString("N")).QueueUrl;
        foreach (var b in bodies) Sqs.SendMessage(url, b);
        return url;
    }

    /// <summary>
    /// Up to 10 messages per pull; a received message stays hidden for 30 seconds unless it is
    /// deleted.
    /// </summary>
    static SimpleQueueService Queue(string url) => new SimpleQueueService
    {
        AccessKey = "k", SecretKey = "s", Region = "useast1", QueueUrl = url, MaxNumberOfMessages = 10, VisibilityTimeout = 30
    };

    [Fact]
    public void DownloadsObjectAsUtf8String()
    {
        // Path-style addressing puts the bucket in the URL path, because a local host name has no
        // per-bucket subdomains.
        var s3 = new AmazonS3Client("k", "s", new AmazonS3Config { ServiceURL = Moto, ForcePathStyle = true });
        string bucket = "b" + Guid.NewGuid().ToString("N");
        s3.PutBucket(bucket);
        s3.PutObject(new PutObjectRequest { BucketName = bucket, Key = "cfe.json", ContentBody = "{\"razón\":\"ñ\"}" });

        var service = new SimpleStorageService { AccessKey = "k", SecretKey = "s", Region = "useast1", Bucket = bucket };

        // The accented characters check that the body is decoded as UTF-8; a missing key surfaces
        // as the SDK's S3 exception.
        Assert.Equal("{\"razón\":\"ñ\"}", service.DownloadS3ObjectAsString("cfe.json"));
        Assert.ThrowsAny<AmazonS3Exception>(() => service.DownloadS3ObjectAsString("missing"));
    }

    [Fact]
    public void PullsAndDeletesMessages()
    {
        var queue = Queue(NewQueue("a", "b"));

        var messages = queue.PullQueue();

        // Sorted because SQS does not promise an order.
        Assert.Equal(new[] { "a", "b" }, messages.Select(m => m.Body).OrderBy(b => b));
        // Every delete must succeed, and afterwards a pull finds nothing left.
        Assert.True(messages.All(m => queue.DeleteMessage(m.ReceiptHandle)));
        Assert.Empty(queue.PullQueue());
    }

    [Fact]
    public void BufferHandsOutAtMostTheAmountAsked()
    {
        string url = NewQueue("1", "2", "3");
        var queue = Queue(url);
        queue.StartMessageBufferingService(10);

        var got = new System.Collections.Generic.List<string>();
        // Stops once all three messages have arrived or after 20 tries. A request for 2 may return
        // fewer while buffering catches up.
        for (int i = 0; i < 20 && got.Count < 3; i++)
        {
            var batch = queue.GetBufferMessages(2);
            Assert.True(batch.Count <= 2);
            got.AddRange(batch.Select(m => m.Body));
        }

        // The buffering loop never ends by itself: dropping its queue makes its next pull throw,
        // which ends the task, so no request is left hanging when the runner exits.
        Sqs.DeleteQueue(url);
        // Gives the background task time to run into the deleted queue.
        Thread.Sleep(300);
        Assert.Equal(new[] { "1", "2", "3" }, got.OrderBy(b => b));
    }

    [Fact]
    public void UnknownRegionFallsBackToUsEast1()
    {
        var regions = new ServiceRegion();
        // The lowercase name without dashes resolves to its region; the dashed form is not
        // recognised and falls back to US East 1.
        Assert.Same(Amazon.RegionEndpoint.SAEast1, regions.GetServiceRegion("saeast1"));
        Assert.Same(Amazon.RegionEndpoint.USEast1, regions.GetServiceRegion("SA-EAST-1"));
    }
}
