/*
 * Calls five generated procedures directly through their classes. Each test first seeds rows into
 * its own database, then checks the procedure's out values, its return value or the rows it leaves
 * behind. xUnit builds a new class instance for every test and disposes it afterwards, so the
 * Starters database and its rows never carry over to the next fact. Rows go in through
 * UpdateStarterTests.Row, which fills every other required column, so a test names only the
 * columns its rule reads. Items turns a one-based generated collection into a typed sequence, so
 * results can be compared with LINQ.
 */
using System;
using System.Linq;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// Procedures of parts 470 and 472 that no starter runs yet (their callers stand on procedures no
	/// part holds): their rules through their own classes, on a database of the test's own.
	/// </summary>
	public class ProcedureRuleTests : IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		/// <summary>
		/// Item is indexed from 1 to Count, which is why the range starts at 1. Each item is cast
		/// to SdtSDTFaixas, and the cast throws if the collection holds another type.
		/// </summary>
		static System.Collections.Generic.IEnumerable<SdtSDTFaixas> Items(IGxCollection c) => Enumerable.Range(1, c.Count).Select(i => (SdtSDTFaixas)c.Item(i));

		[Fact]
		public void Pnuc117SynchronizesAnInvoicePrintedAsATicketByTheTicketFlag()
		{
			// The company row carries two flags, the first set to 1 and the second to 0. The two
			// documents below belong to that company, share type 111 and series A, and differ only
			// in number and print format.
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empwebsncticket,empwebsncfactura", 1, "211111110018", 1, 0);
			UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfeimpformato", 1, 111, "A", 7, 1);
			UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfeimpformato", 1, 111, "A", 8, 2);
			new pnuc117().execute(1, 111, "A", 7, out bool asTicket);
			new pnuc117().execute(1, 111, "A", 8, out bool asInvoice);
			// No document of type 101 number 9 is stored, so this call shows the answer for a type
			// that has no tcfe001 row.
			new pnuc117().execute(1, 101, "A", 9, out bool ticket);
			// Print format 1 answers true and format 2 answers false for the same type, while the
			// unstored type 101 answers true.
			Assert.True(asTicket);
			Assert.False(asInvoice);
			Assert.True(ticket);
		}

		[Fact]
		public void Pnuc081ClosesAMailSentAfterItsAccentedAddressWasReplaced()
		{
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc", 1, "211111110018");
			// The RUC's mail settings point at a local host and port, so the procedure's send
			// stays on this machine.
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,empemailhost,empemailport,empemailssl,empemailremetente", "211111110018", "127.0.0.1", 2525, "N", "tests@localhost");
			// Task row for company 1 with task type 1, which matches the filtipotarefa of the
			// queued row inserted below.
			UpdateStarterTests.Row(db, "tnuc022", "tarempcodigo,tartipo,tarqtdexecucao,tarqtdlote", 1, 1, 2, 1);
			SdtSDTFila_Email_SendItem mail = new SdtSDTFila_Email_SendItem(new GeneXus.Application.GxContext());
			// The accented recipient is the input the procedure has to replace. The queue row
			// stores the whole item as its XML text, with status N.
			mail.gxTpr_Emailrecebedor = "jóse@example.com";
			UpdateStarterTests.Row(db, "tnuc021", "empcodigo,filsequencial,filtipotarefa,filstatus,filtxtemail", 1, 1, 1, "N", mail.ToXml(false, true, "SDTFila_Email.SendItem", "KB_DorraViaUY"));
			new pnuc081().execute(1, "");
			// Sent to jose@example.com (code 351): closed, not queued to be sent again.
			Assert.Equal(new[] { "C" }, db.Read("SELECT filstatus FROM tnuc021"));
		}

		[Fact]
		public void Pcfe118FindsTheStoredFileWhoseRangeCoversTheDocument()
		{
			// One stored file row of report type 8. It covers numbers 5 through 10 of type 111,
			// series A, for company 1 and this RUC.
			UpdateStarterTests.Row(db, "tnuc009", "repcodigo,reptipo,repcfenumini,repcfenumfim,repcfeserie,reptipcfe,empcodigo,repempruc", 1, 8, 5, 10, "A", 111, 1, "211111110018");
			// Number 7 lies inside 5..10 and matches every key, so it is found. Number 11 lies
			// past the end, and a different report type (9) or RUC misses, so each of those calls
			// answers false.
			Assert.True(new pcfe118().executeUdp(8, 1, 111, "A", 7, "211111110018"));
			Assert.False(new pcfe118().executeUdp(8, 1, 111, "A", 11, "211111110018"));
			Assert.False(new pcfe118().executeUdp(9, 1, 111, "A", 7, "211111110018"));
			Assert.False(new pcfe118().executeUdp(8, 1, 111, "A", 7, "219999990015"));
		}

		[Fact]
		public void DpfaixasListsTheRangesOfACaeWithTheirBranches()
		{
			// Sequence 1 gets two ranges: 1..100 with 98 numbers left, and 101..150 with no count
			// given, so it reads back as 0. Sequence 2 gets a third range that must not appear in
			// the lists.
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,fxaapelido,empcaenroini,empcaenrofim,empcaeqtdnrodisponiveis", 1, 1, "Casa", 1, 100, 98);
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,fxaapelido,empcaenroini,empcaenrofim", 1, 2, "Sucursal", 101, 150);
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,fxaapelido,empcaenroini,empcaenrofim", 2, 1, "Otra", 1, 10);
			// Branches 3 and 4 both share range 1 of sequence 1. Range 2 has no branch, which
			// gives the empty last field in the expected string.
			UpdateStarterTests.Row(db, "tcae001rangossucursales", "caeseq,fxacodigo,fsuempcodigo", 1, 1, 3);
			UpdateStarterTests.Row(db, "tcae001rangossucursales", "caeseq,fxacodigo,fsuempcodigo", 1, 1, 4);
			// A second argument of 0 lists every range of sequence 1, while 2 lists only range 2.
			IGxCollection all = new dpfaixas().executeUdp(1, 0);
			IGxCollection one = new dpfaixas().executeUdp(1, 2);
			// Each range is flattened to nickname|start|end|available|branches, with the branch
			// codes joined by commas, so a single comparison checks every field and the order of
			// the ranges.
			Assert.Equal(new[] { "Casa|1|100|98|3,4", "Sucursal|101|150|0|" }, Items(all).Select(f => f.gxTpr_Fxaapelido + "|" + f.gxTpr_Empcaenroini + "|" + f.gxTpr_Empcaenrofim + "|" + f.gxTpr_Empcaeqtdnrodisponiveis + "|" + string.Join(",", f.gxTpr_Fsuempcodigocollection.Cast<object>())));
			Assert.Equal(new long[] { 2 }, Items(one).Select(f => f.gxTpr_Fxacodigo));
		}

		[Fact]
		public void Pnuc205RefusesADailyReportAlreadyStored()
		{
			// A report for this RUC and date is already stored with sequence 1.
			UpdateStarterTests.Row(db, "trpt001", "rptrucemi,rptdtaassinatura,rptseq", "211111110018", new DateTime(2024, 1, 2), 1);
			// The {0} slot is the send sequence, so the two calls below differ in nothing else.
			string xml = "<Reporte><Caratula><RUCEmisor>211111110018</RUCEmisor><FechaResumen>2024-01-02</FechaResumen><SecEnvio>{0}</SecEnvio><TmstFirmaEnv>2024-01-03T10:00:00</TmstFirmaEnv></Caratula></Reporte>";
			new pnuc205().execute("211111110018", string.Format(xml, 1), out SdtSDTTRPT001 stored, out short storedCode, out string storedMessage);
			new pnuc205().execute("211111110018", string.Format(xml, 2), out SdtSDTTRPT001 next, out short nextCode, out string nextMessage);
			// Sending sequence 1 again is refused with code 414. Sequence 2 passes with code 0 and
			// comes back in the returned SDT.
			Assert.Equal(414, storedCode);
			Assert.Equal(0, nextCode);
			Assert.Equal(2, next.gxTpr_Rptseq);
		}
	}
}
