using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The update windows of wupd092 (CAE numbering) and wupd084 (volume report), opened by their starters
	/// (README: starters/&lt;name&gt;/bin/Debug/&lt;name&gt;.exe, no arguments) on the shared X display and a
	/// database of the test's own: each opens with its controls, and its button runs the work.
	/// </summary>
	public class NumberingAndVolumeUpdateWindowTests : StarterWindowTests
	{
		void Company()
		{
			UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empambiente", 1, 1, 3);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empsucstatus", 1, "211111110018", 1);
		}

		[Fact]
		public void Wupd092CountsTheNumbersLeftInEveryRange()
		{
			Company();
			UpdateStarterTests.Row(db, "tcae001", "caeseq,caeruc,caetipocfe,caeserie", 1, "211111110018", 101, "A");
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim", 1, 1, 1, 100);
			UpdateStarterTests.Row(db, "tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim", 1, 2, 101, 150);
			UpdateStarterTests.Row(db, "tcae001rangossucursales", "caeseq,fxacodigo,fsuempcodigo", 1, 1, 1);
			foreach (int number in new[] { 5, 6, 200 })
				UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero", 1, 101, "A", number);
			Form window = Open("call_wupd092", "Corrige las numeraciones de la CAE.");
			try
			{
				Assert.Contains("Corrige las numeraciones de la CAE.", On(window, () => All(window).Select(c => c.Text).ToList()));
				Assert.Equal("Proceso finalizado.", Answer(window, "Iniciar"));
				Assert.Equal(new[] { "98", "50" }, db.Read("SELECT empcaeqtdnrodisponiveis FROM tcae001empresas ORDER BY fxacodigo"));
				Assert.Equal(new[] { "148" }, db.Read("SELECT caeqtdnrodisponiveis FROM tcae001"));
			}
			finally
			{
				Close(window);
			}
		}

		[Fact]
		public void Wupd084CountsTheMonthsIssuedAndReceivedDocuments()
		{
			DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day);
			// The volume table as it stood at this step (v1.13, as apupd082 creates it): apupd120 later
			// turns its type and count into encrypted text.
			db.Execute("DROP TABLE tnuc029; CREATE TABLE tnuc029 (tcosequencial numeric(18) PRIMARY KEY, tcoano smallint, tcomes smallint, tcoruc char(12), tcocoddgisucursal smallint, tcoorigem varchar(1), tcotipo smallint, tcocantidad numeric(18))");
			Company();
			UpdateStarterTests.Row(db, "tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfedatassinatura,cfeempruc,cfeempcoddgisucursal", 1, 101, "A", 1, 2, first, "211111110018", 3);
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,empstatus", "211111110018", 1);
			UpdateStarterTests.Row(db, "tent001", "empruc,entrutemi,enttipo,entserie,entnumero,entestado,entdtahraimportacao", "211111110018", "219999990015", 111, "B", 1, 5, first);
			Form window = Open("call_wupd084", "Fechas para cargar datos del Informe de Volumen - v1.13.0.0");
			try
			{
				Assert.Contains("Nota: El proceso puede ser lento.", On(window, () => All(window).Select(c => c.Text).ToList()));
				Assert.Equal("¡Proceso completado con éxito!", Answer(window, "Confirmar"));
				Assert.Equal(new[] { first.Year + "|" + first.Month + "|211111110018|3|E|101|1", first.Year + "|" + first.Month + "|211111110018|0|R|111|1" },
					db.Read("SELECT tcoano, tcomes, tcoruc, tcocoddgisucursal, tcoorigem, tcotipo, tcocantidad FROM tnuc029 ORDER BY tcoorigem"));
				Assert.Empty(db.Read("SELECT indexname FROM pg_indexes WHERE indexname LIKE '%_tmp'"));
			}
			finally
			{
				Close(window);
			}
		}
	}
}
