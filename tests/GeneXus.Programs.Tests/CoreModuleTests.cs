/*
 * Calls the offline event replicator over HTTP with a batch of pending events and checks the
 * result for each one. It also runs the directions parser in-process on a small response and
 * checks the route built from it. The first test needs the site running at site.Url, and the
 * second needs only a new context.
 */
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The core module's REST service of part 442: the offline event replicator.</summary>
	public class CoreModuleTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CoreModuleTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void OfflineEventReplicatorAnswersEachPendingEventWithItsStatus()
		{
			HttpWebRequest r = (HttpWebRequest)WebRequest.Create(site.Url + "rest/offlineeventreplicator");
			r.Method = "POST";
			// The request timeout is two minutes, in milliseconds.
			r.Timeout = 120000;
			// Three events: two are pending (status 1), one for an unknown component and one for
			// TNUC002. The third event has status 3 and is left out of the answer.
			using (StreamWriter w = new StreamWriter(r.GetRequestStream()))
				w.Write("{\"GxPendingEvents\":[" +
					"{\"EventId\":\"11111111-1111-1111-1111-111111111111\",\"EventBC\":\"NoSuchComponent\",\"EventAction\":1,\"EventData\":\"{}\",\"EventStatus\":1}," +
					"{\"EventId\":\"22222222-2222-2222-2222-222222222222\",\"EventBC\":\"TNUC002\",\"EventAction\":1,\"EventData\":\"{}\",\"EventStatus\":1}," +
					"{\"EventId\":\"33333333-3333-3333-3333-333333333333\",\"EventBC\":\"NoSuchComponent\",\"EventAction\":1,\"EventData\":\"{}\",\"EventStatus\":3}]," +
					"\"GxSyncroInfo\":{\"GxAppVersion\":\"1\",\"Synchronizer\":\"\"}}");
			string answer;
			using (HttpWebResponse response = (HttpWebResponse)r.GetResponse())
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				answer = reader.ReadToEnd();
			// EventResults lists the answered events in the order they were sent, so index 0 is
			// the unknown component and index 1 is TNUC002.
			JArray results = (JArray)JObject.Parse(answer)["EventResults"];
			// An unknown component: status 7 with the message; a component whose metadata allows no
			// insert: status 4; an event not pending (status 3) is left out.
			Assert.Equal(2, results.Count);
			Assert.Equal(7, (int)results[0]["EventStatus"]);
			Assert.Contains("BusinessComponent not found: NoSuchComponent", (string)results[0]["EventErrors"]);
			Assert.Equal("22222222-2222-2222-2222-222222222222", (string)results[1]["EventId"]);
			// Status 4 is the answer for TNUC002, whose insert is not allowed.
			Assert.Equal(4, (int)results[1]["EventStatus"]);
		}

		[Fact]
		public void DirectionsResponseBecomesRoutesWithTheirLine()
		{
			// A response with status OK and one route named R1. Its single leg has a distance of
			// 1000 and one driving step with an encoded polyline.
			string response = "{\"status\":\"OK\",\"routes\":[{\"summary\":\"R1\",\"legs\":[{\"distance\":{\"value\":1000},\"duration\":{\"value\":60}," +
				"\"steps\":[{\"travel_mode\":\"DRIVING\",\"polyline\":{\"points\":\"_p~iF~ps|U_ulLnnqC\"}}]}]}]}";
			var directions = new GeneXus.Core.genexus.common.parsegoogledirectionsserviceresponse(new GeneXus.Application.GxContext()).executeUdp(response);
			// Route items are indexed from 1 and must be cast to SdtRoute to read their fields.
			var route = (GeneXus.Core.genexus.common.SdtRoute)directions.gxTpr_Routes.Item(1);
			Assert.Equal("R1", route.gxTpr_Name);
			Assert.Equal(1000m, route.gxTpr_Distance);
			// The route's line is built from the step's polyline, and its text form is compared
			// with the expected LINESTRING.
			Assert.Equal("LINESTRING (-120.2 38.5,-120.95 40.7)", route.gxTpr_Geoline.ToString());
			// A response with status OK produces no messages.
			Assert.Equal(0, directions.gxTpr_Messages.Count);
		}
	}
}
