/*
 * Adds one to an encrypted usage counter kept in table TNUC029 for a year, month, RUC, branch code
 * and partner key. If no row for the given origin and receipt type exists, it creates the counter
 * row with a value of 1. ExecutePrivate reads the candidate rows under update locks and decrypts
 * each row's origin, type and count through pnuc397 with that row's own salt. It stops at the
 * first row whose origin and type match the inputs, and rows passed over are still rewritten with
 * the input TCoModComercial. pnuc175__default holds the SQL for cursor indexes 0 to 3 and binds
 * parameters and result columns by position.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Parameters are copied into AV fields before running. The A and n fields hold the current
	/// TNUC029 row and its null flags, shared between the read, update and insert cursors.
	/// </summary>
	public class pnuc175 : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context, loads the data stores, and sets IsMain so cleanup
		/// closes the connections it opened.
		/// </summary>
		public pnuc175( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use shares the caller's context, connections and transaction, and IsMain false
		/// keeps cleanup from closing them.
		/// </summary>
		public pnuc175( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs at once; initialize must come before ExecutePrivate because it allocates the row
		/// buffers and cursor providers that ExecutePrivate reads from.
		/// </summary>
		public void execute( short aP0_TCoAno ,
							 short aP1_TCoMes ,
							 String aP2_TCoRUC ,
							 short aP3_TCoCodDGISucursal ,
							 String aP4_OrigemComprovante ,
							 short aP5_TpComprovante ,
							 String aP6_TCoChaveParceiro ,
							 String aP7_TCoModComercial )
		{
			this.AV8TCoAno = aP0_TCoAno;
			this.AV9TCoMes = aP1_TCoMes;
			this.AV10TCoRUC = aP2_TCoRUC;
			this.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
			this.AV18OrigemComprovante = aP4_OrigemComprovante;
			this.AV19TpComprovante = aP5_TpComprovante;
			this.AV32TCoChaveParceiro = aP6_TCoChaveParceiro;
			this.AV33TCoModComercial = aP7_TCoModComercial;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same parameters but hands the run to SubmitImpl of the base procedure class
		/// instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( short aP0_TCoAno ,
								   short aP1_TCoMes ,
								   String aP2_TCoRUC ,
								   short aP3_TCoCodDGISucursal ,
								   String aP4_OrigemComprovante ,
								   short aP5_TpComprovante ,
								   String aP6_TCoChaveParceiro ,
								   String aP7_TCoModComercial )
		{
			this.AV8TCoAno = aP0_TCoAno;
			this.AV9TCoMes = aP1_TCoMes;
			this.AV10TCoRUC = aP2_TCoRUC;
			this.AV11TCoCodDGISucursal = aP3_TCoCodDGISucursal;
			this.AV18OrigemComprovante = aP4_OrigemComprovante;
			this.AV19TpComprovante = aP5_TpComprovante;
			this.AV32TCoChaveParceiro = aP6_TCoChaveParceiro;
			this.AV33TCoModComercial = aP7_TCoModComercial;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Set true only when a row's counter is incremented; it drives both the exit from the
			// loop and the insert after it.
			AV26EncontrouRegistro = false;
			/* Using cursor P00K32 */
			pr_default.execute(0, new Object[] {AV8TCoAno, AV9TCoMes, AV10TCoRUC, AV11TCoCodDGISucursal, AV32TCoChaveParceiro});
			// Cursor 0 filters only on year, month, RUC, branch and partner key, because origin
			// and type are stored encrypted and can only be compared here after decryption; the
			// loop runs until readNext leaves status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Reset on each pass; only the matching branch sets it to 1, and that is what lets
				// that branch commit.
				GXTK32 = 0;
				A2220TCoChaveParceiro = P00K32_A2220TCoChaveParceiro[0];
				n2220TCoChaveParceiro = P00K32_n2220TCoChaveParceiro[0];
				A1394TCoCodDGISucursal = P00K32_A1394TCoCodDGISucursal[0];
				n1394TCoCodDGISucursal = P00K32_n1394TCoCodDGISucursal[0];
				A1393TCoRUC = P00K32_A1393TCoRUC[0];
				n1393TCoRUC = P00K32_n1393TCoRUC[0];
				A1392TCoMes = P00K32_A1392TCoMes[0];
				n1392TCoMes = P00K32_n1392TCoMes[0];
				A1391TCoAno = P00K32_A1391TCoAno[0];
				n1391TCoAno = P00K32_n1391TCoAno[0];
				A2221TCoModComercial = P00K32_A2221TCoModComercial[0];
				n2221TCoModComercial = P00K32_n2221TCoModComercial[0];
				A1695TCoSal = P00K32_A1695TCoSal[0];
				n1695TCoSal = P00K32_n1695TCoSal[0];
				A1395TCoOrigem = P00K32_A1395TCoOrigem[0];
				n1395TCoOrigem = P00K32_n1395TCoOrigem[0];
				A1396TCoTipo = P00K32_A1396TCoTipo[0];
				n1396TCoTipo = P00K32_n1396TCoTipo[0];
				A1397TCoCantidad = P00K32_A1397TCoCantidad[0];
				n1397TCoCantidad = P00K32_n1397TCoCantidad[0];
				A1696TCoDadosIntegros = P00K32_A1696TCoDadosIntegros[0];
				A1390TCoSequencial = P00K32_A1390TCoSequencial[0];
				// Every visited row takes the input TCoModComercial, matching or not, because both
				// update cursors write this column.
				A2221TCoModComercial = AV33TCoModComercial;
				n2221TCoModComercial = false;
				// Each row carries its own salt, so its values must be decrypted and re-encrypted
				// with TCoSal from that same row.
				AV15Salt = A1695TCoSal;
				// The second out value reports whether the decrypted data checked out; it is kept
				// per column and later folds into TCoDadosIntegros.
				new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1395TCoOrigem, out  AV16DecryptedValue, out  AV28DadosIntegrosOrigem) ;
				AV20BD_OrigemComprovante = AV16DecryptedValue;
				// Reset per row so a type match on an earlier row cannot carry over.
				AV25FiltroTpComValido = false;
				new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1396TCoTipo, out  AV16DecryptedValue, out  AV29DadosIntegrosTpComp) ;
				// For origin P the input type is ignored and the stored type must be the text 0;
				// other origins parse the stored type as a number and compare it with
				// AV19TpComprovante, so a stored 12 matches an input of 12.
				if ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 )
				{
					if ( StringUtil.StrCmp(AV16DecryptedValue, "0") == 0 )
					{
						AV25FiltroTpComValido = true;
					}
				}
				else
				{
					AV21BD_TpComprovante = (short)(Math.Round(NumberUtil.Val( AV16DecryptedValue, "."), 18, MidpointRounding.ToEven)) ;
					if ( AV21BD_TpComprovante == AV19TpComprovante )
					{
						AV25FiltroTpComValido = true;
					}
				}
				// Both tests must pass: the decrypted origin must equal the input origin as text,
				// and the type test chosen above must hold.
				if ( (StringUtil.StrCmp(AV20BD_OrigemComprovante, AV18OrigemComprovante)==0) && AV25FiltroTpComValido )
				{
					new pnuc397(context ).gxep_sdecrypt( AV15Salt,  A1397TCoCantidad, out  AV16DecryptedValue, out  AV30DadosIntegrosCant) ;
					// For example, a count that decrypts to 41 parses to 41 and becomes 42. It is
					// then stored as the trimmed text 42, encrypted with the same salt so TCoSal
					// stays valid for the row.
					AV22Quantidade = (long)(Math.Round(NumberUtil.Val( AV16DecryptedValue, "."), 18, MidpointRounding.ToEven)) ;
					AV22Quantidade = (long)(AV22Quantidade+1);
					new pnuc397(context ).gxep_sencrypt( AV15Salt, StringUtil.Trim( StringUtil.Str( (decimal)(AV22Quantidade), 18, 0)), out  AV23EncryptedValue) ;
					A1397TCoCantidad = AV23EncryptedValue;
					n1397TCoCantidad = false;
					AV26EncontrouRegistro = true;
					// A failed check on the count marks the whole row as not intact; a passing
					// check never sets the flag back to true.
					if ( ! AV30DadosIntegrosCant )
					{
						A1696TCoDadosIntegros = false;
					}
				}
				if ( AV26EncontrouRegistro )
				{
					// The origin and type checks only affect the row that was actually
					// incremented.
					if ( ! AV28DadosIntegrosOrigem || ! AV29DadosIntegrosTpComp )
					{
						A1696TCoDadosIntegros = false;
					}
					GXTK32 = 1;
					/* Using cursor P00K33 */
					pr_default.execute(1, new Object[] {n2221TCoModComercial, A2221TCoModComercial, n1397TCoCantidad, A1397TCoCantidad, A1696TCoDadosIntegros, A1390TCoSequencial});
					pr_default.close(1);
					// Tells the smart cache that TNUC029 has changed.
					pr_default.SmartCacheProvider.SetUpdated("TNUC029") ;
					if ( GXTK32 == 1 )
					{
						// Commits right after the increment, which also releases the update locks
						// taken by cursor 0. The loop is then left, so at most one row per run is
						// incremented.
						context.CommitDataStores( "pnuc175", pr_default);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				else
				{
					/* Using cursor P00K34 */
					pr_default.execute(2, new Object[] {n2221TCoModComercial, A2221TCoModComercial, n1397TCoCantidad, A1397TCoCantidad, A1696TCoDadosIntegros, A1390TCoSequencial});
					// A non-matching row is written back through cursor 2 with its own count and
					// flag and only the new TCoModComercial.
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TNUC029") ;
					// GXTK32 is still 0 in this branch, so these writes are committed by a later
					// CommitDataStores: after a match, after the insert, or in cleanup.
					if ( GXTK32 == 1 )
					{
						context.CommitDataStores( "pnuc175", pr_default);
					}
				}
				// Fetches the next candidate row into the P00K32 buffers.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No row matched, so a new counter row starts at 1 under a fresh salt.
			if ( ! AV26EncontrouRegistro )
			{
				GXt_int1 = AV14TcoSequencial;
				// pnuc019 supplies the TCoSequencial key for the new TNUC029 row through GXt_int1.
				new pnuc019(context ).execute( "TNUC029", out GXt_int1) ;
				AV14TcoSequencial = GXt_int1;
				// The new row gets its own key from GetEncryptionKey, stored in TCoSal so later
				// runs can decrypt the row's values.
				AV15Salt = GeneXus.Encryption.Crypto.GetEncryptionKey( );
				new pnuc397(context ).gxep_sencrypt( AV15Salt, "1", out  AV27TCoCantidad) ;
				new pnuc397(context ).gxep_sencrypt( AV15Salt, StringUtil.Trim( AV18OrigemComprovante), out  AV12TCoOrigem) ;
				// Follows the same rule as the read side: origin P stores type 0, and other
				// origins store the type as text, so 7 formats as 7 padded to width 3 and is
				// trimmed to 7.
				if ( StringUtil.StrCmp(AV18OrigemComprovante, "P") == 0 )
				{
					new pnuc397(context ).gxep_sencrypt( AV15Salt, "0", out  AV13TCoTipo) ;
				}
				else
				{
					new pnuc397(context ).gxep_sencrypt( AV15Salt, StringUtil.Trim( StringUtil.Str( (decimal)(AV19TpComprovante), 3, 0)), out  AV13TCoTipo) ;
				}
				// Every column is set and every null flag cleared, so the insert writes no NULLs,
				// and TCoDadosIntegros starts true.
				A1390TCoSequencial = AV14TcoSequencial;
				A1391TCoAno = AV8TCoAno;
				n1391TCoAno = false;
				A1392TCoMes = AV9TCoMes;
				n1392TCoMes = false;
				A1393TCoRUC = AV10TCoRUC;
				n1393TCoRUC = false;
				A1394TCoCodDGISucursal = AV11TCoCodDGISucursal;
				n1394TCoCodDGISucursal = false;
				A1395TCoOrigem = AV12TCoOrigem;
				n1395TCoOrigem = false;
				A1396TCoTipo = AV13TCoTipo;
				n1396TCoTipo = false;
				A1397TCoCantidad = AV27TCoCantidad;
				n1397TCoCantidad = false;
				A1695TCoSal = AV15Salt;
				n1695TCoSal = false;
				A1696TCoDadosIntegros = true;
				A2220TCoChaveParceiro = AV32TCoChaveParceiro;
				n2220TCoChaveParceiro = false;
				A2221TCoModComercial = AV33TCoModComercial;
				n2221TCoModComercial = false;
				/* Using cursor P00K35 */
				pr_default.execute(3, new Object[] {A1390TCoSequencial, n1391TCoAno, A1391TCoAno, n1392TCoMes, A1392TCoMes, n1393TCoRUC, A1393TCoRUC, n1394TCoCodDGISucursal, A1394TCoCodDGISucursal, n1395TCoOrigem, A1395TCoOrigem, n1396TCoTipo, A1396TCoTipo, n1397TCoCantidad, A1397TCoCantidad, n1695TCoSal, A1695TCoSal, A1696TCoDadosIntegros, n2220TCoChaveParceiro, A2220TCoChaveParceiro, n2221TCoModComercial, A2221TCoModComercial});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC029") ;
				// Status 1 from the insert cursor becomes Gx_err 1 with the GXM_noupdate message;
				// any other status clears the error.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Commits the insert together with any row updates still pending from the loop.
				context.CommitDataStores( "pnuc175", pr_default);
			}
			// Reached on every path through ExecutePrivate, including after the break from the
			// loop.
			cleanup();
		}

		/// <summary>
		/// Commits again, closes all cursors, closes connections only when this procedure owns its
		/// context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc175", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each P00K32 array has one slot because cursor 0 delivers one row at a time. getResults
		/// fills slot 0 by position, so the order in the first Object[] below must match buf
		/// indexes 0 to 21.
		/// </summary>
		public override void initialize( )
		{
			P00K32_A2220TCoChaveParceiro = new String[] {""} ;
			P00K32_n2220TCoChaveParceiro = new bool[] {false} ;
			P00K32_A1394TCoCodDGISucursal = new short[1] ;
			P00K32_n1394TCoCodDGISucursal = new bool[] {false} ;
			P00K32_A1393TCoRUC = new String[] {""} ;
			P00K32_n1393TCoRUC = new bool[] {false} ;
			P00K32_A1392TCoMes = new short[1] ;
			P00K32_n1392TCoMes = new bool[] {false} ;
			P00K32_A1391TCoAno = new short[1] ;
			P00K32_n1391TCoAno = new bool[] {false} ;
			P00K32_A2221TCoModComercial = new String[] {""} ;
			P00K32_n2221TCoModComercial = new bool[] {false} ;
			P00K32_A1695TCoSal = new String[] {""} ;
			P00K32_n1695TCoSal = new bool[] {false} ;
			P00K32_A1395TCoOrigem = new String[] {""} ;
			P00K32_n1395TCoOrigem = new bool[] {false} ;
			P00K32_A1396TCoTipo = new String[] {""} ;
			P00K32_n1396TCoTipo = new bool[] {false} ;
			P00K32_A1397TCoCantidad = new String[] {""} ;
			P00K32_n1397TCoCantidad = new bool[] {false} ;
			P00K32_A1696TCoDadosIntegros = new bool[] {false} ;
			P00K32_A1390TCoSequencial = new long[1] ;
			A2220TCoChaveParceiro = "";
			A1393TCoRUC = "";
			A2221TCoModComercial = "";
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1396TCoTipo = "";
			A1397TCoCantidad = "";
			AV15Salt = "";
			AV16DecryptedValue = "";
			AV20BD_OrigemComprovante = "";
			AV23EncryptedValue = "";
			AV27TCoCantidad = "";
			AV12TCoOrigem = "";
			AV13TCoTipo = "";
			Gx_emsg = "";
			// The Dashboards and Logs stores are opened with no cursors; every query here goes to
			// the Default store.
			pr_dashboards = new DataStoreProvider(context, new pnuc175__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pnuc175__logs(),
				new Object[][] {
				}
			);
			// The four entries belong to cursors 0 to 3; only cursor 0 returns data, so the update
			// and insert entries are empty.
			pr_default = new DataStoreProvider(context, new pnuc175__default(),
				new Object[][] {
					new Object[] {
					P00K32_A2220TCoChaveParceiro, P00K32_n2220TCoChaveParceiro, P00K32_A1394TCoCodDGISucursal, P00K32_n1394TCoCodDGISucursal, P00K32_A1393TCoRUC, P00K32_n1393TCoRUC, P00K32_A1392TCoMes, P00K32_n1392TCoMes, P00K32_A1391TCoAno, P00K32_n1391TCoAno,
					P00K32_A2221TCoModComercial, P00K32_n2221TCoModComercial, P00K32_A1695TCoSal, P00K32_n1695TCoSal, P00K32_A1395TCoOrigem, P00K32_n1395TCoOrigem, P00K32_A1396TCoTipo, P00K32_n1396TCoTipo, P00K32_A1397TCoCantidad, P00K32_n1397TCoCantidad,
					P00K32_A1696TCoDadosIntegros, P00K32_A1390TCoSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// AV fields hold the execute parameters and working values, A fields the current TNUC029
		/// row, and n fields their null flags, where true means NULL.
		/// </summary>
		private short AV8TCoAno ;
		private short AV9TCoMes ;
		private short AV11TCoCodDGISucursal ;
		private short AV19TpComprovante ;
		/// <summary>
		/// Set to 1 when the current pass has changed the matched row and should commit.
		/// </summary>
		private short GXTK32 ;
		private short A1394TCoCodDGISucursal ;
		private short A1392TCoMes ;
		private short A1391TCoAno ;
		private short AV21BD_TpComprovante ;
		private int GX_INS189 ;
		private long A1390TCoSequencial ;
		private long AV22Quantidade ;
		private long AV14TcoSequencial ;
		/// <summary>
		/// Carries the out value of pnuc019 into AV14TcoSequencial.
		/// </summary>
		private long GXt_int1 ;
		private String AV10TCoRUC ;
		private String AV33TCoModComercial ;
		private String A1393TCoRUC ;
		private String A2221TCoModComercial ;
		private String Gx_emsg ;
		private bool AV26EncontrouRegistro ;
		private bool n2220TCoChaveParceiro ;
		private bool n1394TCoCodDGISucursal ;
		private bool n1393TCoRUC ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n2221TCoModComercial ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1396TCoTipo ;
		private bool n1397TCoCantidad ;
		/// <summary>
		/// Has no null flag: it is read with getBool and always written as a value.
		/// </summary>
		private bool A1696TCoDadosIntegros ;
		private bool AV28DadosIntegrosOrigem ;
		private bool AV25FiltroTpComValido ;
		private bool AV29DadosIntegrosTpComp ;
		private bool AV30DadosIntegrosCant ;
		private String AV18OrigemComprovante ;
		private String AV32TCoChaveParceiro ;
		private String A2220TCoChaveParceiro ;
		private String A1695TCoSal ;
		private String A1395TCoOrigem ;
		private String A1396TCoTipo ;
		private String A1397TCoCantidad ;
		private String AV15Salt ;
		private String AV16DecryptedValue ;
		private String AV20BD_OrigemComprovante ;
		private String AV23EncryptedValue ;
		private String AV27TCoCantidad ;
		private String AV12TCoOrigem ;
		private String AV13TCoTipo ;
		/// <summary>
		/// Data stores looked up by name from the context; the pr_ providers run the helper
		/// classes' cursors against them.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers that getResults fills for cursor 0, one element each.
		/// </summary>
		private String[] P00K32_A2220TCoChaveParceiro ;
		private bool[] P00K32_n2220TCoChaveParceiro ;
		private short[] P00K32_A1394TCoCodDGISucursal ;
		private bool[] P00K32_n1394TCoCodDGISucursal ;
		private String[] P00K32_A1393TCoRUC ;
		private bool[] P00K32_n1393TCoRUC ;
		private short[] P00K32_A1392TCoMes ;
		private bool[] P00K32_n1392TCoMes ;
		private short[] P00K32_A1391TCoAno ;
		private bool[] P00K32_n1391TCoAno ;
		private String[] P00K32_A2221TCoModComercial ;
		private bool[] P00K32_n2221TCoModComercial ;
		private String[] P00K32_A1695TCoSal ;
		private bool[] P00K32_n1695TCoSal ;
		private String[] P00K32_A1395TCoOrigem ;
		private bool[] P00K32_n1395TCoOrigem ;
		private String[] P00K32_A1396TCoTipo ;
		private bool[] P00K32_n1396TCoTipo ;
		private String[] P00K32_A1397TCoCantidad ;
		private bool[] P00K32_n1397TCoCantidad ;
		private bool[] P00K32_A1696TCoDadosIntegros ;
		private long[] P00K32_A1390TCoSequencial ;
	}

	/// <summary>
	/// Cursor helper for the Dashboards store with an empty cursor list.
	/// </summary>
	public class pnuc175__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			};
		}
	}

	/// <summary>
	/// Cursor helper for the Logs store with an empty cursor list.
	/// </summary>
	public class pnuc175__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			};
		}
	}

	/// <summary>
	/// SQL for the Default store; each cursor's position in getCursors is the number passed to
	/// pr_default.execute in ExecutePrivate.
	/// </summary>
	public class pnuc175__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Built on the first call to getCursors and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Cursor 0 reads WITH (UPDLOCK), so a concurrent run on the same key waits for
				 // the commit instead of reading the same count. Cursors 1 and 2 are the same
				 // UPDATE keyed by TCoSequencial, and cursor 3 inserts all twelve columns.
				 def = new CursorDef[] {
					 new ForEachCursorDef("P00K32", "SELECT [TCoChaveParceiro], [TCoCodDGISucursal], [TCoRUC], [TCoMes], [TCoAno], [TCoModComercial], [TCoSal], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoDadosIntegros], [TCoSequencial] FROM [TNUC029] WITH (UPDLOCK) WHERE (TCoAno = @AV8TCoAno and TCoMes = @AV9TCoMes and TCoRUC = @AV10TCoRUC and TCoCodDGISucursal = @AV11TCoCodDGISucursal and TCoChaveParceiro = @AV32TCoChaveParceiro) ORDER BY [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKMEMOUPD, false, this,new Object[]{new ParDef("AV8TCoAno",GXType.Int16,4,0) ,new ParDef("AV9TCoMes",GXType.Int16,2,0) ,new ParDef("AV10TCoRUC",GXType.Char,14,0) ,new ParDef("AV11TCoCodDGISucursal",GXType.Int16,3,0) ,new ParDef("AV32TCoChaveParceiro",GXType.Char,100,0)})
					, new UpdateCursorDef("P00K33", "UPDATE [TNUC029] SET [TCoModComercial]=@TCoModComercial, [TCoCantidad]=@TCoCantidad, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this)
					, new UpdateCursorDef("P00K34", "UPDATE [TNUC029] SET [TCoModComercial]=@TCoModComercial, [TCoCantidad]=@TCoCantidad, [TCoDadosIntegros]=@TCoDadosIntegros  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this)
					, new UpdateCursorDef("P00K35", "INSERT INTO [TNUC029]([TCoSequencial], [TCoAno], [TCoMes], [TCoRUC], [TCoCodDGISucursal], [TCoOrigem], [TCoTipo], [TCoCantidad], [TCoSal], [TCoDadosIntegros], [TCoChaveParceiro], [TCoModComercial]) VALUES(@TCoSequencial, @TCoAno, @TCoMes, @TCoRUC, @TCoCodDGISucursal, @TCoOrigem, @TCoTipo, @TCoCantidad, @TCoSal, @TCoDadosIntegros, @TCoChaveParceiro, @TCoModComercial)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this)
					,};
			}
		}

		/// <summary>
		/// Copies one row of cursor 0 into buf in SELECT column order. Lengths 100, 14 and 2 are
		/// the widths of the char columns, and the varchar columns hold the salt and the encrypted
		/// values.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 100);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 14);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((short[]) buf[6])[0] = rslt.getShort(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((short[]) buf[8])[0] = rslt.getShort(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((String[]) buf[10])[0] = rslt.getString(6, 2);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((String[]) buf[12])[0] = rslt.getVarchar(7);
						((bool[]) buf[13])[0] = rslt.wasNull(7);
						((String[]) buf[14])[0] = rslt.getVarchar(8);
						((bool[]) buf[15])[0] = rslt.wasNull(8);
						((String[]) buf[16])[0] = rslt.getVarchar(9);
						((bool[]) buf[17])[0] = rslt.wasNull(9);
						((String[]) buf[18])[0] = rslt.getVarchar(10);
						((bool[]) buf[19])[0] = rslt.wasNull(10);
						((bool[]) buf[20])[0] = rslt.getBool(11);
						((long[]) buf[21])[0] = rslt.getLong(12);
						return;
			}
		}

		/// <summary>
		/// Binds parms by position for each cursor; each nullable value arrives as a null flag
		/// followed by its value.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Five filter values in the order of the WHERE clause.
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						return;
					// Cursors 1 and 2 share one binding: parms 0 and 1 are TCoModComercial, 2 and
					// 3 TCoCantidad, 4 TCoDadosIntegros, and 5 the TCoSequencial key.
					case 1 :
					case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(1, (String)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(2, (String)parms[3]);
						}
						stmt.SetParameter(3, (bool)parms[4]);
						stmt.SetParameter(4, (long)parms[5]);
						return;
					// The insert binding starts with the key in parms 0, then flag and value pairs
					// per nullable column in INSERT order. Parms 17 is TCoDadosIntegros, which is
					// never NULL.
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(2, (short)parms[2]);
						}
						if ( (bool)parms[3] )
						{
							stmt.setNull( 3 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(3, (short)parms[4]);
						}
						if ( (bool)parms[5] )
						{
							stmt.setNull( 4 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(4, (String)parms[6]);
						}
						if ( (bool)parms[7] )
						{
							stmt.setNull( 5 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(5, (short)parms[8]);
						}
						if ( (bool)parms[9] )
						{
							stmt.setNull( 6 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(6, (String)parms[10]);
						}
						if ( (bool)parms[11] )
						{
							stmt.setNull( 7 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(7, (String)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 8 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(8, (String)parms[14]);
						}
						if ( (bool)parms[15] )
						{
							stmt.setNull( 9 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(9, (String)parms[16]);
						}
						stmt.SetParameter(10, (bool)parms[17]);
						if ( (bool)parms[18] )
						{
							stmt.setNull( 11 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(11, (String)parms[19]);
						}
						if ( (bool)parms[20] )
						{
							stmt.setNull( 12 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(12, (String)parms[21]);
						}
						return;
			}
		}

	}

}
