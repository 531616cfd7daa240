using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Amazon.SQS;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Main procedures' exes of the mail and migration parts (mains/&lt;object&gt;), run by mono from their
	/// folders as MainsTests runs them.
	/// </summary>
	public class MailQueueMainsTests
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

		/// <summary>The queue's messages, those being worked on included.</summary>
		static int Waiting(string url)
		{
			System.Collections.Generic.Dictionary<string, string> a = new AmazonSQSClient("k", "s", new AmazonSQSConfig { ServiceURL = Moto }).GetQueueAttributes(url, new System.Collections.Generic.List<string> { "All" }).Attributes;
			return int.Parse(a["ApproximateNumberOfMessages"]) + int.Parse(a["ApproximateNumberOfMessagesNotVisible"]);
		}

		/// <summary>The exe's folder with the queue's settings in its web.config; the SDK reaches moto through AWS_ENDPOINT_URL.</summary>
		static string AwsFolder(ProgramDatabase db, string exe, string settings)
		{
			Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", Moto);
			string folder = MainsTests.Folder(db, exe);
			File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='AmazonAPIAccessKey' value='k'/><add key='AmazonAPISecretKey' value='s'/>"
				+ "<add key='AmazonServiceRegion' value='useast1'/>" + settings + "</appSettings></configuration>");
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
				db.Row("galrorio", "parcodigo,partipodorravia,parblkpermanent,parblktransient", 1, (short)2, "S", "N");
				db.Row("blacklist", "blkemail,blktipo,blkcantbloqueos", "again@example.com", (short)3, 1);
				string folder = AwsFolder(db, "ralsatix", "<add key='AmazonFilaBlackList' value='" + url + "'/>");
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
				db.Row("galrorio", "parcodigo,partipodorravia,parblkpermanent", 1, (short)1, "S");
				string folder = AwsFolder(db, "ralsatix", "<add key='AmazonFilaBlackList' value='" + url + "'/>");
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
	
		/// <summary>
		/// The DorraVia Mail reader on SQS, S3 (moto) and RabbitMQ (tests/servers/rabbitmq.sh), in the
		/// cloud, its settings (extension 1's parameters: whitelist, byte limit, queue sizes) in
		/// Extensiones: a stored mail named by its queue message is written to TNUC049 with its allowed
		/// attachment, which goes to the queue MailXMLRecibidos, and the message leaves the SQS queue; a
		/// message naming no stored mail writes nothing and stays queued for another try.
		/// </summary>
		[Fact]
		public void ZallenoWritesAStoredMailAndQueuesItsAllowedAttachment()
		{
			string bucket = "b" + Guid.NewGuid().ToString("N");
			Amazon.S3.AmazonS3Client s3 = new Amazon.S3.AmazonS3Client("k", "s", new Amazon.S3.AmazonS3Config { ServiceURL = Moto, ForcePathStyle = true });
			s3.PutBucket(bucket);
			s3.PutObject(new Amazon.S3.Model.PutObjectRequest { BucketName = bucket, Key = "mail1", ContentBody = "From: Emisor <emisor@example.com>\r\nTo: socio@example.com\r\nSubject: CFE 101\r\n"
				+ "MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/plain\r\n\r\nAdjunto.\r\n"
				+ "--b1\r\nContent-Type: text/xml; name=\"cfe.xml\"\r\nContent-Disposition: attachment; filename=\"cfe.xml\"\r\n\r\n<CFE/>\r\n"
				+ "--b1\r\nContent-Type: application/octet-stream; name=\"run.exe\"\r\nContent-Disposition: attachment; filename=\"run.exe\"\r\n\r\nMZ\r\n--b1--\r\n" });
			Func<string, string> stored = key => "{\"Type\":\"Notification\",\"Message\":\"{\\\"Records\\\":[{\\\"s3\\\":{\\\"object\\\":{\\\"key\\\":\\\"" + key + "\\\"}}}]}\"}";
			string url = Queue(stored("mail1"), stored("missing"));
			GxRabbitConexao rabbit = MainsTests.EmptyQueue("MailXMLRecibidos", "DorraVia");
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
				db.Row("extensiones", "extseq,extparametros", 1m, "{\"Email\":{\"Limit\":100000,\"ExtensionWhiteList\":[\"xml\"]},"
					+ "\"Queue\":{\"SQS\":{\"MaxNumberOfMessages\":10,\"VisibilityTimeout\":60},\"BufferMessages\":{\"Limit\":10,\"Amount\":10}}}");
				string folder = AwsFolder(db, "zalleno", "<add key='AmazonFilaEntrada' value='" + url + "'/><add key='AmazonMainBucketEntrada' value='" + bucket + "'/>"
					+ "<add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/><add key='RabbitUserPassword' value='guest'/>");
				using (Process reader = MainsTests.Start(folder, "zalleno"))
				{
					for (int i = 0; i < 60 && Waiting(url) > 1; i++)
						Thread.Sleep(1000);
					Thread.Sleep(2000);
					reader.Kill();
				}
				Directory.Delete(folder, true);
				Assert.Equal(new[] { "mail1|emisor@example.com CFE 101 1 " + bucket }, db.Read("SELECT trim(mailobjectkey), concat_ws(' ', mailsender, mailsubject, mailimportstatus, mailbucketname) FROM tnuc049"));
				Assert.Equal(new[] { "cfe.xml|text" }, db.Read("SELECT mailattachmentname, mailattachmentextension FROM tnuc049attachments"));
				Assert.Equal(1, rabbit.CountMensangens("MailXMLRecibidos"));
				Assert.Equal(1, Waiting(url));
			}
			GxRabbit.Desconectar();
		}
	}
}
