/*
 * Writes an entity record for extension 3 for a company whose license environment is 3 and that
 * has not been in production. This happens only if the partner identified by the given key has
 * that extension and passes an optional product check. ExecutePrivate runs S111 to load the
 * partner's sequence and product list into AV12SocSequencial and AV13SocProdutosBmsCore. It then
 * asks extensoes.interfacebd whether that partner has extension 3, and runs S121 to set
 * AV16isAllowed. When allowed, it reads the company's entity record and writes it only if the read
 * raised no exception and the record is not active. Nothing is returned to the caller.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc741 : GXProcedure
   {
		/// <summary>
		/// Standalone use owns its context, so cleanup closes the connections; the context overload
		/// leaves them to the caller.
		/// </summary>
		public pnuc741( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc741( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc ,
                           short aP1_AmbienteLicenca ,
                           string aP2_ChaveParceiro ,
                           bool aP3_isJaEsteveProducao )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9AmbienteLicenca = aP1_AmbienteLicenca;
			this.AV10ChaveParceiro = aP2_ChaveParceiro;
			this.AV11isJaEsteveProducao = aP3_isJaEsteveProducao;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Takes the same inputs as execute, but runs through SubmitImpl and has no outputs.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_AmbienteLicenca ,
                                 string aP2_ChaveParceiro ,
                                 bool aP3_isJaEsteveProducao )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV9AmbienteLicenca = aP1_AmbienteLicenca;
			this.AV10ChaveParceiro = aP2_ChaveParceiro;
			this.AV11isJaEsteveProducao = aP3_isJaEsteveProducao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV19Exception = "";
			// Any other environment, or a company already in production, skips all lookups and
			// goes straight to cleanup. For example, environment 3 with isJaEsteveProducao true
			// does nothing.
			if ( ( AV9AmbienteLicenca == 3 ) && ( ! AV11isJaEsteveProducao ) )
			{
				/* Execute user subroutine: 'BUSCA.SOCIO' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// If S111 found no partner row, AV12SocSequencial keeps its earlier value, 0 on a
				// new instance, and that value is the one checked.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_estadoextensionparasocio(  AV12SocSequencial,  3, out  AV14isSocioTemExtensao) ;
				if ( AV14isSocioTemExtensao )
				{
					/* Execute user subroutine: 'VERIFICA.BMSCORE' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( AV16isAllowed )
					{
						GXt_char1 = "";
						// GXt_char1 receives an output that is then discarded. Only the active
						// flag and the exception text decide the next step.
						new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  3,  AV8EmpRuc, out  AV17ExtEntParametros, out  AV18isAtiva, out  GXt_char1, out  AV19Exception) ;
						// Non-blank exception text, or an already active record, leaves the entity
						// untouched.
						if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 ) && ! AV18isAtiva )
						{
							// Writes with an empty string, true, false and the partner key. Any
							// exception text it reports is left in AV19Exception.
							new GeneXus.Programs.extensoes.interfacebd(context ).gxep_insereatualizaentidade(  3,  AV8EmpRuc,  "",  true,  false,  AV10ChaveParceiro, out  AV19Exception) ;
						}
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'BUSCA.SOCIO' Routine */
			returnInSub = false;
			/* Using cursor P01N22 */
			pr_default.execute(0, new Object[] {AV10ChaveParceiro});
			// The cursor is TOP 1 ordered by SocSequencial, so at most the lowest-sequence partner
			// with this key is read, and the loop breaks after it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1575SocClaveSocio = P01N22_A1575SocClaveSocio[0];
				A1574SocSequencial = P01N22_A1574SocSequencial[0];
				A2503SocProdutosBmsCore = P01N22_A2503SocProdutosBmsCore[0];
				// The product list's null flag is read, but only the text is copied to
				// AV13SocProdutosBmsCore.
				n2503SocProdutosBmsCore = P01N22_n2503SocProdutosBmsCore[0];
				AV12SocSequencial = A1574SocSequencial;
				AV13SocProdutosBmsCore = A2503SocProdutosBmsCore;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reads the validation flag from the GALRORIO row with the lowest ParCodigo. Only "S" runs
		/// the product check, passing the partner's products and "int_env". Any other value allows
		/// activation.
		/// </summary>
		protected void S121( )
		{
			/* 'VERIFICA.BMSCORE' Routine */
			returnInSub = false;
			/* Using cursor P01N23 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2505ParUseBMSCoreValidations = P01N23_A2505ParUseBMSCoreValidations[0];
				A224ParCodigo = P01N23_A224ParCodigo[0];
				// OV15ParUseBMSCoreValidations keeps the previous flag value before the row's
				// value replaces it.
				OV15ParUseBMSCoreValidations = AV15ParUseBMSCoreValidations;
				AV15ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			if ( StringUtil.StrCmp(AV15ParUseBMSCoreValidations, "S") == 0 )
			{
				// verperbmscore decides AV16isAllowed from the product list and "int_env". With no
				// partner row, the list is the empty string set in initialize.
				new GeneXus.Programs.verperbmscore(context ).execute(  AV13SocProdutosBmsCore,  "int_env", out  AV16isAllowed) ;
			}
			else
			{
				AV16isAllowed = true;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV19Exception = "";
			AV17ExtEntParametros = "";
			GXt_char1 = "";
			// Each P01N22 and P01N23 array has one slot, matching the single row each TOP 1 cursor
			// returns. The provider below binds them to cursors 0 and 1 in this order.
			P01N22_A1575SocClaveSocio = new String[] {""} ;
			P01N22_A1574SocSequencial = new long[1] ;
			P01N22_A2503SocProdutosBmsCore = new String[] {""} ;
			P01N22_n2503SocProdutosBmsCore = new bool[] {false} ;
			A1575SocClaveSocio = "";
			A2503SocProdutosBmsCore = "";
			AV13SocProdutosBmsCore = "";
			P01N23_A2505ParUseBMSCoreValidations = new String[] {""} ;
			P01N23_A224ParCodigo = new long[1] ;
			A2505ParUseBMSCoreValidations = "";
			OV15ParUseBMSCoreValidations = "";
			// Defaults to "N", so an empty GALRORIO table skips the product check and allows
			// activation.
			AV15ParUseBMSCoreValidations = "N";
			pr_default = new DataStoreProvider(context, new pnuc741__default(),
				new Object[][] {
					new Object[] {
					P01N22_A1575SocClaveSocio, P01N22_A1574SocSequencial, P01N22_A2503SocProdutosBmsCore, P01N22_n2503SocProdutosBmsCore
					}
					,
					new Object[] {
					P01N23_A2505ParUseBMSCoreValidations, P01N23_A224ParCodigo
					}
				}
			);
		}

		private short AV9AmbienteLicenca ;
		private long AV12SocSequencial ;
		private long A1574SocSequencial ;
		private long A224ParCodigo ;
		private String AV8EmpRuc ;
		private String GXt_char1 ;
		private bool AV11isJaEsteveProducao ;
		private bool returnInSub ;
		private bool AV14isSocioTemExtensao ;
		private bool AV16isAllowed ;
		private bool AV18isAtiva ;
		private bool n2503SocProdutosBmsCore ;
		private String AV17ExtEntParametros ;
		private String A2503SocProdutosBmsCore ;
		private String AV13SocProdutosBmsCore ;
		private String AV10ChaveParceiro ;
		private String AV19Exception ;
		private String A1575SocClaveSocio ;
		private String A2505ParUseBMSCoreValidations ;
		private String OV15ParUseBMSCoreValidations ;
		private String AV15ParUseBMSCoreValidations ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private String[] P01N22_A1575SocClaveSocio ;
		private long[] P01N22_A1574SocSequencial ;
		private String[] P01N22_A2503SocProdutosBmsCore ;
		private bool[] P01N22_n2503SocProdutosBmsCore ;
		private String[] P01N23_A2505ParUseBMSCoreValidations ;
		private long[] P01N23_A224ParCodigo ;
	}

	public class pnuc741__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, built once and then shared by all instances of pnuc741.
			if ( def == null )
			{
				Object[] prmP01N22;
				prmP01N22 = new Object[] {
				new ParDef("@AV10ChaveParceiro",GXType.NVarChar,40,0)
				};
				Object[] prmP01N23;
				prmP01N23 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P01N22", "SELECT TOP 1 [SocClaveSocio], [SocSequencial], [SocProdutosBmsCore] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV10ChaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N22, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01N23", "SELECT TOP 1 [ParUseBMSCoreValidations], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N23, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Column positions follow the SELECT lists. Cursor 0 fills SocClaveSocio, the
			// sequence, the product list and its null flag; cursor 1 fills the validation flag and
			// ParCodigo.
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getLongVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
			return ;
		}

		private static CursorDef[] def;
	}

}
