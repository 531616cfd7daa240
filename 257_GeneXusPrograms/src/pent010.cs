/*
 * Parses an incoming XML message with pent006 into a structure made of a header (caratula) and a
 * list of annulled CFE items, then checks that the header's receptor RUC exists in TNUC007. If the
 * company is not found, error 905 is logged; if the list is empty, code 200 is logged; in both
 * cases no receipt is touched. Otherwise S111 stores the XML in the repository once, and each item
 * then updates its matching TENT001 row and sends a one-item notification through pnuc024. Errors
 * are logged through S121, and cleanup commits the data store work of the run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pent010 : GXProcedure {
		/// <summary>
		/// Standalone constructor with its own context; IsMain true makes cleanup close the
		/// connections after committing.
		/// </summary>
		public pent010( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for use by a calling program: it shares the caller's context, whose
		/// connections cleanup leaves open.
		/// </summary>
		public pent010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_XMLEntrada )
		{
			this.AV9XMLEntrada = aP0_XMLEntrada;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_XMLEntrada )
		{
			pent010 objpent010;
			objpent010 = new pent010();
			objpent010.AV9XMLEntrada = aP0_XMLEntrada;
			objpent010.context.SetSubmitInitialConfig(context);
			objpent010.initialize();
			// Runs executePrivate on a thread-pool thread against the new instance, which was
			// initialized with the submit configuration taken from this context.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpent010);
		}

		/// <summary>
		/// Entry point for the background run: it logs any exception to the event log and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pent010)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e) ;
				throw ;
			}
		}

		void executePrivate()
		{
			GXt_SdtSDTCFEsAnuladosRechazoDGI1 = AV10SDTCFEsAnuladosRechazoDGI;
			// pent006 parses the XML text into the structure. The temporary is passed as out and
			// then copied back into the field.
			new pent006(context ).execute(  "",  AV9XMLEntrada, out  GXt_SdtSDTCFEsAnuladosRechazoDGI1) ;
			AV10SDTCFEsAnuladosRechazoDGI = GXt_SdtSDTCFEsAnuladosRechazoDGI1;
			// The receptor RUC is the company key for the lookup and for logging. The emitter RUC
			// is passed to the repository registration.
			AV30EmpRuc = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucreceptor;
			AV37EmpRucEmisor = AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor;
			// Reset to 0 so that the flag shows whether the company query below found a row in
			// this run.
			AV40GXLvl9 = 0;
			/* Using cursor P00FZ2 */
			pr_default.execute(0, new Object[] {AV30EmpRuc});
			// At most one row is read, because the query is TOP 1 and the body breaks at once.
			// Only the existence of the row is used; its columns are not consulted afterwards.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P00FZ2_A156EmpRuc[0];
				A159EmpTxtLimiteCAE = P00FZ2_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = P00FZ2_n159EmpTxtLimiteCAE[0];
				A158EmpLimiteCAE = P00FZ2_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = P00FZ2_n158EmpLimiteCAE[0];
				A1EmpCodigo = P00FZ2_A1EmpCodigo[0];
				AV40GXLvl9 = 1;
				AV11IsEmpValida = true;
				if (true) break;
			}
			pr_default.close(0);
			// No row for the receptor RUC means the company is treated as invalid.
			if ( AV40GXLvl9 == 0 )
			{
				AV11IsEmpValida = false;
			}
			// For an invalid company, the description for code 905 is fetched from pcfe025, logged
			// through S121, and the run ends.
			if ( ! AV11IsEmpValida )
			{
				AV12ErrorCode = 905;
				GXt_char2 = AV13ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char2) ;
				AV13ErrorDsc = GXt_char2;
				S121( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				this.cleanup();
			}
			else if ( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count == 0 )
			{
				// The company is known but the annulled list is empty, so code 200 is logged
				// through the same path and the run ends without any update.
				AV12ErrorCode = 200;
				GXt_char2 = AV13ErrorDsc;
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char2) ;
				AV13ErrorDsc = GXt_char2;
				S121( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				this.cleanup();
			}
			else
			{
				// The XML is stored in the repository first so that AV35RepCodigo already holds
				// the code the updates below write into each receipt.
				S111( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV41GXV1 = 1;
				// The collection is indexed from 1 up to Count, inclusive.
				while ( AV41GXV1 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
				{
					// For each item, cursor P00FZ3 sets EntAnlRepCodigo to the repository code and
					// EntEstado to 6 on the TENT001 row that matches the emitter RUC, CFE type,
					// series and number.
					AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV41GXV1));
					/* Using cursor P00FZ3 */
					pr_default.execute(1, new Object[] {n1368EntAnlRepCodigo, AV35RepCodigo, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe});
					pr_default.close(1);
					// Marks TENT001 as updated in the smart cache, so cached query results on that
					// table are treated as stale after the update.
					dsDefault.SmartCacheProvider.SetUpdated("TENT001");
					AV25NotCodigo = 82;
					GXt_char2 = AV26NotDescricao;
					// pnuc023 returns the description template for notification code 82.
					new pnuc023(context ).execute(  AV25NotCodigo, out  GXt_char2) ;
					AV26NotDescricao = GXt_char2;
					// Fills the template's placeholders in order with the emitter RUC, CFE type,
					// series and number. LTrimStr formats the type with 3 digits and the number
					// with 7 and drops the leading blanks, so type 111 and number 4521 become
					// "111" and "4521".
					AV26NotDescricao = StringUtil.Format( AV26NotDescricao, AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe), 3, 0), AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie, StringUtil.LTrimStr( (decimal)(AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe), 7, 0), "", "", "", "", "");
					// The list is cleared on each pass, so every pnuc024 call carries only the
					// current item's notification, stamped with the receptor RUC.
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
					// pnuc024 overwrites AV12ErrorCode and AV13ErrorDsc, and a nonzero code is
					// logged for this item.
					new pnuc024(context ).execute(  AV23SDTCreaNotificacion, out  AV12ErrorCode, out  AV13ErrorDsc) ;
					if ( 0 != AV12ErrorCode )
					{
						S121( ) ;
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					AV41GXV1 = (int)(AV41GXV1+1);
				}
				// No commit happens inside the loop, so cleanup commits all the receipt updates of
				// the run in one step.
				this.cleanup();
			}
		}

		/// <summary>
		/// Builds the name Rech_&lt;emitter RUC&gt;_&lt;communication id&gt;.xml from trimmed
		/// values; for example, emitter "2100" and id 37 give "Rech_2100_37.xml". pnuc098 fills
		/// AV36Base64 from the XML, and pcfe001 registers the file and returns the repository code.
		/// </summary>
		protected void S111( )
		{
			/* 'GRABARREPOSITORIO' Routine */
			AV19NomeArquivo = "Rech_" + StringUtil.Trim( AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Rucemisor) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Caratula.gxTpr_Idcomunicacion), 10, 0)) + ".xml";
			try
			{
				new pnuc098(context ).execute(  "", ref  AV9XMLEntrada, ref  AV36Base64) ;
				AV43GXV2 = 1;
				// Breaks after the first item, so the repository entry carries only that item's
				// type, series and number. S111 is called only when the list is non-empty.
				while ( AV43GXV2 <= AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Count )
				{
					AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem = ((SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem)AV10SDTCFEsAnuladosRechazoDGI.gxTpr_Cfeanulado.Item(AV43GXV2));
					GXt_int3 = AV35RepCodigo;
					new pcfe001(context ).execute(  16,  "",  AV36Base64,  AV19NomeArquivo,  0,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Tipocfe,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Serie,  AV15SDTCFEsAnuladosRechazoDGI_CFEAnuladoItem.gxTpr_Nrocfe,  0,  AV30EmpRuc,  0,  AV37EmpRucEmisor, out  GXt_int3) ;
					AV35RepCodigo = GXt_int3;
					if (true) break;
				}
			}
			catch ( Exception e )
			{
				// On failure, code 101 and a prefixed message are logged, and AV35RepCodigo keeps
				// the value it had before the call.
				AV13ErrorDsc = e.ToString();
				AV12ErrorCode = 101;
				AV13ErrorDsc = "Falla al guardar en lo repositorio: " + AV13ErrorDsc;
				S121( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Writes the current error code and description to the log through plog002, keyed by the
		/// receptor RUC and the program name in AV44Pgmname.
		/// </summary>
		protected void S121( )
		{
			/* 'GUARDAR LOG' Routine */
			new plog002(context ).execute(  AV30EmpRuc,  17,  AV12ErrorCode,  AV13ErrorDsc,  AV44Pgmname,  1) ;
		}

		/// <summary>
		/// Commits this run's data store work before closing the cursors; the connections are
		/// closed only for a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pent010", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Creates the structures and the one-element result buffers. The buffers are bound to
			// cursor 0 of the provider, while cursor 1, the update, returns no columns and gets an
			// empty buffer list.
			AV10SDTCFEsAnuladosRechazoDGI = new SdtSDTCFEsAnuladosRechazoDGI(context);
			GXt_SdtSDTCFEsAnuladosRechazoDGI1 = new SdtSDTCFEsAnuladosRechazoDGI(context);
			AV30EmpRuc = "";
			AV37EmpRucEmisor = "";
			scmdbuf = "";
			P00FZ2_A156EmpRuc = new string[] {""} ;
			P00FZ2_A159EmpTxtLimiteCAE = new string[] {""} ;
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
			AV44Pgmname = "";
			pr_default = new DataStoreProvider(context, new pent010__default(),
				new Object[][] {
					new Object[] {
					P00FZ2_A156EmpRuc, P00FZ2_A159EmpTxtLimiteCAE, P00FZ2_n159EmpTxtLimiteCAE, P00FZ2_A158EmpLimiteCAE, P00FZ2_n158EmpLimiteCAE, P00FZ2_A1EmpCodigo
					}
					, new Object[] {
					}
				}
			);
			AV44Pgmname = "PENT010";
			/* GeneXus formulas. */
			AV44Pgmname = "PENT010";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when the company query found a row, and 0 otherwise.
		/// </summary>
		private short AV40GXLvl9 ;
		private short AV12ErrorCode ;
		private short AV25NotCodigo ;
		private int A158EmpLimiteCAE ;
		private int AV41GXV1 ;
		private int AV43GXV2 ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Repository code returned by pcfe001 and written into every updated TENT001 row.
		/// </summary>
		private long AV35RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long GXt_int3 ;
		private string AV30EmpRuc ;
		private string AV37EmpRucEmisor ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char2 ;
		private string AV44Pgmname ;
		private bool n159EmpTxtLimiteCAE ;
		private bool n158EmpLimiteCAE ;
		private bool AV11IsEmpValida ;
		private bool returnInSub ;
		private bool n1368EntAnlRepCodigo ;
		private string AV9XMLEntrada ;
		private string AV36Base64 ;
		private string A159EmpTxtLimiteCAE ;
		private string AV13ErrorDsc ;
		private string AV26NotDescricao ;
		private string AV19NomeArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00FZ2_A156EmpRuc ;
		private string[] P00FZ2_A159EmpTxtLimiteCAE ;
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
	/// Supplies the SQL and the parameter handling for pent010's two cursors: index 0 is the
	/// company lookup read through getResults, and index 1 is the receipt update.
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
				new Object[] {"@AV30EmpRuc",SqlDbType.Char,12,0} };
				 Object[] prmP00FZ3;
				 prmP00FZ3 = new Object[] {
				new Object[] {"@EntAnlRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV10SDTC_1Caratula_1Rucemisor",SqlDbType.Char,12,0} ,
				new Object[] {"@AV15SDTC_2Tipocfe",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV15SDTC_3Serie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV15SDTC_4Nrocfe",SqlDbType.Int,7,0}
				};
				 // P00FZ2 reads at most one company row without taking shared locks (NOLOCK).
				 // P00FZ3 changes only rows matching all four receipt keys.
				 def= new CursorDef[] {
						new CursorDef("P00FZ2", "SELECT TOP 1 [EmpRuc], [EmpTxtLimiteCAE], [EmpLimiteCAE], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV30EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FZ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00FZ3", "UPDATE [TENT001] SET [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntEstado]=6  WHERE ([EntRutEmi] = @AV10SDTC_1Caratula_1Rucemisor) AND ([EntTipo] = @AV15SDTC_2Tipocfe) AND ([EntSerie] = @AV15SDTC_3Serie) AND ([EntNumero] = @AV15SDTC_4Nrocfe)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FZ3)
				};
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Copies columns 1 to 4 of the company row into the buffers in the order
				// initialize registered them. The wasNull flags record NULL in the two limit
				// columns.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 1 :
					// The first element is a null flag: true writes NULL to EntAnlRepCodigo, and
					// false binds the repository code held in the second element.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					stmt.SetParameter(4, (string)parms[4]);
					stmt.SetParameter(5, (int)parms[5]);
					return;
			}
		}

	}

}
