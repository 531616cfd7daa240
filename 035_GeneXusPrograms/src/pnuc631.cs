/*
 * Inserts one detail row for each RUC key in the previous month's extension-usage list and keeps a
 * per-partner monthly count of them. ExecutePrivate stops at once unless pnuc308 reports true. It
 * then derives the previous month from the date pnuc140 returns and loads that month's usage
 * items. For each item, S111 calls S121 to resolve the partner sequence number (through S161 and
 * S175) and ensure a TNUC035Mail header exists, then S131 to check for a detail row. Only when the
 * detail row is new do S141 insert it and S151 raise the header count. The subroutines share state
 * only through the AV and A fields.
 */
using GeneXus;
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc631 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public pnuc631( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; with IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc631( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run first because it creates the row buffers and data store providers
		/// that every cursor call uses.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new pnuc308(context ).execute( out  AV21isNuvem) ;
			// A false result ends the run without reading or writing any table.
			if ( !AV21isNuvem )
			{
				cleanup();
				if (true) return;
			}
			AV11SDTUsoExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			GXt_dtime1 = DateTimeUtil.ResetTime( AV9DataExecucao ) ;
			// The value GXt_dtime1 held before this call is replaced through the out parameter;
			// only the returned date, with its time cleared, is used.
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV9DataExecucao = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			// Steps back one month: a date in March yields month 2 of the same year, and a date in
			// January yields month 12 of the previous year. These two values drive every lookup
			// and insert below.
			AV9DataExecucao = DateTimeUtil.AddMth( AV9DataExecucao, -1);
			AV10Mes = (short)(DateTimeUtil.Month( AV9DataExecucao));
			AV8Ano = (short)(DateTimeUtil.Year( AV9DataExecucao));
			// AV20MailMes, not AV10Mes, is the month passed to every TNUC035Mail cursor.
			AV20MailMes = AV10Mes;
			// Loads the usage items for that month and year, with a fixed first argument of 1.
			// Each item supplies the RUC key and the change date for one detail row.
			new GeneXus.Programs.extensoes.interfacebd(context ).gxep_usoextensionpormes(  1l,  AV10Mes,  AV8Ano, out  AV11SDTUsoExtension) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Walks the collection with a 1-based index. Each subroutine clears returnInSub on entry,
		/// and the caller tests it after every call so that a stop request ends the loop at once.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV11SDTUsoExtension.Count )
			{
				AV12item = ((GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem)AV11SDTUsoExtension.Item(AV23GXV1));
				AV13RUC = AV12item.gxTpr_Extentchave;
				AV18DataHoraInsert = AV12item.gxTpr_Extentfechacambio;
				S121 ();
				if (returnInSub) return;
				S131 ();
				if (returnInSub) return;
				// A header that existed before this item is incremented for the new detail row. A
				// header that S121 just inserted for this item already starts at 1, so S151 is
				// skipped and that first key is not counted twice.
				if ( ! AV14isExisteRegistro )
				{
					S141 ();
					if (returnInSub) return;
					if ( AV22isExisteTNUC035Mail )
					{
						S151 ();
						if (returnInSub) return;
					}
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			S161 ();
			if (returnInSub) return;
			AV22isExisteTNUC035Mail = false;
			/* Using cursor P01D22 */
			pr_default.execute(0, new Object[] {AV17SocSequencial, AV8Ano, AV20MailMes});
			// Only the first matching row matters: the loop breaks after setting the flag, so the
			// cursor never advances.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2092MailMes = P01D22_A2092MailMes[0];
				A2091MailAno = P01D22_A2091MailAno[0];
				A1574SocSequencial = P01D22_A1574SocSequencial[0];
				AV22isExisteTNUC035Mail = true;
				break;
			}
			pr_default.close(0);
			// A missing header for this partner, year and month is inserted with MailCantidad 1
			// and committed at once. AV22isExisteTNUC035Mail stays false, so S111 does not
			// increment it again.
			if ( ! AV22isExisteTNUC035Mail )
			{
				A1574SocSequencial = AV17SocSequencial;
				A2091MailAno = AV8Ano;
				A2092MailMes = AV20MailMes;
				A2093MailCantidad = 1;
				pr_default.execute(1, new Object[] {A1574SocSequencial, A2091MailAno, A2092MailMes, A2093MailCantidad});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC035Mail") ;
				// The status is read after close. A status of 1 sets Gx_err to 1 with the
				// GXM_noupdate message; any other value clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				context.CommitDataStores( "pnuc631",pr_default);
			}
		}

		protected void S131( )
		{
			returnInSub = false;
			AV14isExisteRegistro = false;
			/* Using cursor P01D24 */
			pr_default.execute(2, new Object[] {AV8Ano, AV20MailMes, AV12item.gxTpr_Extentchave});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2094MailDetRUC = P01D24_A2094MailDetRUC[0];
				A2092MailMes = P01D24_A2092MailMes[0];
				A2091MailAno = P01D24_A2091MailAno[0];
				A1574SocSequencial = P01D24_A1574SocSequencial[0];
				AV14isExisteRegistro = true;
				break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Resolves AV17SocSequencial for AV13RUC in two stages. Both results are reset first, so
		/// the sequence stays 0 when cursor 4 returns no row.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			AV15EmpChaveParceiro = "";
			AV17SocSequencial = 0;
			/* Using cursor P01D25 */
			pr_default.execute(3, new Object[] {AV13RUC});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A156EmpRuc = P01D25_A156EmpRuc[0];
				A1EmpCodigo = P01D25_A1EmpCodigo[0];
				AV16EmpCodigo = A1EmpCodigo;
				// Tries each company row for the RUC in turn and stops at the first one whose
				// partner key, found by S175, is non-blank after trimming.
				S175 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					returnInSub = true;
					if (true) return;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15EmpChaveParceiro)) )
				{
					break;
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P01D26 */
			pr_default.execute(4, new Object[] {AV15EmpChaveParceiro});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1575SocClaveSocio = P01D26_A1575SocClaveSocio[0];
				A1574SocSequencial = P01D26_A1574SocSequencial[0];
				AV17SocSequencial = A1574SocSequencial;
				break;
			}
			pr_default.close(4);
		}

		protected void S175( )
		{
			returnInSub = false;
			/* Using cursor P01D27 */
			pr_default.execute(5, new Object[] {AV16EmpCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A169ProCodigo = P01D27_A169ProCodigo[0];
				A1EmpCodigo = P01D27_A1EmpCodigo[0];
				A508EmpChaveParceiro = P01D27_A508EmpChaveParceiro[0];
				AV15EmpChaveParceiro = A508EmpChaveParceiro;
				break;
			}
			pr_default.close(5);
		}

		protected void S141( )
		{
			returnInSub = false;
			// Copies the current partner, period and item values into the detail record; the
			// change date comes from the item's Extentfechacambio.
			A1574SocSequencial = AV17SocSequencial;
			A2091MailAno = AV8Ano;
			A2092MailMes = AV20MailMes;
			A2094MailDetRUC = AV13RUC;
			A2095MailDetFechaCambio = AV18DataHoraInsert;
			pr_default.execute(6, new Object[] {A1574SocSequencial, A2091MailAno, A2092MailMes, A2094MailDetRUC, A2095MailDetFechaCambio});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TNUC035MailDetallado") ;
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Each detail insert is committed on its own, before the next item is processed.
			context.CommitDataStores( "pnuc631",pr_default);
		}

		protected void S151( )
		{
			returnInSub = false;
			/* Using cursor P01D29 */
			pr_default.execute(7, new Object[] {AV17SocSequencial, AV8Ano, AV20MailMes});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A2092MailMes = P01D29_A2092MailMes[0];
				A2091MailAno = P01D29_A2091MailAno[0];
				A1574SocSequencial = P01D29_A1574SocSequencial[0];
				A2093MailCantidad = P01D29_A2093MailCantidad[0];
				// Reads the current count and writes it back plus one through cursor 8, keyed by
				// partner, year and month; for example, 4 becomes 5. With no matching header row,
				// nothing is updated.
				A2093MailCantidad = (long)(A2093MailCantidad+1);
				pr_default.execute(8, new Object[] {A2093MailCantidad, A1574SocSequencial, A2091MailAno, A2092MailMes});
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("TNUC035Mail") ;
				break;
			}
			pr_default.close(7);
		}

		public override void cleanup( )
		{
			// Commits any pending work before the cursors close. Connections are closed only for a
			// standalone run, and ExitApp follows in every case.
			context.CommitDataStores( "pnuc631",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11SDTUsoExtension = new GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			AV9DataExecucao = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV12item = new GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem(context);
			AV13RUC = "";
			AV18DataHoraInsert = (DateTime)(DateTime.MinValue);
			P01D22_A2092MailMes = new short[1] ;
			P01D22_A2091MailAno = new short[1] ;
			P01D22_A1574SocSequencial = new long[1] ;
			Gx_emsg = "";
			P01D24_A2094MailDetRUC = new string[] {""} ;
			P01D24_A2092MailMes = new short[1] ;
			P01D24_A2091MailAno = new short[1] ;
			P01D24_A1574SocSequencial = new long[1] ;
			A2094MailDetRUC = "";
			P01D25_A156EmpRuc = new string[] {""} ;
			P01D25_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			AV15EmpChaveParceiro = "";
			P01D26_A1575SocClaveSocio = new string[] {""} ;
			P01D26_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			P01D27_A169ProCodigo = new long[1] ;
			P01D27_A1EmpCodigo = new long[1] ;
			P01D27_A508EmpChaveParceiro = new string[] {""} ;
			A508EmpChaveParceiro = "";
			A2095MailDetFechaCambio = (DateTime)(DateTime.MinValue);
			P01D29_A2092MailMes = new short[1] ;
			P01D29_A2091MailAno = new short[1] ;
			P01D29_A1574SocSequencial = new long[1] ;
			P01D29_A2093MailCantidad = new long[1] ;
			pr_dashboards = new DataStoreProvider(context, new pnuc631__dashboards(),
				 new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pnuc631__logs(),
				 new Object[][] {
				}
			);
			// Each inner array holds the one-element output buffers for the cursor at the same
			// index; for example, index 2 fills the P01D24 arrays read in S131. Empty arrays
			// belong to statements whose columns are not read back.
			pr_default = new DataStoreProvider(context, new pnuc631__default(),
				 new Object[][] {
					new Object[] {
					P01D22_A2092MailMes, P01D22_A2091MailAno, P01D22_A1574SocSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P01D24_A2094MailDetRUC, P01D24_A2092MailMes, P01D24_A2091MailAno, P01D24_A1574SocSequencial
					}
					, new Object[] {
					P01D25_A156EmpRuc, P01D25_A1EmpCodigo
					}
					, new Object[] {
					P01D26_A1575SocClaveSocio, P01D26_A1574SocSequencial
					}
					, new Object[] {
					P01D27_A169ProCodigo, P01D27_A1EmpCodigo, P01D27_A508EmpChaveParceiro
					}
					, new Object[] {
					}
					, new Object[] {
					P01D29_A2092MailMes, P01D29_A2091MailAno, P01D29_A1574SocSequencial, P01D29_A2093MailCantidad
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10Mes ;
		private short AV8Ano ;
		private short AV20MailMes ;
		private short A2092MailMes ;
		private short A2091MailAno ;
		private int AV23GXV1 ;
		private int GX_INS272 ;
		private int GX_INS273 ;
		private long AV17SocSequencial ;
		private long A1574SocSequencial ;
		private long A2093MailCantidad ;
		private long A1EmpCodigo ;
		private long AV16EmpCodigo ;
		private long A169ProCodigo ;
		private string AV13RUC ;
		private string Gx_emsg ;
		private string A2094MailDetRUC ;
		private string A156EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime AV18DataHoraInsert ;
		private DateTime A2095MailDetFechaCambio ;
		private DateTime AV9DataExecucao ;
		private bool AV21isNuvem ;
		/// <summary>
		/// Set false at the start of every subroutine; callers test it after each call to leave
		/// early.
		/// </summary>
		private bool returnInSub ;
		private bool AV14isExisteRegistro ;
		/// <summary>
		/// True only when S121 found a TNUC035Mail row already present for the current partner,
		/// year and month.
		/// </summary>
		private bool AV22isExisteTNUC035Mail ;
		private string AV15EmpChaveParceiro ;
		private string A1575SocClaveSocio ;
		private string A508EmpChaveParceiro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem> AV11SDTUsoExtension ;
		private GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem AV12item ;
		private IDataStoreProvider pr_default ;
		private short[] P01D22_A2092MailMes ;
		private short[] P01D22_A2091MailAno ;
		private long[] P01D22_A1574SocSequencial ;
		private string[] P01D24_A2094MailDetRUC ;
		private short[] P01D24_A2092MailMes ;
		private short[] P01D24_A2091MailAno ;
		private long[] P01D24_A1574SocSequencial ;
		private string[] P01D25_A156EmpRuc ;
		private long[] P01D25_A1EmpCodigo ;
		private string[] P01D26_A1575SocClaveSocio ;
		private long[] P01D26_A1574SocSequencial ;
		private long[] P01D27_A169ProCodigo ;
		private long[] P01D27_A1EmpCodigo ;
		private string[] P01D27_A508EmpChaveParceiro ;
		private short[] P01D29_A2092MailMes ;
		private short[] P01D29_A2091MailAno ;
		private long[] P01D29_A1574SocSequencial ;
		private long[] P01D29_A2093MailCantidad ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

}
