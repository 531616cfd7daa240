/*
 * Rebuilds the TCFE001DescAdi rows of one TCFE001 record from an SdtSDTDIG028Entrada input.
 * executePrivate reads the key (EmpCodigo, CFEtipo, CFESerie, CFENumero) from the input's Dados.
 * S111 then locks the matching TCFE001 row, deletes its existing TCFE001DescAdi rows, commits, and
 * inserts one row per item of the Cfedescadi collection, numbered from 1. pdig028__default holds
 * the SQL for the three cursor indexes that pr_default uses. Exceptions and a missing header row
 * become a return string through pnuc037 and are logged with plog001; initialize must run before
 * executePrivate because it builds pr_default and its result buffers.
 */
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pdig028 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public pdig028( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank"  );
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pdig028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry that stores the input, clears the result, builds the cursors in
		/// initialize, runs the work and copies AV15Retorno out. The result stays empty unless the
		/// not-found path or the catch assigns it.
		/// </summary>
		public void execute( SdtSDTDIG028Entrada aP0_SDTDIG028Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG028Entrada = aP0_SDTDIG028Entrada;
			this.AV15Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		public string executeUdp( SdtSDTDIG028Entrada aP0_SDTDIG028Entrada )
		{
			// Fills the aP1_Retorno field as the out target and returns the same string as the
			// value.
			execute(aP0_SDTDIG028Entrada, out aP1_Retorno);
			return AV15Retorno ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance whose own context is
		/// configured from this one. The out value is read from this instance's AV15Retorno, which
		/// the queued run does not write.
		/// </summary>
		public void executeSubmit( SdtSDTDIG028Entrada aP0_SDTDIG028Entrada ,
								   out string aP1_Retorno )
		{
			pdig028 objpdig028;
			objpdig028 = new pdig028();
			objpdig028.AV19SDTDIG028Entrada = aP0_SDTDIG028Entrada;
			objpdig028.AV15Retorno = "" ;
			objpdig028.context.SetSubmitInitialConfig(context);
			objpdig028.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdig028);
			aP1_Retorno=this.AV15Retorno;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig028)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// pnuc041 runs before the try block, so an exception it throws is not turned into a
			// return string here.
			new pnuc041(context ).execute();
			try
			{
				AV12EmpCodigo = AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV9CFENumero = AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV10CFESerie = AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV11CFETipo = AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception from S111 ends here. Its message goes to pnuc037 with 3 to build
				// the return string, and plog001 logs it with code 101 and the program name.
				AV13ErrorDsc = e.Message;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV9CFENumero,  AV10CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV26Pgmname,  1) ;
			}
			// cleanup commits whatever the data stores still hold, on both the success path and
			// the error path.
			cleanup();
		}

		protected void S111( )
		{
			// Set to 1 once a TCFE001 row is found; it stays 0 when the key matches no row, which
			// selects the error branch after the loop.
			AV27GXLvl37 = 0;
			/* Using cursor P007M2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
			// At most one row is processed, because the loop breaks at the end of its first pass.
			// The SELECT takes an update lock on the matched row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P007M2_A28CFENumero[0];
				A27CFESerie = P007M2_A27CFESerie[0];
				A26CFEtipo = P007M2_A26CFEtipo[0];
				A1EmpCodigo = P007M2_A1EmpCodigo[0];
				AV27GXLvl37 = 1;
				/* Using cursor P007M3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
				// This commit runs before any insert. If an insert later throws, the old rows are
				// already gone, and the catch in executePrivate builds the error return.
				context.CommitDataStores( "pdig028",pr_default);
				// The sequence restarts at 0 and is incremented before each insert, so three input
				// items get CFEDescAdiSeq 1, 2 and 3. An empty collection leaves the key with no
				// TCFE001DescAdi rows.
				AV22CFEDescAdiSeq = 0;
				AV29GXV1 = 1;
				// The collection index is 1-based and runs from 1 to Count inclusive.
				while ( AV29GXV1 <= AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Count )
				{
					AV20DescAdiItem = ((SdtSDTDIG028Entrada_Dados_CFEDescAdiItem)AV19SDTDIG028Entrada.gxTpr_Dados.gxTpr_Cfedescadi.Item(AV29GXV1));
					AV22CFEDescAdiSeq = (short)(AV22CFEDescAdiSeq+1);
					A110CFEDescAdiSeq = AV22CFEDescAdiSeq;
					A113CFEDescAdiCodigo = AV20DescAdiItem.gxTpr_Cfedescadicodigo;
					A114CFEDescAdiDescricao = AV20DescAdiItem.gxTpr_Cfedescadidescricao;
					A116CFEDescAdiIndFaturacao = AV20DescAdiItem.gxTpr_Cfedescadiindfaturacao;
					A111CFEDescAdiTipMovimento = AV20DescAdiItem.gxTpr_Cfedescaditipmovimento;
					A112CFEDescAdiTipo = AV20DescAdiItem.gxTpr_Cfedescaditipo;
					A115CFEDescAdiValor = AV20DescAdiItem.gxTpr_Cfedescadivalor;
					/*
						INSERT RECORD ON TABLE TCFE001DescAdi

					*/
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
					// A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate
					// message. The loop moves on to the next item either way.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV29GXV1 = (int)(AV29GXV1+1);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No TCFE001 row matched: pcfe025 with 901 supplies the message text, pnuc037 turns it
			// into the return string, and plog001 logs it with code 901.
			if ( AV27GXLvl37 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV13ErrorDsc) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV9CFENumero,  AV10CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV26Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			// Commits before closing. With a shared context (IsMain false) the connections stay
			// open for the caller.
			context.CommitDataStores("pdig028",pr_default);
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
		/// Builds pr_default with one buffer list per cursor. Cursor 0 fills the four one-element
		/// P007M2 arrays, which S111 reads at index 0; cursors 1 and 2 return nothing.
		/// </summary>
		public override void initialize( )
		{
			AV10CFESerie = "";
			AV13ErrorDsc = "";
			AV26Pgmname = "";
			scmdbuf = "";
			P007M2_A28CFENumero = new int[1] ;
			P007M2_A27CFESerie = new string[] {""} ;
			P007M2_A26CFEtipo = new short[1] ;
			P007M2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV20DescAdiItem = new SdtSDTDIG028Entrada_Dados_CFEDescAdiItem(context);
			A114CFEDescAdiDescricao = "";
			A111CFEDescAdiTipMovimento = "";
			Gx_emsg = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig028__default(),
				new Object[][] {
					new Object[] {
					P007M2_A28CFENumero, P007M2_A27CFESerie, P007M2_A26CFEtipo, P007M2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV26Pgmname = "PDIG028";
			AV26Pgmname = "PDIG028";
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		private short AV27GXLvl37 ;
		private short A26CFEtipo ;
		private short AV22CFEDescAdiSeq ;
		private short A110CFEDescAdiSeq ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short A112CFEDescAdiTipo ;
		private int AV9CFENumero ;
		private int A28CFENumero ;
		private int AV29GXV1 ;
		private int GX_INS150 ;
		private long AV12EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A115CFEDescAdiValor ;
		private string AV26Pgmname ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string AV15Retorno ;
		private string AV10CFESerie ;
		private string AV13ErrorDsc ;
		private string A27CFESerie ;
		private string A114CFEDescAdiDescricao ;
		private string A111CFEDescAdiTipMovimento ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P007M2_A28CFENumero ;
		private string[] P007M2_A27CFESerie ;
		private short[] P007M2_A26CFEtipo ;
		private long[] P007M2_A1EmpCodigo ;
		private string aP1_Retorno ;
		private SdtSDTDIG028Entrada AV19SDTDIG028Entrada ;
		private SdtSDTDIG028Entrada_Dados_CFEDescAdiItem AV20DescAdiItem ;
	}

	/// <summary>
	/// Cursor definitions for pdig028's pr_default: index 0 is the locking SELECT on TCFE001, index
	/// 1 the DELETE and index 2 the INSERT on TCFE001DescAdi.
	/// </summary>
	public class pdig028__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
		  };
		}

		/// <summary>
		/// Static field, built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP007M2;
				 prmP007M2 = new Object[] {
				 new Object[] {"@AV12EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV11CFETipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@AV10CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@AV9CFENumero",SqlDbType.Int,7,0}
				 };
				 Object[] prmP007M3;
				 prmP007M3 = new Object[] {
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@CFENumero",SqlDbType.Int,7,0}
				 };
				 Object[] prmP007M4;
				 prmP007M4 = new Object[] {
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
				 new Object[] {"@CFEDescAdiSeq",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFEDescAdiTipMovimento",SqlDbType.VarChar,14,0} ,
				 new Object[] {"@CFEDescAdiTipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFEDescAdiCodigo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFEDescAdiDescricao",SqlDbType.NVarChar,50,0} ,
				 new Object[] {"@CFEDescAdiValor",SqlDbType.Decimal,17,3} ,
				 new Object[] {"@CFEDescAdiIndFaturacao",SqlDbType.SmallInt,3,0}
				 };
				 def= new CursorDef[] {
				     new CursorDef("P007M2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV12EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV9CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]  OPTION (MAXDOP 1)", GxErrorMask.GX_NOMASK,prmP007M2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P007M3", "DELETE FROM [TCFE001DescAdi]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP007M3)
					,new CursorDef("P007M4", "INSERT INTO [TCFE001DescAdi]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDescAdiSeq], [CFEDescAdiTipMovimento], [CFEDescAdiTipo], [CFEDescAdiCodigo], [CFEDescAdiDescricao], [CFEDescAdiValor], [CFEDescAdiIndFaturacao]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFEDescAdiSeq, @CFEDescAdiTipMovimento, @CFEDescAdiTipo, @CFEDescAdiCodigo, @CFEDescAdiDescricao, @CFEDescAdiValor, @CFEDescAdiIndFaturacao)", GxErrorMask.GX_NOMASK,prmP007M4)
				 };
			}
		}

		/// <summary>
		/// Copies the four SELECT columns of the current row into the buffers set up in initialize,
		/// in the statement's column order; CFESerie is read with length 2.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getString(2, 2) ;
						((short[]) buf[2])[0] = rslt.getShort(3) ;
						((long[]) buf[3])[0] = rslt.getLong(4) ;
						return;
			}
		}

		/// <summary>
		/// Binds parms in the order S111 passes them. The casts must match those object types; for
		/// example, EmpCodigo is cast to long although it is declared Decimal with 10 digits.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						stmt.SetParameter(8, (short)parms[7]);
						stmt.SetParameter(9, (string)parms[8]);
						stmt.SetParameter(10, (decimal)parms[9]);
						stmt.SetParameter(11, (short)parms[10]);
						return;
			}
		}
	}

}
