using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Amazon.SQS;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Main procedures' exes of the mail and migration parts (mains/&lt;object&gt;), run by mono from their
	/// folders as MainsTests runs them.
	/// </summary>
	public class MainsBTests
	{
		const string Moto = "http://127.0.0.1:5000";

		/// <summary>A queue of its own on moto_server (tests/servers/moto.sh) holding these bodies: its URL.</summary>
		static string Queue(params string[] bodies)
		{
			AmazonSQSClient sqs = new AmazonSQSClient("k", "s", new AmazonSQSConfig { ServiceURL = Moto });
			string url = sqs.CreateQueue("q" + Guid.NewGuid().ToString("N")).QueueUrl;
			foreach (string body in bodies)
				sqs.SendMessage(url, body);
			return url;
		}

		static int Waiting(string url) =>
			int.Parse(new AmazonSQSClient("k", "s", new AmazonSQSConfig { ServiceURL = Moto }).GetQueueAttributes(url, new System.Collections.Generic.List<string> { "All" }).Attributes["ApproximateNumberOfMessages"]);

		/// <summary>The exe's folder with the queue's settings in its web.config; the SDK reaches moto through AWS_ENDPOINT_URL.</summary>
		static string AwsFolder(ProgramDatabase db, string exe, string setting, string url)
		{
			Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Moto);
			string folder = MainsTests.Folder(db, exe);
			File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='AmazonAPIAccessKey' value='k'/><add key='AmazonAPISecretKey' value='s'/>"
				+ "<add key='AmazonServiceRegion' value='useast1'/><add key='" + setting + "' value='" + url + "'/></appSettings></configuration>");
			return folder;
		}

		static string Bounce(string type, string email) =>
			"{\"Type\":\"Notification\",\"Message\":\"{\\\"bounce\\\":{\\\"bounceType\\\":\\\"" + type + "\\\",\\\"bouncedRecipients\\\":[{\\\"emailAddress\\\":\\\"" + email + "\\\",\\\"diagnosticCode\\\":\\\"550 5.1.1 unknown\\\"}]}}\"}";

		/// <summary>
		/// The bounce consumer in the cloud (GALRORIO's type 2): a permanent bounce puts its address on the
		/// blacklist when the parameters block permanent bounces, logs it, and its message leaves the queue;
		/// on an address already listed it counts one more block and makes it permanent; a transient one, not
		/// blocked by the parameters, is only logged, and leaves the queue too.
		/// </summary>
		[Fact]
		public void RalsatixBlacklistsAPermanentBounceAndOnlyLogsAnUnblockedTransientOne()
		{
			string url = Queue(Bounce("Permanent", "gone@example.com"), Bounce("Transient", "full@example.com"), Bounce("Permanent", "again@example.com"));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				MainsTests.Row(db, "galrorio", "parcodigo,partipodorravia,parblkpermanent,parblktransient", 1, (short)2, "S", "N");
				MainsTests.Row(db, "blacklist", "blkemail,blktipo,blkcantbloqueos", "again@example.com", (short)3, 1);
				string folder = AwsFolder(db, "ralsatix", "AmazonFilaBlackList", url);
				using (Process consumer = MainsTests.Start(folder, "ralsatix"))
				{
					for (int i = 0; i < 60 && (db.Read("SELECT blkemail, blklogtipo FROM blacklistblacklistlogs").Count < 3 || Waiting(url) > 0); i++)
						Thread.Sleep(1000);
					consumer.Kill();
				}
				Directory.Delete(folder, true);
				Assert.Equal(new[] { "again@example.com|2|2", "gone@example.com|2|1" }, db.Read("SELECT trim(blkemail), concat_ws('|', blktipo, blkcantbloqueos) FROM blacklist ORDER BY 1"));
				Assert.Equal(new[] { "again@example.com|2", "full@example.com|3", "gone@example.com|2" }, db.Read("SELECT trim(blkemail), blklogtipo FROM blacklistblacklistlogs ORDER BY 1"));
				Assert.Equal(0, Waiting(url));
			}
		}

		/// <summary>Outside the cloud (GALRORIO's type 1) the consumer ends at once and leaves the queue alone.</summary>
		[Fact]
		public void RalsatixOutsideTheCloudLeavesTheQueue()
		{
			string url = Queue(Bounce("Permanent", "gone@example.com"));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				MainsTests.Row(db, "galrorio", "parcodigo,partipodorravia,parblkpermanent", 1, (short)1, "S");
				string folder = AwsFolder(db, "ralsatix", "AmazonFilaBlackList", url);
				using (Process consumer = MainsTests.Start(folder, "ralsatix"))
				{
					bool ended = consumer.WaitForExit(60000);
					if (!ended)
						consumer.Kill();
					Assert.True(ended);
				}
				Directory.Delete(folder, true);
				Assert.Empty(db.Read("SELECT blkemail, blktipo FROM blacklist"));
				Assert.Equal(1, Waiting(url));
			}
		}
	}
}
