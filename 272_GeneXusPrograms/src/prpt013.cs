/*
 * Records each response item of a daily report, identified by emitter RUC, signature date and
 * sequence, both as a log entry and as a stored row. For each item it builds an Elastic log entry.
 * It then inserts into tlog004 in the Logs store or into TRPT001Retornos in the Default store,
 * depending on the flag from pnuc308. Each row is numbered with a sequence that pnuc095 returns
 * for that report key. The timestamp from pnuc140 and the flag are read once before the loop, so
 * all rows of one call share them, and cleanup commits once at the end.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class prpt013 : GXProcedure {
		/// <summary>
		/// Standalone instance with its own context; cleanup closes its connections.
		/// </summary>
		public prpt013( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("Blank", false);
		}

		public prpt013( IGxContext context )
		{
			// Shares the caller's context, so the connections stay open after cleanup.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The inputs go into fields before initialize runs; initialize resets only working fields,
		/// not these four.
		/// </summary>
		public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP3_SDTRespostaReporteDiario )
		{
			this.AV9RptRucEmi = aP0_RptRucEmi;
			this.AV8RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV10RptSeq = aP2_RptSeq;
			this.AV15SDTRespostaReporteDiario = aP3_SDTRespostaReporteDiario;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> aP3_SDTRespostaReporteDiario )
		{
			this.AV9RptRucEmi = aP0_RptRucEmi;
			this.AV8RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV10RptSeq = aP2_RptSeq;
			this.AV15SDTRespostaReporteDiario = aP3_SDTRespostaReporteDiario;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// One timestamp for the whole call: every item's row and log entry get the same
			// AV14Now.
			GXt_dtime1 = AV14Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV14Now = GXt_dtime1;
			GXt_boolean2 = AV24isNuvem;
			// This flag picks the target table for every item and is not re-read inside the loop.
			new pnuc308(context ).execute( out  GXt_boolean2) ;
			AV24isNuvem = GXt_boolean2;
			AV26GXV1 = 1;
			// The collection is walked 1-based up to Count. With zero items, no log entry or row
			// is written and the procedure goes straight to cleanup.
			while ( AV26GXV1 <= AV15SDTRespostaReporteDiario.Count )
			{
				AV19SDTRespostaReporteDiario_Item = ((SdtSDTRespostaReporteDiario_Respuesta)AV15SDTRespostaReporteDiario.Item(AV26GXV1));
				// Thread, machine, memory and session values are fetched again for each item and
				// fill the nullable columns below.
				new pnuc055(context ).execute( out  AV20LogUidThread, out  AV21LogNomMaquina, out  AV22LogQtdMemoria, out  AV23LogSesId) ;
				AV25SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
				AV25SDTLogElasticEntrada.gxTpr_Nivel = 2;
				AV25SDTLogElasticEntrada.gxTpr_Codigoerro = (int)(AV19SDTRespostaReporteDiario_Item.gxTpr_Codigo);
				// Description and detail are joined as "description [detail]", e.g. "Rejected [bad
				// date]". The same text is written to the description column of whichever table is
				// used.
				AV25SDTLogElasticEntrada.gxTpr_Mensagemaux = AV19SDTRespostaReporteDiario_Item.gxTpr_Descripcion+" ["+AV19SDTRespostaReporteDiario_Item.gxTpr_Detalle+"]";
				AV25SDTLogElasticEntrada.gxTpr_Acao = 25;
				AV25SDTLogElasticEntrada.gxTpr_Detalheacao = "Resposta DGI Reporte diário";
				AV25SDTLogElasticEntrada.gxTpr_Rutcliente = AV9RptRucEmi;
				AV25SDTLogElasticEntrada.gxTpr_Objeto = AV27Pgmname;
				AV25SDTLogElasticEntrada.gxTpr_Tags.Add("RespotaDGIReporte", 0);
				new inserirlogelastic(context ).execute(  AV25SDTLogElasticEntrada) ;
				if ( AV24isNuvem )
				{
					GXt_int3 = AV13RptRetSecuencial;
					// The sequence key is the trimmed RUC, the signature date rendered by DToC
					// with format 2 and "/", and the sequence, all joined by "_". Str(seq,5,0)
					// pads to five characters, so the trim turns "    7" into "7".
					new pnuc095(context ).execute(  "TLOG004", StringUtil.Trim( AV9RptRucEmi)+"_"+StringUtil.Trim( context.localUtil.DToC( AV8RptDtaAssinatura, 2, "/"))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)), out  GXt_int3) ;
					AV13RptRetSecuencial = (int)(GXt_int3);
					A2444LgRptRucEmi = AV9RptRucEmi;
					A2446LgLgRptDtaAssinatura = AV8RptDtaAssinatura;
					A2445LgRptSecuencial = AV10RptSeq;
					A2447LgRptRetSecuencial = AV13RptRetSecuencial;
					A2448LgRptRetFchHora = AV14Now;
					// The response code is cast to short for the Int16 column, while the Elastic
					// entry above took it as int.
					A2452LgRptRetErrCodigo = (short)(AV19SDTRespostaReporteDiario_Item.gxTpr_Codigo);
					A2453LgRptRetErrDescricao = AV19SDTRespostaReporteDiario_Item.gxTpr_Descripcion+" ["+AV19SDTRespostaReporteDiario_Item.gxTpr_Detalle+"]";
					A2449LgRptRetObjeto = AV27Pgmname;
					A2458LgRptRetUidThread = AV20LogUidThread;
					// Clearing each n-flag makes the insert send these values instead of NULL for
					// the nullable columns.
					n2458LgRptRetUidThread = false;
					A2459LgRptRetNomMaquina = AV21LogNomMaquina;
					n2459LgRptRetNomMaquina = false;
					A2460LgRptRetQtdMemoria = AV22LogQtdMemoria;
					n2460LgRptRetQtdMemoria = false;
					A2461LgRptRetSesId = AV23LogSesId;
					n2461LgRptRetSesId = false;
					A2451LgRptRetLogOrigem = 4;
					/* Using cursor P00OL2 */
					pr_logs.execute(0, new Object[] {A2444LgRptRucEmi, A2445LgRptSecuencial, A2446LgLgRptDtaAssinatura, A2447LgRptRetSecuencial, A2448LgRptRetFchHora, A2449LgRptRetObjeto, A2451LgRptRetLogOrigem, A2452LgRptRetErrCodigo, A2453LgRptRetErrDescricao, n2458LgRptRetUidThread, A2458LgRptRetUidThread, n2459LgRptRetNomMaquina, A2459LgRptRetNomMaquina, n2460LgRptRetQtdMemoria, A2460LgRptRetQtdMemoria, n2461LgRptRetSesId, A2461LgRptRetSesId});
					pr_logs.close(0);
					// Flags tlog004 as updated for the Logs store's smart cache after the insert.
					pr_logs.SmartCacheProvider.SetUpdated("tlog004") ;
					// Status 1 becomes Gx_err 1 with the GXM_noupdate message, and any other
					// status clears both. Each item overwrites them, so after the loop they
					// describe only the last insert.
					if ( (pr_logs.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else
				{
					GXt_int3 = AV13RptRetSecuencial;
					// Same key format as the tlog004 branch, but passed with the TRPT001Retornos
					// name.
					new pnuc095(context ).execute(  "TRPT001Retornos", StringUtil.Trim( AV9RptRucEmi)+"_"+StringUtil.Trim( context.localUtil.DToC( AV8RptDtaAssinatura, 2, "/"))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10RptSeq), 5, 0)), out  GXt_int3) ;
					AV13RptRetSecuencial = (int)(GXt_int3);
					A388RptRucEmi = AV9RptRucEmi;
					A389RptDtaAssinatura = AV8RptDtaAssinatura;
					A390RptSeq = AV10RptSeq;
					A432RptRetSecuencial = AV13RptRetSecuencial;
					A1165RptRetErrCodigo = (short)(AV19SDTRespostaReporteDiario_Item.gxTpr_Codigo);
					A1166RptRetErrDescricao = AV19SDTRespostaReporteDiario_Item.gxTpr_Descripcion+" ["+AV19SDTRespostaReporteDiario_Item.gxTpr_Detalle+"]";
					A951RptRetFchHora = AV14Now;
					n951RptRetFchHora = false;
					A1162RptRetObjeto = AV27Pgmname;
					A1167RptRetUidThread = AV20LogUidThread;
					n1167RptRetUidThread = false;
					A1280RptRetNomMaquina = AV21LogNomMaquina;
					n1280RptRetNomMaquina = false;
					A1281RptRetQtdMemoria = AV22LogQtdMemoria;
					n1281RptRetQtdMemoria = false;
					A1282RptRetSesId = AV23LogSesId;
					n1282RptRetSesId = false;
					A1164RptRetLogOrigem = 4;
					// LogTipo 1 and Origem 2 are written only in this branch; the tlog004
					// statement fixes its matching columns at 0.
					A1163RptRetLogTipo = 1;
					A1169RptRetOrigem = 2;
					/* Using cursor P00OL3 */
					pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, n951RptRetFchHora, A951RptRetFchHora, A1162RptRetObjeto, A1163RptRetLogTipo, A1164RptRetLogOrigem, A1165RptRetErrCodigo, A1166RptRetErrDescricao, n1167RptRetUidThread, A1167RptRetUidThread, A1169RptRetOrigem, n1280RptRetNomMaquina, A1280RptRetNomMaquina, n1281RptRetQtdMemoria, A1281RptRetQtdMemoria, n1282RptRetSesId, A1282RptRetSesId});
					pr_default.close(0);
					// Flags TRPT001Retornos as updated for the Default store's smart cache.
					pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV26GXV1 = (int)(AV26GXV1+1);
			}
			// Cleanup commits and releases resources once, after all items.
			cleanup();
		}

		public override void cleanup( )
		{
			// The single commit point for the loop's inserts, done before the cursors are closed.
			context.CommitDataStores( "prpt013",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV19SDTRespostaReporteDiario_Item = new SdtSDTRespostaReporteDiario_Respuesta(context);
			AV21LogNomMaquina = "";
			AV23LogSesId = "";
			AV25SDTLogElasticEntrada = new SdtSDTLogElasticEntrada(context);
			AV27Pgmname = "";
			A2444LgRptRucEmi = "";
			A2446LgLgRptDtaAssinatura = DateTime.MinValue;
			A2448LgRptRetFchHora = (DateTime)(DateTime.MinValue);
			A2453LgRptRetErrDescricao = "";
			A2449LgRptRetObjeto = "";
			A2459LgRptRetNomMaquina = "";
			A2461LgRptRetSesId = "";
			Gx_emsg = "";
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			A1166RptRetErrDescricao = "";
			A951RptRetFchHora = (DateTime)(DateTime.MinValue);
			A1162RptRetObjeto = "";
			A1280RptRetNomMaquina = "";
			A1282RptRetSesId = "";
			/* Using cursor P00OL2 */
			pr_logs = new DataStoreProvider(context, new prpt013__logs(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			/* Using cursor P00OL3 */
			pr_default = new DataStoreProvider(context, new prpt013__default(),
				new Object[][] {
				new Object[] {
				}
			}
			);
			// The program name that goes into the Objeto field of the log entry and of both
			// tables' rows.
			AV27Pgmname = "PRPT013";
			AV27Pgmname = "PRPT013";
		}

		private short A2452LgRptRetErrCodigo ;
		private short A2451LgRptRetLogOrigem ;
		private short A1165RptRetErrCodigo ;
		private short A1164RptRetLogOrigem ;
		private short A1163RptRetLogTipo ;
		private short A1169RptRetOrigem ;
		private int AV10RptSeq ;
		private int AV26GXV1 ;
		private int AV13RptRetSecuencial ;
		private int GX_INS311 ;
		private int GX_INS63 ;
		private int A390RptSeq ;
		private int A432RptRetSecuencial ;
		private long AV20LogUidThread ;
		private long AV22LogQtdMemoria ;
		private long A2445LgRptSecuencial ;
		private long A2447LgRptRetSecuencial ;
		private long A2458LgRptRetUidThread ;
		private long A2460LgRptRetQtdMemoria ;
		private long GXt_int3 ;
		private long A1167RptRetUidThread ;
		private long A1281RptRetQtdMemoria ;
		private string AV9RptRucEmi ;
		private string AV27Pgmname ;
		private string A2444LgRptRucEmi ;
		private string Gx_emsg ;
		private string A388RptRucEmi ;
		private DateTime AV14Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A2448LgRptRetFchHora ;
		private DateTime A951RptRetFchHora ;
		private DateTime AV8RptDtaAssinatura ;
		private DateTime A2446LgLgRptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV24isNuvem ;
		private bool GXt_boolean2 ;
		private bool n2458LgRptRetUidThread ;
		private bool n2459LgRptRetNomMaquina ;
		private bool n2460LgRptRetQtdMemoria ;
		private bool n2461LgRptRetSesId ;
		private bool n951RptRetFchHora ;
		private bool n1167RptRetUidThread ;
		private bool n1280RptRetNomMaquina ;
		private bool n1281RptRetQtdMemoria ;
		private bool n1282RptRetSesId ;
		private string AV21LogNomMaquina ;
		private string AV23LogSesId ;
		private string A2453LgRptRetErrDescricao ;
		private string A2449LgRptRetObjeto ;
		private string A2459LgRptRetNomMaquina ;
		private string A2461LgRptRetSesId ;
		private string A1166RptRetErrDescricao ;
		private string A1162RptRetObjeto ;
		private string A1280RptRetNomMaquina ;
		private string A1282RptRetSesId ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTRespostaReporteDiario_Respuesta> AV15SDTRespostaReporteDiario ;
		private SdtSDTRespostaReporteDiario_Respuesta AV19SDTRespostaReporteDiario_Item ;
		private SdtSDTLogElasticEntrada AV25SDTLogElasticEntrada ;
		private IDataStoreProvider pr_logs ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Insert-only helper for the Logs store. The statement sits between SAVEPOINT and RELEASE
	/// SAVEPOINT, paired with the GX_ROLLBACKSAVEPOINT mask.
	/// </summary>
	public class prpt013__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OL2;
				// Thirteen parameters, in the same order as the values prpt013 passes. Each of the
				// four nullable ones gets a preceding n-flag in the value array, which is why that
				// array holds 17 entries.
				prmP00OL2 = new Object[] {
				new ParDef("LgRptRucEmi",GXType.Char,12,0) ,
				new ParDef("LgRptSecuencial",GXType.Int64,10,0) ,
				new ParDef("LgLgRptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("LgRptRetSecuencial",GXType.Int64,10,0) ,
				new ParDef("LgRptRetFchHora",GXType.DateTime,10,8) ,
				new ParDef("LgRptRetObjeto",GXType.VarChar,100,0) ,
				new ParDef("LgRptRetLogOrigem",GXType.Int16,2,0) ,
				new ParDef("LgRptRetErrCodigo",GXType.Int16,3,0) ,
				new ParDef("LgRptRetErrDescricao",GXType.VarChar,255,0) ,
				new ParDef("LgRptRetUidThread",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("LgRptRetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("LgRptRetQtdMemoria",GXType.Int64,18,0){Nullable=true} ,
				new ParDef("LgRptRetSesId",GXType.VarChar,40,0){Nullable=true}
				} ;
				 // lgrptretlogtipo, lgrptretorigem and the three rch columns are not parameters;
				 // the statement fixes them at 0 and empty strings.
				 def = new CursorDef[] {
					  new CursorDef("P00OL2", "SAVEPOINT gxupdate;INSERT INTO tlog004(lgrptrucemi, lgrptsecuencial, lglgrptdtaassinatura, lgrptretsecuencial, lgrptretfchhora, lgrptretobjeto, lgrptretlogorigem, lgrptreterrcodigo, lgrptreterrdescricao, lgrptretuidthread, lgrptretnommaquina, lgrptretqtdmemoria, lgrptretsesid, lgrptretlogtipo, lgrptretrchmotivo, lgrptretrchglosa, lgrptretrchdetalle, lgrptretorigem) VALUES(:LgRptRucEmi, :LgRptSecuencial, :LgLgRptDtaAssinatura, :LgRptRetSecuencial, :LgRptRetFchHora, :LgRptRetObjeto, :LgRptRetLogOrigem, :LgRptRetErrCodigo, :LgRptRetErrDescricao, :LgRptRetUidThread, :LgRptRetNomMaquina, :LgRptRetQtdMemoria, :LgRptRetSesId, 0, '', '', '', 0);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK, prmP00OL2)
				 };
			}
		}

		/// <summary>
		/// An insert returns no rows, so nothing is read back.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Binds this helper to the LOGS data store.
			return "LOGS";
		}
	}

	public class prpt013__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OL3;
				// Fifteen parameters, matched by the 20-value array from prpt013, where five
				// nullable columns each carry a flag. RptSeq and RptRetSecuencial are 5-digit
				// Int32 here, while the tlog004 parameters are Int64.
				prmP00OL3 = new Object[] {
				new ParDef("@RptRucEmi",GXType.Char,12,0) ,
				new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@RptSeq",GXType.Int32,5,0) ,
				new ParDef("@RptRetSecuencial",GXType.Int32,5,0) ,
				new ParDef("@RptRetFchHora",GXType.DateTime,8,8){Nullable=true} ,
				new ParDef("@RptRetObjeto",GXType.VarChar,100,0) ,
				new ParDef("@RptRetLogTipo",GXType.Int16,1,0) ,
				new ParDef("@RptRetLogOrigem",GXType.Int16,2,0) ,
				new ParDef("@RptRetErrCodigo",GXType.Int16,3,0) ,
				new ParDef("@RptRetErrDescricao",GXType.VarChar,5000,0) ,
				new ParDef("@RptRetUidThread",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@RptRetOrigem",GXType.Int16,1,0) ,
				new ParDef("@RptRetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
				new ParDef("@RptRetQtdMemoria",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@RptRetSesId",GXType.VarChar,40,0){Nullable=true}
				} ;
				 // The three Rch columns are filled with empty strings. This insert uses GX_NOMASK
				 // and no savepoint, unlike the Logs insert.
				 def = new CursorDef[] {
					  new CursorDef("P00OL3", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetRchGlosa]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId, '', '', '')", GxErrorMask.GX_NOMASK, prmP00OL3)
				 };
			}
		}

		/// <summary>
		/// Empty because the insert yields no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

	}

}
