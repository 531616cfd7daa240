/*
 * Rebuilds the reference rows in table TCFE001Refer for one document, keyed by company code, type,
 * series and number taken from the input's DIG001 output part. It first deletes every existing
 * reference row for that key. It then reads the matching TCFE001 header with a single-row select
 * and, only if that row exists, inserts one reference row per item in the input's motive
 * collection. The pdig007__default helper defines the delete, select and insert statements as
 * cursors 0, 1 and 2, and copies select results into the P00663 buffers. On success the return
 * text is empty; an exception is turned into a return message and a log entry, and cleanup then
 * commits the data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pdig007 : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup also closes the connections.
		/// </summary>
		public pdig007( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public pdig007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the result
		/// buffers the cursors use.
		/// </summary>
		public void execute( SdtSDTDIG007Entrada aP0_SDTDIG007Entrada ,
							 out string aP1_Retorno )
		{
			this.AV14SDTDIG007Entrada = aP0_SDTDIG007Entrada;
			this.AV12Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Sends the out value into the aP1_Retorno field and returns AV12Retorno, which holds the
		/// same text.
		/// </summary>
		public string executeUdp( SdtSDTDIG007Entrada aP0_SDTDIG007Entrada )
		{
			execute(aP0_SDTDIG007Entrada, out aP1_Retorno);
			return AV12Retorno ;
		}

		/// <summary>
		/// Unlike execute, it does not call initialize itself before handing off to SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtSDTDIG007Entrada aP0_SDTDIG007Entrada ,
								   out string aP1_Retorno )
		{
			this.AV14SDTDIG007Entrada = aP0_SDTDIG007Entrada;
			this.AV12Retorno = "" ;
			SubmitImpl();
			aP1_Retorno=this.AV12Retorno;
		}

		protected  override void ExecutePrivate()
		{
			try
			{
				// The company code is read once and reused for the delete, the select and the
				// insert key.
				AV11EmpCodigo = AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo;
				/* Using cursor P00662 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
				// The delete runs before the header lookup, so old references are removed even
				// when no TCFE001 row matches and nothing is inserted.
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
				/* Using cursor P00663 */
				pr_default.execute(1, new Object[] {AV11EmpCodigo, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
				// Status 101 means no row was found; the unconditional break at the end makes this
				// loop run its body at most once.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A28CFENumero = P00663_A28CFENumero[0];
					A27CFESerie = P00663_A27CFESerie[0];
					A26CFEtipo = P00663_A26CFEtipo[0];
					A1EmpCodigo = P00663_A1EmpCodigo[0];
					W1EmpCodigo = A1EmpCodigo;
					// Sequence numbers restart at 1 on every call; with three motives the inserted
					// rows get CFERefSeq 1, 2 and 3.
					AV15CFERefSeq = 1;
					AV19GXV1 = 1;
					while ( AV19GXV1 <= AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Cferefmotivocollection.Count )
					{
						AV16SDTDIG007Entrada_CFERefMotivo = ((SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem)AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Cferefmotivocollection.Item(AV19GXV1));
						// The header fields read from the cursor are saved in the W fields,
						// replaced by the insert key, and restored after the insert.
						W1EmpCodigo = A1EmpCodigo;
						W26CFEtipo = A26CFEtipo;
						W27CFESerie = A27CFESerie;
						W28CFENumero = A28CFENumero;
						A1EmpCodigo = AV11EmpCodigo;
						A26CFEtipo = AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo;
						A27CFESerie = AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie;
						A28CFENumero = AV14SDTDIG007Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero;
						A122CFERefSeq = AV15CFERefSeq;
						// Each row is marked global with document type 0, empty series, number 0
						// and DateTime.MinValue as date, so it carries only the motive text.
						A123CFERefIndGlobal = 1;
						A127CFERefMotivo = AV16SDTDIG007Entrada_CFERefMotivo.gxTpr_Cferefmotivo;
						A126CFERefNro = 0;
						A125CFERefSerie = "";
						A124CFERefTipDoc = 0;
						A128CFERefData = DateTime.MinValue;
						/* Using cursor P00664 */
						pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
						// Status 1 sets Gx_err and the GXM_noupdate message, but the loop goes on
						// to the next motive, and the return text is still set to empty
						// afterwards.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1EmpCodigo = W1EmpCodigo;
						A26CFEtipo = W26CFEtipo;
						A27CFESerie = W27CFESerie;
						A28CFENumero = W28CFENumero;
						// CFERefSeq is a short, and the insert declares it with 3 digits, so more
						// than 999 motives exceed its declared width.
						AV15CFERefSeq = (short)(AV15CFERefSeq+1);
						AV19GXV1 = (int)(AV19GXV1+1);
					}
					A1EmpCodigo = W1EmpCodigo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// An empty return string signals success to the caller.
				AV12Retorno = "";
			}
			catch ( Exception e )
			{
				// Any exception from the statements above ends the work here, and its message
				// feeds both calls below.
				AV10ErrorDsc = e.Message;
				GXt_char1 = AV12Retorno;
				// pnuc037 produces the return text from the error description, and plog004 records
				// it with the company code and program name.
				new pnuc037(context ).execute(  AV10ErrorDsc,  3,  "", out  GXt_char1) ;
				AV12Retorno = GXt_char1;
				new plog004(context ).execute(  AV11EmpCodigo,  12,  101,  AV10ErrorDsc,  AV20Pgmname,  1) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The delete and all inserts are committed together here, after either the success
			// path or the catch.
			context.CommitDataStores( "pdig007", pr_default);
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Retorno = "";
			// One-element arrays that getResults fills at index 0 for each row read by cursor 1.
			P00663_A28CFENumero = new int[1] ;
			P00663_A27CFESerie = new string[] {""} ;
			P00663_A26CFEtipo = new short[1] ;
			P00663_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV16SDTDIG007Entrada_CFERefMotivo = new SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem(context);
			W27CFESerie = "";
			A127CFERefMotivo = "";
			A125CFERefSerie = "";
			A128CFERefData = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV10ErrorDsc = "";
			GXt_char1 = "";
			AV20Pgmname = "";
			// The buffer sets follow cursor order 0, 1, 2; only the select at index 1 returns
			// data, so only it has buffers.
			pr_default = new DataStoreProvider(context, new pdig007__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00663_A28CFENumero, P00663_A27CFESerie, P00663_A26CFEtipo, P00663_A1EmpCodigo
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV20Pgmname = "PDIG007";
			/* GeneXus formulas. */
			AV20Pgmname = "PDIG007";
		}

		private short A26CFEtipo ;
		private short AV15CFERefSeq ;
		private short W26CFEtipo ;
		private short A122CFERefSeq ;
		private short A123CFERefIndGlobal ;
		private short A124CFERefTipDoc ;
		private int A28CFENumero ;
		private int AV19GXV1 ;
		private int GX_INS152 ;
		private int W28CFENumero ;
		private int A126CFERefNro ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long W1EmpCodigo ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private String AV20Pgmname ;
		private DateTime A128CFERefData ;
		private String AV12Retorno ;
		private String A27CFESerie ;
		private String W27CFESerie ;
		private String A127CFERefMotivo ;
		private String A125CFERefSerie ;
		private String AV10ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG007Entrada AV14SDTDIG007Entrada ;
		private IDataStoreProvider pr_default ;
		private int[] P00663_A28CFENumero ;
		private String[] P00663_A27CFESerie ;
		private short[] P00663_A26CFEtipo ;
		private long[] P00663_A1EmpCodigo ;
		private SdtSDTDIG007Entrada_Dados_CFERefMotivoCollectionItem AV16SDTDIG007Entrada_CFERefMotivo ;
		private String aP1_Retorno ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter layouts and the result mapping used by pr_default.
	/// </summary>
	public class pdig007__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order must match the indexes used in ExecutePrivate: 0 delete, 1 select, 2
		/// insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00662;
				 prmP00662 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV14SDTD_3Dados_3Sdtdig001sai",GXType.Int16,3,0) ,
				new ParDef("@AV14SDTD_2Dados_2Sdtdig001sai",GXType.NChar,2,0) ,
				new ParDef("@AV14SDTD_1Dados_1Sdtdig001sai",GXType.Int32,7,0)
				};
				 Object[] prmP00663;
				 prmP00663 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV14SDTD_3Dados_3Sdtdig001sai",GXType.Int16,3,0) ,
				new ParDef("@AV14SDTD_2Dados_2Sdtdig001sai",GXType.NChar,2,0) ,
				new ParDef("@AV14SDTD_1Dados_1Sdtdig001sai",GXType.Int32,7,0)
				};
				 Object[] prmP00664;
				 prmP00664 = new Object[] {
				new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
				new ParDef("@CFEtipo",GXType.Int16,3,0) ,
				new ParDef("@CFESerie",GXType.NChar,2,0) ,
				new ParDef("@CFENumero",GXType.Int32,7,0) ,
				new ParDef("@CFERefSeq",GXType.Int16,3,0) ,
				new ParDef("@CFERefIndGlobal",GXType.Int16,1,0) ,
				new ParDef("@CFERefTipDoc",GXType.Int16,3,0) ,
				new ParDef("@CFERefSerie",GXType.NChar,2,0) ,
				new ParDef("@CFERefNro",GXType.Int32,7,0) ,
				new ParDef("@CFERefMotivo",GXType.NChar,90,0) ,
				new ParDef("@CFERefData",GXType.Date,8,0)
				};
				// The insert writes the currency as an empty literal and the amount and exchange
				// rate as zero, so those columns take no parameters.
				def= new CursorDef[] {
					new CursorDef("P00662", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV14SDTD_3Dados_3Sdtdig001sai and [CFESerie] = @AV14SDTD_2Dados_2Sdtdig001sai and [CFENumero] = @AV14SDTD_1Dados_1Sdtdig001sai", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00662)
					,new CursorDef("P00663", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo and [CFEtipo] = @AV14SDTD_3Dados_3Sdtdig001sai and [CFESerie] = @AV14SDTD_2Dados_2Sdtdig001sai and [CFENumero] = @AV14SDTD_1Dados_1Sdtdig001sai ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00663,1, GxCacheFrequency.OFF ,true,true)
					,new CursorDef("P00664", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData], [CFERefTpoMoneda], [CFERefMonto], [CFERefTipCambio]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData, '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00664)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Only the select returns rows; its columns 1 to 4 map in SELECT-list order to
				// number, series, type and company code.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Parameter binding is left to the base class, which uses the ParDef lists above.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
