/*
 * Converts a code from the in-house system into a cloud code, keeping one row per table name and
 * sequence key in TNUC024. The row is read with an update lock. The first time, its current
 * UnrCodigo is kept as a base in UnrCodigoOld. After that, each call returns base plus the
 * in-house code and raises UnrCodigo when the result is higher. When no row exists, one is
 * inserted whose code equals the in-house code, with a base of 0. pnuc456__default declares the
 * cursors, and cleanup commits the work.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class pnuc456 : GXProcedure
   {
      private int GX_INS125 ;
      private long AV10UnrCodigoInHouse ;
      private long AV11UnrCodigoNube ;
      private long A1919UnrCodigoOld ;
      private long A930UnrCodigo ;
      private string Gx_emsg ;
      /// <summary>
      /// Set when cursor 0 returns a row. It decides whether the insert branch runs.
      /// </summary>
      private bool AV12isExisteRegistro ;
      /// <summary>
      /// Null flag for A1919UnrCodigoOld. It is passed to the update and insert right before the
      /// value it governs.
      /// </summary>
      private bool n1919UnrCodigoOld ;
      private string AV8UnrTabela ;
      private string AV9UnrChvSequencial ;
      private string A929UnrChvSequencial ;
      private string A928UnrTabela ;
		private GeneXus.Data.IGxDataStore dsDashboards;
		private GeneXus.Data.IGxDataStore dsLogs;
		private GeneXus.Data.IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers for cursor 0, filled by getResults in the order given in
      /// initialize.
      /// </summary>
      private string[] P012O2_A929UnrChvSequencial ;
      private string[] P012O2_A928UnrTabela ;
      private long[] P012O2_A1919UnrCodigoOld ;
      private bool[] P012O2_n1919UnrCodigoOld ;
      private long[] P012O2_A930UnrCodigo ;
      private long aP3_UnrCodigoNube ;

		public pnuc456( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc456( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UnrTabela ,
                           string aP1_UnrChvSequencial ,
                           long aP2_UnrCodigoInHouse ,
                           out long aP3_UnrCodigoNube )
		{
			this.AV8UnrTabela = aP0_UnrTabela;
			this.AV9UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV10UnrCodigoInHouse = aP2_UnrCodigoInHouse;
			// Output starts at 0 and is set on every path through ExecutePrivate.
			this.AV11UnrCodigoNube = 0 ;
			initialize();
			ExecutePrivate();
			aP3_UnrCodigoNube=this.AV11UnrCodigoNube;
		}

		public long executeUdp( string aP0_UnrTabela ,
                              string aP1_UnrChvSequencial ,
                              long aP2_UnrCodigoInHouse )
		{
			execute(aP0_UnrTabela, aP1_UnrChvSequencial, aP2_UnrCodigoInHouse, out aP3_UnrCodigoNube);
			return AV11UnrCodigoNube ;
		}

		public void executeSubmit( string aP0_UnrTabela ,
                                 string aP1_UnrChvSequencial ,
                                 long aP2_UnrCodigoInHouse ,
                                 out long aP3_UnrCodigoNube )
		{
			this.AV8UnrTabela = aP0_UnrTabela;
			this.AV9UnrChvSequencial = aP1_UnrChvSequencial;
			this.AV10UnrCodigoInHouse = aP2_UnrCodigoInHouse;
			this.AV11UnrCodigoNube = 0 ;
			SubmitImpl();
			aP3_UnrCodigoNube=this.AV11UnrCodigoNube;
		}

		protected override void ExecutePrivate( )
		{
			AV12isExisteRegistro = false ;
			/* Using cursor P012O2 */
			pr_default.execute(0, new Object[] {AV8UnrTabela, AV9UnrChvSequencial});
			// Status 101 means no row was returned.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A929UnrChvSequencial = P012O2_A929UnrChvSequencial[0] ;
				A928UnrTabela = P012O2_A928UnrTabela[0] ;
				A1919UnrCodigoOld = P012O2_A1919UnrCodigoOld[0] ;
				n1919UnrCodigoOld = P012O2_n1919UnrCodigoOld[0] ;
				A930UnrCodigo = P012O2_A930UnrCodigo[0] ;
				AV12isExisteRegistro = true ;
				// First mapping for this key, where UnrCodigoOld is null. For example, with
				// UnrCodigo 1000 and in-house code 25, the base becomes 1000, and both the row
				// code and the result become 1025.
				if ( P012O2_n1919UnrCodigoOld[0] )
				{
					A1919UnrCodigoOld = A930UnrCodigo ;
					n1919UnrCodigoOld = false ;
					AV11UnrCodigoNube = (long)(A930UnrCodigo+AV10UnrCodigoInHouse) ;
					A930UnrCodigo = AV11UnrCodigoNube ;
				}
				else
				{
					// Later mappings add to the fixed base. With base 1000, an in-house code of 30
					// gives 1030, which is above 1025, so the row becomes 1030. A code of 10 then
					// returns 1010 and leaves the row at 1030.
					AV11UnrCodigoNube = (long)(A1919UnrCodigoOld+AV10UnrCodigoInHouse) ;
					if ( AV11UnrCodigoNube > A930UnrCodigo )
					{
						A930UnrCodigo = AV11UnrCodigoNube ;
					}
				}
				/* Using cursor P012O3 */
				pr_default.execute(1, new Object[] {n1919UnrCodigoOld, A1919UnrCodigoOld, A930UnrCodigo, A928UnrTabela, A929UnrChvSequencial});
				pr_default.close(1);
				// Marks TNUC024 as changed in the provider's smart cache after the write.
				pr_default.SmartCacheProvider.SetUpdated("TNUC024");
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// No row was found, so a row is created with the in-house code as its cloud code and 0
			// as its base. A later call with this key then takes the non-null branch, returning 0
			// plus the in-house code, which is the in-house code itself.
			if ( ! AV12isExisteRegistro )
			{
				AV11UnrCodigoNube = AV10UnrCodigoInHouse ;
				A928UnrTabela = AV8UnrTabela ;
				A929UnrChvSequencial = AV9UnrChvSequencial ;
				A930UnrCodigo = AV11UnrCodigoNube ;
				A1919UnrCodigoOld = 0 ;
				n1919UnrCodigoOld = false ;
				/* Using cursor P012O5 */
				pr_default.execute(3, new Object[] {A928UnrTabela, A929UnrChvSequencial, A930UnrCodigo, n1919UnrCodigoOld, A1919UnrCodigoOld});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC024");
				// A status of 1 from the insert is treated as failure. It sets the context error
				// flag and the GXM_noupdate message, and the result still equals the in-house
				// code.
				if ( (pr_default.getStatus(3) == 1) )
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
			cleanup();
		}

		public override void cleanup( )
		{
         // Commits the update or insert made in ExecutePrivate, which also ends the row lock. The
         // commit comes before the cursors close.
         context.CommitDataStores( "pnuc456", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
         P012O2_A929UnrChvSequencial = new string[] {""} ;
         P012O2_A928UnrTabela = new string[] {""} ;
         P012O2_A1919UnrCodigoOld = new long[1] ;
         P012O2_n1919UnrCodigoOld = new bool[] {false} ;
         P012O2_A930UnrCodigo = new long[1] ;
         A929UnrChvSequencial = "";
         A928UnrTabela = "";
         Gx_emsg = "";
         // Each inner array holds the result buffers for one cursor, by index. Only cursor 0
         // returns columns, so the other three are empty.
         pr_default = new DataStoreProvider(context, new pnuc456__default(),
            new Object[][] {
                new Object[] {
               P012O2_A929UnrChvSequencial, P012O2_A928UnrTabela, P012O2_A1919UnrCodigoOld, P012O2_n1919UnrCodigoOld, P012O2_A930UnrCodigo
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
	}

   /// <summary>
   /// Holds the TNUC024 statements: the locked key select at 0, two identical key updates at 1 and
   /// 2, and the insert at 3.
   /// </summary>
   public class pnuc456__default : DataStoreHelperBase, IDataStoreHelper
   {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP012O2;
				 prmP012O2 = new Object[] {
				new ParDef("@AV8UnrTabela",GXType.NVarChar,50,0) ,
				new ParDef("@AV9UnrChvSequencial",GXType.NVarChar,200,0)
				};
				Object[] prmP012O3;
				 prmP012O3 = new Object[] {
				new ParDef("@UnrCodigoOld",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@UnrCodigo",GXType.Decimal,18,0) ,
				new ParDef("@UnrTabela",GXType.NVarChar,50,0) ,
				new ParDef("@UnrChvSequencial",GXType.NVarChar,200,0)
				};
				Object[] prmP012O4;
				 prmP012O4 = new Object[] {
				new ParDef("@UnrCodigoOld",GXType.Decimal,18,0){Nullable=true} ,
				new ParDef("@UnrCodigo",GXType.Decimal,18,0) ,
				new ParDef("@UnrTabela",GXType.NVarChar,50,0) ,
				new ParDef("@UnrChvSequencial",GXType.NVarChar,200,0)
				};
				Object[] prmP012O5;
				 prmP012O5 = new Object[] {
				new ParDef("@UnrTabela",GXType.NVarChar,50,0) ,
				new ParDef("@UnrChvSequencial",GXType.NVarChar,200,0) ,
				new ParDef("@UnrCodigo",GXType.Decimal,18,0) ,
				new ParDef("@UnrCodigoOld",GXType.Decimal,18,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P012O2", "SELECT TOP 1 [UnrChvSequencial], [UnrTabela], [UnrCodigoOld], [UnrCodigo] FROM [TNUC024] WITH (UPDLOCK) WHERE [UnrTabela] = @AV8UnrTabela and [UnrChvSequencial] = @AV9UnrChvSequencial ORDER BY [UnrTabela], [UnrChvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012O2,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P012O3", "UPDATE [TNUC024] SET [UnrCodigoOld]=@UnrCodigoOld, [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012O3)
					,new CursorDef("P012O4", "UPDATE [TNUC024] SET [UnrCodigoOld]=@UnrCodigoOld, [UnrCodigo]=@UnrCodigo  WHERE [UnrTabela] = @UnrTabela AND [UnrChvSequencial] = @UnrChvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012O4)
					,new CursorDef("P012O5", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo], [UnrCodigoOld]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo, @UnrCodigoOld)", GxErrorMask.GX_NOMASK,prmP012O5)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Copies five columns into the buffers from initialize. A null flag for
				// UnrCodigoOld goes in slot 3, and ExecutePrivate uses it to tell first-time
				// mapping apart from later ones.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

	}

}
