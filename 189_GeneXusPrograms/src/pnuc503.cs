/*
 * Inserts a new CFE model row into TNUC044 from an SdtSDT_Modelo_CFE and reports a success flag
 * plus an error text. ExecutePrivate reads the RUC, type, nickname (Apodo) and content from the
 * model and rejects missing values. It then runs S111 to look for an existing row with the same
 * RUC, nickname and type. Only when none exists does it run S121, which obtains a code from
 * pnuc095, passes the nickname through pnuc399 and executes the INSERT. Subroutines signal an
 * early exit through the shared returnInSub flag. cleanup commits the Default data store on every
 * exit path; an exception first triggers a rollback.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;

namespace GeneXus.Programs
{
	public class pnuc503 : GXProcedure
	{
		public pnuc503( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc503( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// isSucesso turns true only after the whole ExecutePrivate body finishes without an early
		/// return or an exception.
		/// </summary>
		public void execute( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
							 out bool aP1_isSucesso ,
							 out string aP2_ErrorDsc )
		{
			this.AV15SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		public string executeUdp( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
								  out bool aP1_isSucesso )
		{
			execute(aP0_SDT_Modelo_CFE, out aP1_isSucesso, out aP2_ErrorDsc);
			return AV9ErrorDsc ;
		}

		public void executeSubmit( SdtSDT_Modelo_CFE aP0_SDT_Modelo_CFE ,
								   out bool aP1_isSucesso ,
								   out string aP2_ErrorDsc )
		{
			this.AV15SDT_Modelo_CFE = aP0_SDT_Modelo_CFE;
			this.AV10isSucesso = false ;
			this.AV9ErrorDsc = "" ;
			SubmitImpl();
			aP1_isSucesso=this.AV10isSucesso;
			aP2_ErrorDsc=this.AV9ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here as well, so a validation failure or an exception leaves it false even
			// when the procedure runs through executeSubmit.
			AV10isSucesso = false;
			try
			{
				AV8EmpRuc = AV15SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Empruc;
				AV14ModCFETipo = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfetipo;
				AV11ModCFEApodo = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfeapodo;
				AV13ModCFEDatos = AV15SDT_Modelo_CFE.gxTpr_Datos.gxTpr_Modcfedatos;
				// Checked on its own, so a missing RUC gets the generic message. Whitespace-only
				// values count as missing because of RTrim.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc )) )
				{
					AV9ErrorDsc = "¡Faltan datos obligatorios!" ;
					cleanup();
					if (true) return;
				}
				// A type of 0 counts as not informed, as does a blank nickname or blank content.
				if ( (0==AV14ModCFETipo) || String.IsNullOrEmpty(StringUtil.RTrim( AV11ModCFEApodo )) || String.IsNullOrEmpty(StringUtil.RTrim( AV13ModCFEDatos )) )
				{
					AV9ErrorDsc = "¡Es obligatorio informar el Tipo de CFE, el Apodo de la Plantilla y su contenido!" ;
					cleanup();
					if (true) return;
				}
				S111 ();
				// S111 sets returnInSub to false and never to true, so this exit is not taken
				// after it.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Duplicates are judged per RUC and type: with RUC A, an existing nickname X of
				// type 1 blocks another X of type 1 but not an X of type 2.
				if ( ! ( AV17isApodoExiste ) )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					AV9ErrorDsc = "¡Apodo ya utilizado en otra plantilla!" ;
					cleanup();
					if (true) return;
				}
			}
			catch (Exception ex)
			{
				// Undoes any write from this run before cleanup commits, so a failed insert is not
				// kept.
				this.context.RollbackDataStores("pnuc503",pr_default);
				AV9ErrorDsc = ex.ToString() ;
				cleanup();
				return  ;
			}
			AV10isSucesso = true;
			cleanup();
		}

		protected void S111( )
		{
			/* 'VERIFICAR REGISTROS EXISTENTES' Routine */
			returnInSub = false;
			// Cleared first, so a true value left by an earlier run on the same instance cannot
			// block the insert.
			AV17isApodoExiste = false;
			/* Using cursor P01612 */
			pr_default.execute(0, new Object[] {AV8EmpRuc, AV11ModCFEApodo, AV14ModCFETipo});
			// A single matching row is enough; the loop stops at the first one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1924ModCFEApodo = P01612_A1924ModCFEApodo[0];
				A1923ModCFETipo = P01612_A1923ModCFETipo[0];
				A156EmpRuc = P01612_A156EmpRuc[0];
				A1922ModCFECod = P01612_A1922ModCFECod[0];
				AV17isApodoExiste = true;
				if (true) break;
			}
			pr_default.close(0);
		}

		protected void S121( )
		{
			/* 'INSERIR REGISTRO' Routine */
			returnInSub = false;
			GXt_int1 = AV16AuxCodigo;
			// pnuc095 receives the table name and the trimmed RUC, and returns the number that
			// becomes the new row's ModCFECod.
			new GeneXus.Programs.pnuc095(context ).execute(  "TNUC044",  StringUtil.Trim( AV8EmpRuc), out  GXt_int1) ;
			AV16AuxCodigo = GXt_int1;
			GXt_char2 = AV11ModCFEApodo;
			// The stored nickname is pnuc399's result for the given value and flags, and it
			// replaces AV11ModCFEApodo.
			new GeneXus.Programs.pnuc399(context ).execute(  AV11ModCFEApodo,  true,  false,  false,  true,  false,  false,  "", out  GXt_char2) ;
			AV11ModCFEApodo = GXt_char2;
			A156EmpRuc = AV8EmpRuc;
			A1922ModCFECod = AV16AuxCodigo;
			A1923ModCFETipo = AV14ModCFETipo;
			A1924ModCFEApodo = AV11ModCFEApodo;
			A1925ModCFEDatos = AV13ModCFEDatos;
			/* Using cursor P01613 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A1922ModCFECod, A1923ModCFETipo, A1924ModCFEApodo, A1925ModCFEDatos});
			pr_default.close(1);
			// Marks TNUC044 as updated for the provider's smart cache.
			pr_default.SmartCacheProvider.SetUpdated("TNUC044");
			// Status 1 means the insert did not take effect. The routine records the noupdate
			// message and calls itself again, which fetches a fresh code from pnuc095 and repeats
			// the insert.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				// Success clears the error state left by any failed attempt.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Commits before closing, so whatever the run wrote is kept; after the rollback in the
			// catch there is nothing left to commit.
			context.CommitDataStores("pnuc503",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9ErrorDsc = "";
			AV8EmpRuc = "";
			AV11ModCFEApodo = "";
			AV13ModCFEDatos = "";
			P01612_A1924ModCFEApodo = new string[] {""} ;
			P01612_A1923ModCFETipo = new short[1] ;
			P01612_A156EmpRuc = new string[] {""} ;
			P01612_A1922ModCFECod = new long[1] ;
			A1924ModCFEApodo = "";
			A156EmpRuc = "";
			GXt_char2 = "";
			A1925ModCFEDatos = "";
			Gx_emsg = "";
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pnuc503__logs(),
				new Object[][] {
				}
			);
			// Cursor 0 (the SELECT) gets four buffers in its column order. Cursor 1 is the INSERT,
			// which returns no rows and so gets an empty buffer set.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc503__default(),
				new Object[][] {
					new Object[] {
					P01612_A1924ModCFEApodo, P01612_A1923ModCFETipo, P01612_A156EmpRuc, P01612_A1922ModCFECod
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV14ModCFETipo ;
		private short A1923ModCFETipo ;
		private int GX_INS242 ;
		private long A1922ModCFECod ;
		private long AV16AuxCodigo ;
		private long GXt_int1 ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private string GXt_char2 ;
		private string Gx_emsg ;
		private bool AV10isSucesso ;
		private bool returnInSub ;
		private bool AV17isApodoExiste ;
		private string AV13ModCFEDatos ;
		private string A1925ModCFEDatos ;
		private string AV9ErrorDsc ;
		private string AV11ModCFEApodo ;
		private string A1924ModCFEApodo ;
		private IDataStoreProvider pr_logs ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01612_A1924ModCFEApodo ;
		private short[] P01612_A1923ModCFETipo ;
		private string[] P01612_A156EmpRuc ;
		private long[] P01612_A1922ModCFECod ;
		private bool aP1_isSucesso ;
		private string aP2_ErrorDsc ;
		private SdtSDT_Modelo_CFE AV15SDT_Modelo_CFE ;
	}

	public class pnuc503__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

	public class pnuc503__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			 // With no null check, the static array is rebuilt every time getCursors runs. The
			 // parameter order of each statement matches the Object[] passed in S111 and S121.
			 def = new CursorDef[] {
				  new CursorDef("P01612", "SELECT [ModCFEApodo], [ModCFETipo], [EmpRuc], [ModCFECod] FROM [TNUC044] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8EmpRuc and [ModCFEApodo] = @AV11ModCFEApodo) AND ([ModCFETipo] = @AV14ModCFETipo) ORDER BY [EmpRuc], [ModCFETipo], [ModCFEApodo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV11ModCFEApodo",GXType.NVarChar,50,0) ,new ParDef("@AV14ModCFETipo",GXType.Int16,4,0)})
				  ,new CursorDef("P01613", "INSERT INTO [TNUC044]([EmpRuc], [ModCFECod], [ModCFETipo], [ModCFEApodo], [ModCFEDatos]) VALUES(@EmpRuc, @ModCFECod, @ModCFETipo, @ModCFEApodo, @ModCFEDatos)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,new Object[] {new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@ModCFECod",GXType.Int64,10,0) ,new ParDef("@ModCFETipo",GXType.Int16,4,0) ,new ParDef("@ModCFEApodo",GXType.NVarChar,50,0) ,new ParDef("@ModCFEDatos",GXType.NVarChar,0,0)})
			 };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 0 returns rows; its columns come back in SELECT order into the
					// buffers set up in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
			}
		}
	}

}
