/*
 * Handles an XML message that pent006 parses into an SdtSDTCFEsAnuladosRechazoDGI. executePrivate
 * first checks that the receiver RUC exists in TNUC007. It then stores the raw message once
 * through S111, and for each annulled item it updates the matching TENT001 row and raises a
 * notification through pnuc024. Every error becomes a code and a text that S121 logs, and every
 * path ends in cleanup. pent010__default holds the two SQL cursors; their indexes 0 and 1 must
 * match the pr_default.execute calls and the buffers built in initialize.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs either synchronously through execute on the caller's thread, or on the thread pool
	/// through executeSubmit with its own instance and context.
	/// </summary>
	public class pent010 : GXWinProcedure {
		/// <summary>
		/// The standalone constructors (this one and the parameterless one) create their own
		/// GxContext, load the data stores and set IsMain, so cleanup later closes the connections
		/// they opened.
		/// </summary>
		public pent010( int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pent010( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The context-sharing constructors reuse the caller's context and clear IsMain, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pent010( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pent010( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// initialize must run before executePrivate because it resets the working fields and
		/// builds pr_default.
		/// </summary>
		public void execute( String aP0_XMLEntrada )
		{
			this.AV9XMLEntrada = aP0_XMLEntrada;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Builds a fresh instance so the background run shares no fields with this one. The new
		/// context copies the caller's submit settings before initialize, and the work is queued
		/// with the current culture propagated.
		/// </summary>
		public void executeSubmit( String aP0_XMLEntrada )
		{
			pent010 objpent010;
			objpent010 = new pent010();
			objpent010.AV9XMLEntrada = aP0_XMLEntrada;
			objpent010.context.SetSubmitInitialConfig(context);
			objpent010.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpent010);
		}

		/// <summary>
		/// Thread-pool entry point that writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pent010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// The order matters. The SDT must be parsed before the RUCs are read, and S111 must run
		/// before the loop because it sets AV35RepCodigo, which every TENT001 update writes.
		/// </summary>
		void executePrivate( )
		{
			GXt_SdtSDTCFEsAnuladosRechazoDGI1 = AV10SDTCFEsAnuladosRechazoDGI;
			new pent006(context, remoteHandle, jContext ).execute(  "",  AV9XMLEntrada, out  GXt_SdtSDTCFEsAnuladosRechazoDGI1) ;
			AV10SDTCFEsAnuladosRechazoDGI = GXt_SdtSDTCFEsAnuladosRechazoDGI1;
			// The receiver RUC selects the company to validate and is the key every log entry is
			// written under. The emitter RUC goes to the repository call in S111.
			AV30EmpRuc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
			AV38EmpRucEmisor = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
			// AV41GXLvl9 stays 0 unless the cursor yields a row, which is how a missing company is
			// detected after the loop.
			AV41GXLvl9 = 0;
			/* Using cursor P00FZ2 */
			pr_default.execute(0, new Object[] {AV30EmpRuc});
			// Status 101 ends the loop, and the first row found sets the flag and breaks, so at
			// most one row is read. Only the existence of a row decides AV11IsEmpValida; the
			// copied columns are not used further here.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P00FZ2_A156EmpRuc[0];
				A159EmpTxtLimiteCAE = P00FZ2_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = P00FZ2_n159EmpTxtLimiteCAE[0];
				A158EmpLimiteCAE = P00FZ2_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = P00FZ2_n158EmpLimiteCAE[0];
				A1EmpCodigo = P00FZ2_A1EmpCodigo[0];
				AV41GXLvl9 = 1;
				AV11IsEmpValida = true;
				/* Exit For each command. */
				break;
			}
			pr_default.close(0);
			// Sets the flag explicitly when no row matched, since initialize does not reset
			// AV11IsEmpValida.
			if ( AV41GXLvl9 == 0 )
			{
				AV11IsEmpValida = false;
			}
			if ( ! AV11IsEmpValida )
			{
				// Unknown receiver RUC: the text for code 905 comes from pcfe025, it is logged,
				// and no row is updated.
				AV12ErrorCode = 905;
				GXt_char2 = AV13ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
				AV13ErrorDsc = GXt_char2;
				S121( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				// An empty item list is logged with code 200, and nothing is stored or updated.
				if ( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count == 0 )
				{
					AV12ErrorCode = 200;
					GXt_char2 = AV13ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV12ErrorCode,  0L, out  GXt_char2) ;
					AV13ErrorDsc = GXt_char2;
					S121( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Items are read by Item from 1 to Count.
					AV42GXV1 = 1;
					while ( AV42GXV1 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
					{
						AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV42GXV1));
						/* Using cursor P00FZ3 */
						pr_default.execute(1, new Object[] {n1368EntAnlRepCodigo, AV35RepCodigo, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe});
						pr_default.close(1);
						// Marks TENT001 as changed in the smart cache so cached reads of that
						// table are refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
						dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
						// Fetches the text template for notification code 82 from pnuc023 and
						// fills it with emitter RUC, type, series and number. For example, number
						// 45 becomes "     45" through Str(…,7,0), and LTrim turns that into "45".
						AV25NotCodigo = 82;
						GXt_char2 = AV26NotDescricao;
						new pnuc023(context, remoteHandle, jContext ).execute(  AV25NotCodigo, out  GXt_char2) ;
						AV26NotDescricao = GXt_char2;
						AV26NotDescricao = StringUtil.Format( AV26NotDescricao, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, StringUtil.LTrim( StringUtil.Str( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe), 3, 0)), AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe), 7, 0)), "", "", "", "", "");
						// The list is cleared for each item, so each pnuc024 call carries exactly
						// one notification, with action 8.
						AV23SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
						AV23SDTCreaNotificacion.gxTpr_Empruc = AV30EmpRuc;
						AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 8;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV25NotCodigo;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV26NotDescricao;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notentrutemi = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie;
						AV24SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe;
						AV23SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV24SDTCreaNotificacion_Notificacion, 0);
						// pnuc024 overwrites AV12ErrorCode and AV13ErrorDsc. A nonzero code is
						// logged by S121, and unless returnInSub is set, the loop moves on to the
						// next item.
						new pnuc024(context, remoteHandle, jContext ).execute( AV23SDTCreaNotificacion, out  AV12ErrorCode, out  AV13ErrorDsc) ;
						if ( ! (0==AV12ErrorCode) )
						{
							S121( ) ;
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						AV42GXV1 = (int)(AV42GXV1+1);
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Names the stored file "Rech_&lt;emitter RUC&gt;_&lt;communication id&gt;.xml". For
		/// example, emitter "123" and id 45 give "Rech_123_45.xml": Str pads 45 to width 10 and
		/// Trim strips the padding.
		/// </summary>
		protected void S111( )
		{
			/* 'GRABAR' Routine */
			AV19NomeArquivo = "Rech_" + StringUtil.Trim( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion), 10, 0)) + ".xml";
			try
			{
				// pnuc098 receives the input XML by reference and fills AV36Base64 by reference.
				new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV9XMLEntrada, ref  AV36Base64) ;
				// Only the first annulled item is used: the loop breaks after one pcfe001 call.
				// The single repository code it returns into AV35RepCodigo is then written by
				// every item's TENT001 update.
				AV44GXV2 = 1;
				while ( AV44GXV2 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
				{
					AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV44GXV2));
					GXt_int3 = AV35RepCodigo;
					new pcfe001(context, remoteHandle, jContext ).execute( 16,  "",  AV36Base64,  AV19NomeArquivo,  0,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe,  0L,  AV30EmpRuc,  0L,  AV38EmpRucEmisor, out  GXt_int3) ;
					AV35RepCodigo = GXt_int3;
					/* Exiting from a For First loop. */
					break;
				}
			}
			catch ( Exception e )
			{
				// Any exception from either call is logged with code 101 and a prefixed exception
				// text. executePrivate still goes on to the update loop unless returnInSub is set.
				AV13ErrorDsc = e.ToString();
				AV12ErrorCode = 101;
				AV13ErrorDsc = "Falla al guardar en lo repositorio: " + AV13ErrorDsc;
				S121( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Logs the current AV12ErrorCode and AV13ErrorDsc through plog002, under the receiver RUC
		/// and the program name set in initialize. Callers must set both fields first.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGERROR' Routine */
			new plog002(context, remoteHandle, jContext ).execute(  AV30EmpRuc,  17,  AV12ErrorCode,  AV13ErrorDsc,  AV45Pgmname,  1) ;
		}

		/// <summary>
		/// Commits pending work first. Connections are closed only for a standalone run (IsMain),
		/// and exitApplication then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PENT010");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The one-element arrays are the output buffers that getResults fills for cursor 0, in the
		/// order listed in pr_default. Cursor 1 has no output buffers.
		/// </summary>
		public override void initialize( )
		{
			AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
			GXt_SdtSDTCFEsAnuladosRechazoDGI1 = new SdtSDTCFEsAnuladosRechazoDGI(context);
			AV30EmpRuc = "";
			AV38EmpRucEmisor = "";
			scmdbuf = "";
			P00FZ2_A156EmpRuc = new String[] {""} ;
			P00FZ2_A159EmpTxtLimiteCAE = new String[] {""} ;
			P00FZ2_n159EmpTxtLimiteCAE = new bool[] {false} ;
			P00FZ2_A158EmpLimiteCAE = new int[1] ;
			P00FZ2_n158EmpLimiteCAE = new bool[] {false} ;
			P00FZ2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			A159EmpTxtLimiteCAE = "";
			AV13ErrorDsc = "";
			AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = new SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem(context);
			AV26NotDescricao = "";
			GXt_char2 = "";
			AV23SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV24SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV19NomeArquivo = "";
			AV36Base64 = "";
			AV45Pgmname = "";
			pr_default = new DataStoreProvider(context, new pent010__default(),
				new Object[][] {
					new Object[] {
					P00FZ2_A156EmpRuc, P00FZ2_A159EmpTxtLimiteCAE, P00FZ2_n159EmpTxtLimiteCAE, P00FZ2_A158EmpLimiteCAE, P00FZ2_n158EmpLimiteCAE, P00FZ2_A1EmpCodigo
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV45Pgmname = "PENT010";
			AV45Pgmname = "PENT010";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when P00FZ2 finds the company row; 0 means it was not found.
		/// </summary>
		private short AV41GXLvl9 ;
		private short AV12ErrorCode ;
		private short AV25NotCodigo ;
		private int A158EmpLimiteCAE ;
		private int AV42GXV1 ;
		private int AV44GXV2 ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Repository code returned by pcfe001 in S111 and written into every updated TENT001 row.
		/// </summary>
		private long AV35RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long GXt_int3 ;
		private String AV30EmpRuc ;
		private String AV38EmpRucEmisor ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String GXt_char2 ;
		private String AV45Pgmname ;
		private bool n159EmpTxtLimiteCAE ;
		private bool n158EmpLimiteCAE ;
		private bool AV11IsEmpValida ;
		/// <summary>
		/// Checked after each S111 or S121 call to end the run early through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicator for the EntAnlRepCodigo parameter of P00FZ3.
		/// </summary>
		private bool n1368EntAnlRepCodigo ;
		private String AV9XMLEntrada ;
		private String AV36Base64 ;
		private String A159EmpTxtLimiteCAE ;
		private String AV13ErrorDsc ;
		private String AV26NotDescricao ;
		private String AV19NomeArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00FZ2_A156EmpRuc ;
		private String[] P00FZ2_A159EmpTxtLimiteCAE ;
		private bool[] P00FZ2_n159EmpTxtLimiteCAE ;
		private int[] P00FZ2_A158EmpLimiteCAE ;
		private bool[] P00FZ2_n158EmpLimiteCAE ;
		private long[] P00FZ2_A1EmpCodigo ;
		private SdtSDTCFEsAnuladosRechazoDGI AV10SDTCFEsAnuladosRechazoDGI ;
		private SdtSDTCFEsAnuladosRechazoDGI GXt_SdtSDTCFEsAnuladosRechazoDGI1 ;
		private SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem ;
		private SdtSDTCreaNotificacion AV23SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV24SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Supplies the SQL for pent010's cursors and binds their parameters and results. Array
	/// position 0 (select) and 1 (update) is the index pr_default uses.
	/// </summary>
	public class pent010__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00FZ2;
				 prmP00FZ2 = new Object[] {
				new Object[] {"@AV30EmpRuc",SqlDbType.Char,12,0}
				} ;
				Object[] prmP00FZ3;
				 prmP00FZ3 = new Object[] {
				new Object[] {"@EntAnlRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10SDTC_1Caratula_1Rucemisor",SqlDbType.Char,12,0} ,
				new Object[] {"@AV15SDTC_2Tipocfe",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV15SDTC_3Serie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV15SDTC_4Nrocfe",SqlDbType.Int,7,0}
				} ;
				// P00FZ2 reads at most one TNUC007 row for the RUC with NOLOCK, so it does not
				// wait on other sessions' locks. P00FZ3 is an update with no result set.
				def= new CursorDef[] {
					new CursorDef("P00FZ2", "SELECT TOP 1 [EmpRuc], [EmpTxtLimiteCAE], [EmpLimiteCAE], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FZ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00FZ3", "UPDATE [TENT001] SET [EntEstado]=6, [EntAnlRepCodigo]=@EntAnlRepCodigo  WHERE ([EntRutEmi] = @AV10SDTC_1Caratula_1Rucemisor) AND ([EntTipo] = @AV15SDTC_2Tipocfe) AND ([EntSerie] = @AV15SDTC_3Serie) AND ([EntNumero] = @AV15SDTC_4Nrocfe)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FZ3)
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Copies columns 1–4 into the buffers from initialize. wasNull is recorded for
				// columns 2 and 3 so that a NULL can be told apart from an empty string or zero.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
				// Follows the array passed to execute(1): a null flag, the repository code, then
				// emitter RUC, type, series and number bound to placeholders 2–5.
				case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (String)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (String)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					break;
			}
		}

	}

}
