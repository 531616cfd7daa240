/*
 * Builds one page of notifications for a user and a company by merging items from up to three
 * sources, sorting them and returning the requested slice. execute copies the arguments into
 * fields, initialize prepares the working collections and the data store provider, and
 * ExecutePrivate does the work. ExecutePrivate checks the codes, looks up the company RUC and the
 * user type through S111 and S121 when the caller leaves them blank, and calls the notification
 * providers. Each kept item's description is rewritten by two pnuc500-called pnuc399 passes.
 * Errors caught in ExecutePrivate come back as text in the exception output instead of being
 * thrown. pnuc500__default defines the two single-row cursors used for the lookups.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose fields hold the inputs, the working lists and the cursor buffers, so
	/// one instance serves one call at a time.
	/// </summary>
	public class pnuc500 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
		/// will close the connections when the call ends.
		/// </summary>
		public pnuc500( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor used when called from another program: it shares the caller's context, and
		/// IsMain is false so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc500( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Inputs are stored in fields before initialize runs, and the outputs are read from fields
		/// afterwards. initialize must precede ExecutePrivate because it creates the provider and
		/// the collections that ExecutePrivate reads. On success the exception output is an empty
		/// string.
		/// </summary>
		public void execute( long aP0_pUsrCodigo ,
                          long aP1_pEmpCodigo ,
                          short aP2_pAcaoNotificacao ,
                          short aP3_pNotStatus ,
                          string aP4_pUsrTipo ,
                          string aP5_pEmpRuc ,
                          short aP6_pQtdNotificaciones ,
                          long aP7_pPagina ,
                          out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ,
                          out string aP9_Exception )
		{
			this.AV25pUsrCodigo = aP0_pUsrCodigo;
			this.AV26pEmpCodigo = aP1_pEmpCodigo;
			this.AV17pAcaoNotificacao = aP2_pAcaoNotificacao;
			this.AV33pNotStatus = aP3_pNotStatus;
			this.AV28pUsrTipo = aP4_pUsrTipo;
			this.AV27pEmpRuc = aP5_pEmpRuc;
			this.AV32pQtdNotificaciones = aP6_pQtdNotificaciones;
			this.AV31pPagina = aP7_pPagina;
			this.AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			this.AV35Exception = "";
			initialize();
			ExecutePrivate();
			aP8_SDTNotificacoes=this.AV19SDTNotificacoes;
			aP9_Exception=this.AV35Exception;
		}

		/// <summary>
		/// Same as execute, but the exception text is the return value, so an empty string means
		/// the page was built without error.
		/// </summary>
		public string executeUdp( long aP0_pUsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_pAcaoNotificacao ,
                                 short aP3_pNotStatus ,
                                 string aP4_pUsrTipo ,
                                 string aP5_pEmpRuc ,
                                 short aP6_pQtdNotificaciones ,
                                 long aP7_pPagina ,
                                 out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes )
		{
			execute(aP0_pUsrCodigo, aP1_pEmpCodigo, aP2_pAcaoNotificacao, aP3_pNotStatus, aP4_pUsrTipo, aP5_pEmpRuc, aP6_pQtdNotificaciones, aP7_pPagina, out aP8_SDTNotificacoes, out aP9_Exception);
			return AV35Exception ;
		}

		/// <summary>
		/// Stores the same inputs, then hands the run to SubmitImpl instead of calling initialize
		/// and ExecutePrivate directly; the outputs are read from the fields right after it
		/// returns.
		/// </summary>
		public void executeSubmit( long aP0_pUsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_pAcaoNotificacao ,
                                 short aP3_pNotStatus ,
                                 string aP4_pUsrTipo ,
                                 string aP5_pEmpRuc ,
                                 short aP6_pQtdNotificaciones ,
                                 long aP7_pPagina ,
                                 out GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ,
                                 out string aP9_Exception )
		{
			this.AV25pUsrCodigo = aP0_pUsrCodigo;
			this.AV26pEmpCodigo = aP1_pEmpCodigo;
			this.AV17pAcaoNotificacao = aP2_pAcaoNotificacao;
			this.AV33pNotStatus = aP3_pNotStatus;
			this.AV28pUsrTipo = aP4_pUsrTipo;
			this.AV27pEmpRuc = aP5_pEmpRuc;
			this.AV32pQtdNotificaciones = aP6_pQtdNotificaciones;
			this.AV31pPagina = aP7_pPagina;
			this.AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			this.AV35Exception = "";
			SubmitImpl();
			aP8_SDTNotificacoes=this.AV19SDTNotificacoes;
			aP9_Exception=this.AV35Exception;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// A zero user or company code ends the call early with a message and an empty
				// result list.
				if ( (0==AV25pUsrCodigo) || (0==AV26pEmpCodigo) )
				{
					AV35Exception = "¡Faltan datos internos obligatorios!";
					cleanup();
					return;
				}
				AV21UsrCodigo = AV25pUsrCodigo;
				AV13EmpCodigo = AV26pEmpCodigo;
				AV8AcaoNotificacao = AV17pAcaoNotificacao;
				AV34NotStatus = AV33pNotStatus;
				// A RUC that is empty after trimming trailing spaces is read from the company row.
				// If no row matches, the RUC stays the empty string set in initialize.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27pEmpRuc)) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV14EmpRuc = AV27pEmpRuc;
				}
				// A blank user type is read from the user row in the same way, and stays empty if
				// the user is not found.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV28pUsrTipo)) )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV22UsrTipo = AV28pUsrTipo;
				}
				// Zero page size defaults to 10, and zero page number defaults to 1.
				if ( AV32pQtdNotificaciones == 0 )
				{
					AV29QtdNotificaciones = 10;
				}
				else
				{
					AV29QtdNotificaciones = AV32pQtdNotificaciones;
				}
				if ( AV31pPagina == 0 )
				{
					AV30Pagina = 1;
				}
				else
				{
					AV30Pagina = AV31pPagina;
				}
				// Each source is asked for every item up to the end of the requested page, because
				// the merged order is only known after sorting. For example, size 10 and page 3
				// ask each source for 30 items.
				AV40QtdFonte = (short)(AV29QtdNotificaciones*AV30Pagina);
				// Only user type "A" receives administrator notifications. For any other type that
				// list stays empty from initialize, and its merge loop adds nothing.
				if ( StringUtil.StrCmp(AV22UsrTipo, "A") == 0 )
				{
					// The provider returns its list through an out parameter, so a shared
					// temporary receives it and is then assigned to the matching working list.
					GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV10AuxSDTNotificacoesAdministrador;
					new GeneXus.Programs.dpnotificacoesadministrador(context ).execute( AV8AcaoNotificacao, AV34NotStatus, AV40QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
					AV10AuxSDTNotificacoesAdministrador = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
				}
				GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV12AuxSDTNotificacoesSucursal;
				// Branch notifications are selected by company code, while company notifications
				// below are selected by RUC.
				new GeneXus.Programs.dpnotificacoessucursal(context ).execute( AV13EmpCodigo, AV8AcaoNotificacao, AV34NotStatus, AV40QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
				AV12AuxSDTNotificacoesSucursal = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
				GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = AV11AuxSDTNotificacoesEmpresa;
				new GeneXus.Programs.dpnotificacoesempresa(context ).execute( AV14EmpRuc, AV8AcaoNotificacao, AV34NotStatus, AV40QtdFonte, 1, out  GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1) ;
				AV11AuxSDTNotificacoesEmpresa = GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1;
				// The merge loops use 1-based positions, as GXBaseCollection.Item expects, and
				// append the administrator, branch and company lists in that order before sorting.
				AV9AuxSDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
				AV36GXV1 = 1;
				while ( AV36GXV1 <= AV10AuxSDTNotificacoesAdministrador.Count )
				{
					AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV10AuxSDTNotificacoesAdministrador.Item(AV36GXV1));
					AV9AuxSDTNotificacoes.Add(AV16Item, 0);
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				AV37GXV2 = 1;
				while ( AV37GXV2 <= AV12AuxSDTNotificacoesSucursal.Count )
				{
					AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV12AuxSDTNotificacoesSucursal.Item(AV37GXV2));
					AV9AuxSDTNotificacoes.Add(AV16Item, 0);
					AV37GXV2 = (int)(AV37GXV2+1);
				}
				AV38GXV3 = 1;
				while ( AV38GXV3 <= AV11AuxSDTNotificacoesEmpresa.Count )
				{
					AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV11AuxSDTNotificacoesEmpresa.Item(AV38GXV3));
					AV9AuxSDTNotificacoes.Add(AV16Item, 0);
					AV38GXV3 = (int)(AV38GXV3+1);
				}
				// Orders the merged list by status and then by sequence, so the page boundaries
				// depend on this order and not on the source.
				AV9AuxSDTNotificacoes.Sort("NotStatus, [NotSequencial]");
				AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
				AV15indice = 1;
				// First position of the requested page: (page - 1) * size + 1. With size 10 and
				// page 2 this gives 11. If the merged list is shorter, the loop does not run and
				// the result is empty.
				AV39GXV4 = (int)((AV30Pagina-1)*AV29QtdNotificaciones+1);
				while ( AV39GXV4 <= AV9AuxSDTNotificacoes.Count )
				{
					AV16Item = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV9AuxSDTNotificacoes.Item(AV39GXV4));
					AV24AuxNotDescricao = AV16Item.gxTpr_Notdescricao;
					GXt_char2 = AV16Item.gxTpr_Notdescricao;
					// The description goes through pnuc399 twice with different flag sets. The
					// output of the first pass is the input of the second, so the order of the two
					// calls matters.
					new GeneXus.Programs.pnuc399(context ).execute( AV24AuxNotDescricao, false, true, true, true, true, true, "", out  GXt_char2) ;
					AV16Item.gxTpr_Notdescricao = GXt_char2;
					AV24AuxNotDescricao = AV16Item.gxTpr_Notdescricao;
					GXt_char2 = AV16Item.gxTpr_Notdescricao;
					new GeneXus.Programs.pnuc399(context ).execute( AV24AuxNotDescricao, true, false, false, false, false, false, " ", out  GXt_char2) ;
					AV16Item.gxTpr_Notdescricao = GXt_char2;
					AV19SDTNotificacoes.Add(AV16Item, 0);
					// Each source returned its items up to the end of the requested page, so the
					// merged list can hold up to three times that. Items of earlier pages are
					// skipped and only QtdNotificaciones items after sorting are kept. For example,
					// with size 10, page 1 and three sources each returning 10 items, 30 are merged
					// and sorted, and 10 are returned.
					if ( AV15indice == AV29QtdNotificaciones )
					{
						break;
					}
					// indice counts the items kept so far, starting at 1, and is compared with the
					// page size to stop.
					AV15indice = (short)(AV15indice+1);
					AV39GXV4 = (int)(AV39GXV4+1);
				}
				// The working lists are emptied once the page has been copied to the result.
				AV12AuxSDTNotificacoesSucursal.Clear();
				AV11AuxSDTNotificacoesEmpresa.Clear();
				AV10AuxSDTNotificacoesAdministrador.Clear();
				AV9AuxSDTNotificacoes.Clear();
			}
			catch ( Exception e )
			{
				// Any partial page is discarded. The output carries Exception.ToString(), which
				// includes the message and the stack trace.
				AV19SDTNotificacoes.Clear();
				AV35Exception = e.ToString();
			}
			// Runs after both success and a caught error; the early returns above call cleanup
			// themselves.
			cleanup();
		}

		/// <summary>
		/// Reads the RUC of the company given by the input code through cursor 0. The loop body
		/// runs at most once because of the unconditional break, and the cursor is closed
		/// afterwards.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P015S2 */
			pr_default.execute(0, new Object[] {AV26pEmpCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P015S2_A1EmpCodigo[0];
				A156EmpRuc = P015S2_A156EmpRuc[0];
				AV14EmpRuc = A156EmpRuc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reads the type of the user given by the input code through cursor 1, taking the first
		/// row only, and closes the cursor.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P015S3 */
			pr_default.execute(1, new Object[] {AV25pUsrCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A491UsrCodigo = P015S3_A491UsrCodigo[0];
				A1404UsrTipo = P015S3_A1404UsrTipo[0];
				AV22UsrTipo = A1404UsrTipo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Closes this procedure's cursors, closes the connections only when this instance owns its
		/// context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the working collections empty so that the merge loops work even when a source is
		/// skipped. The one-element arrays receive each cursor row. Their grouping passed to the
		/// provider must match the cursor order in pnuc500__default: index 0 for the company query
		/// and index 1 for the user query.
		/// </summary>
		public override void initialize( )
		{
			AV19SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			AV35Exception = "";
			AV14EmpRuc = "";
			AV22UsrTipo = "";
			AV10AuxSDTNotificacoesAdministrador = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			AV12AuxSDTNotificacoesSucursal = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			AV11AuxSDTNotificacoesEmpresa = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			AV9AuxSDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
			AV16Item = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
			AV24AuxNotDescricao = "";
			GXt_char2 = "";
			P015S2_A1EmpCodigo = new long[1] ;
			P015S2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P015S3_A491UsrCodigo = new long[1] ;
			P015S3_A1404UsrTipo = new string[] {""} ;
			A1404UsrTipo = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc500__default(),
				new Object[][] {
					new Object[] {
					P015S2_A1EmpCodigo, P015S2_A156EmpRuc
					}
					, new Object[] {
					P015S3_A491UsrCodigo, P015S3_A1404UsrTipo
					}
				}
			);
		}

		private short AV17pAcaoNotificacao ;
		private short AV33pNotStatus ;
		private short AV32pQtdNotificaciones ;
		private short AV8AcaoNotificacao ;
		private short AV34NotStatus ;
		private short AV29QtdNotificaciones ;
		/// <summary>
		/// Count of items already kept on the current page.
		/// </summary>
		private short AV15indice ;
		/// <summary>
		/// Number of items requested from each source, which equals the page size times the page
		/// number.
		/// </summary>
		private short AV40QtdFonte ;
		private int AV36GXV1 ;
		private int AV37GXV2 ;
		private int AV38GXV3 ;
		/// <summary>
		/// 1-based position in the sorted merged list, starting at the first item of the requested
		/// page.
		/// </summary>
		private int AV39GXV4 ;
		private long AV25pUsrCodigo ;
		private long AV26pEmpCodigo ;
		private long AV31pPagina ;
		private long AV21UsrCodigo ;
		private long AV13EmpCodigo ;
		private long AV30Pagina ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private string AV27pEmpRuc ;
		private string AV14EmpRuc ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private bool returnInSub ;
		private string AV28pUsrTipo ;
		private string AV35Exception ;
		private string AV22UsrTipo ;
		private string AV24AuxNotDescricao ;
		private string A1404UsrTipo ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV19SDTNotificacoes ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV10AuxSDTNotificacoesAdministrador ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV12AuxSDTNotificacoesSucursal ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV11AuxSDTNotificacoesEmpresa ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem1 ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV9AuxSDTNotificacoes ;
		private SdtSDTNotificacoes_SDTNotificacoesItem AV16Item ;
		private IDataStoreProvider pr_default ;
		private long[] P015S2_A1EmpCodigo ;
		private string[] P015S2_A156EmpRuc ;
		private long[] P015S3_A491UsrCodigo ;
		private string[] P015S3_A1404UsrTipo ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> aP8_SDTNotificacoes ;
		private string aP9_Exception ;
	}

	/// <summary>
	/// Describes the SQL cursors used by pnuc500 and copies their column values into the buffers
	/// supplied by the provider.
	/// </summary>
	public class pnuc500__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions must match the cursor numbers that pnuc500 passes to pr_default.execute
		/// and getStatus.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP015S2;
			 prmP015S2 = new Object[] {
			new ParDef("@AV26pEmpCodigo",GXType.Decimal,10,0)
			};
			 Object[] prmP015S3;
			 prmP015S3 = new Object[] {
			new ParDef("@AV25pUsrCodigo",GXType.Decimal,10,0)
			};
			 // Both queries return at most one row, read by primary code without taking locks.
			 // Each takes a single numeric parameter of 10 digits with no decimals.
			 def= new CursorDef[] {
				new CursorDef("P015S2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV26pEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015S2,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P015S3", "SELECT TOP 1 [UsrCodigo], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV25pUsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP015S3,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		/// <summary>
		/// Writes column 1 and column 2 of the current row into the first slot of the two buffer
		/// arrays that initialize registered for this cursor.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// The company RUC is read as a fixed-length string of 12 characters.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					// The user type is read as a variable-length string.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}

	}

}
