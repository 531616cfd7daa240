/*
 * Builds the state and database access for a page that shows a solution's details, with grids of
 * its processes and socios. `initialize` clears every field to its empty default, creates the SDT
 * objects, collections and grid objects, and registers one group of one-element buffer arrays per
 * cursor with the data-store provider. `pelnora175__default` holds the SQL for the eight cursors.
 * Its `getResults` copies each fetched row into the buffer group with the same index, where the
 * page's other code reads the current row through the `H00HO*` fields. The buffer groups and the
 * cursor list must stay in the same order and types.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.extensoes;
using GeneXus.Programs.genexusserverless;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ComponentPreview;
using GeneXus.WebSession;
using GeneXus.WebSocket;
using GeneXus.WebWrapper;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets each page field before use. Strings start as "", SDT objects and collections are
		/// created against the current context, and the grid containers, rows and columns are new
		/// empty objects.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV29pModo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV42isExecutada = "";
			AV21isonce = false;
			// The page begins in mode "INS" until later code changes `AV22Modo`.
			AV22Modo = "INS";
			A2189SolNomSoftware = "";
			A2192SolModulo = "";
			// Both collections start empty and are typed by the SDT name passed in, which must
			// match the generic `Sdt*` type.
			AV9CollectionParceiroSocio = new GXBaseCollection<SdtSDTParceiroSocio>( context, "SDTParceiroSocio", "");
			AV38CollectionSolucionesProcessos = new GXBaseCollection<SdtSDTSolucionesProcessos>( context, "SDTSolucionesProcessos", "");
			A1577SocRazaoSocial = "";
			A1575SocClaveSocio = "";
			AV36VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV31SDTParametrosDeclaracionProv = new SdtSDTParametrosDeclaracionProv(context);
			AV11ExtParametros = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTitulo_Jsonclick = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GrdprocesoContainer = new GXWebGrid( context);
			sStyleString = "";
			GrdsociosContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV10excluir = "";
			AV12gridExcluir = "";
			AV18gridSocRazaoSocial = "";
			GXDecQS = "";
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// Each `H00HO*` array has one element and serves as a row buffer. `getResults`
			// overwrites element 0 on every fetch, so these fields hold only the current row of
			// their cursor.
			H00HO2_A1574SocSequencial = new long[1] ;
			H00HO2_A1577SocRazaoSocial = new string[] {""} ;
			AV60Pgmname = "";
			AV44Pgmdesc = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV24NombreSW = "";
			AV23Modulo = "";
			AV41mensagemFinal = "";
			AV6WebSession = context.GetSession();
			AV43SDTBRead = new SdtSDTBread(context);
			AV32SDTParceiroSocio = new SdtSDTParceiroSocio(context);
			AV37SDTSolucionesProcessos = new SdtSDTSolucionesProcessos(context);
			H00HO3_A2188SolSequencial = new long[1] ;
			H00HO3_A2193SolProSequencial = new long[1] ;
			AV40ErrorDsc = "";
			H00HO4_A1574SocSequencial = new long[1] ;
			H00HO4_A2188SolSequencial = new long[1] ;
			H00HO4_A2190SolCodProduto = new decimal[1] ;
			H00HO4_A1577SocRazaoSocial = new string[] {""} ;
			H00HO5_A2188SolSequencial = new long[1] ;
			H00HO5_A2190SolCodProduto = new decimal[1] ;
			H00HO5_A2189SolNomSoftware = new string[] {""} ;
			H00HO5_A2192SolModulo = new string[] {""} ;
			H00HO5_A2191SolSolSoftware = new short[1] ;
			H00HO6_A2188SolSequencial = new long[1] ;
			H00HO6_A1574SocSequencial = new long[1] ;
			H00HO7_A2188SolSequencial = new long[1] ;
			H00HO7_A2194SolProcesso = new short[1] ;
			H00HO7_A2193SolProSequencial = new long[1] ;
			GXt_char1 = "";
			H00HO8_A1575SocClaveSocio = new string[] {""} ;
			H00HO8_A1574SocSequencial = new long[1] ;
			H00HO9_A1574SocSequencial = new long[1] ;
			H00HO9_A1577SocRazaoSocial = new string[] {""} ;
			H00HO9_A1575SocClaveSocio = new string[] {""} ;
			lblTextblock7_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			lblHelpbuttoncodproduto_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblLabelprocesos_Jsonclick = "";
			bttBtnaddprocesso_Jsonclick = "";
			lblTxbsociotitulo_Jsonclick = "";
			lblTxtpdesocioadd_Jsonclick = "";
			bttBtnaddsocio_Jsonclick = "";
			bttBtnenter_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrdprocesoRow = new GXWebRow();
			subGrdproceso_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GrdsociosRow = new GXWebRow();
			subGrdsocios_Linesclass = "";
			GrdprocesoColumn = new GXWebColumn();
			GrdsociosColumn = new GXWebColumn();
			// The order of the buffer groups must match the cursor order in
			// pelnora175__default.getCursors: group N receives the columns of cursor N, in
			// select-list order.
			pr_default = new DataStoreProvider(context, new pelnora175__default(),
				new Object[][] {
					new Object[] {
						H00HO2_A1574SocSequencial, H00HO2_A1577SocRazaoSocial
					}
					, new Object[] {
						H00HO3_A2188SolSequencial, H00HO3_A2193SolProSequencial
					}
					, new Object[] {
						H00HO4_A1574SocSequencial, H00HO4_A2188SolSequencial, H00HO4_A2190SolCodProduto, H00HO4_A1577SocRazaoSocial
					}
					, new Object[] {
						H00HO5_A2188SolSequencial, H00HO5_A2190SolCodProduto, H00HO5_A2189SolNomSoftware, H00HO5_A2192SolModulo, H00HO5_A2191SolSolSoftware
					}
					, new Object[] {
						H00HO6_A2188SolSequencial, H00HO6_A1574SocSequencial
					}
					, new Object[] {
						H00HO7_A2188SolSequencial, H00HO7_A2194SolProcesso, H00HO7_A2193SolProSequencial
					}
					, new Object[] {
						H00HO8_A1575SocClaveSocio, H00HO8_A1574SocSequencial
					}
					, new Object[] {
						H00HO9_A1574SocSequencial, H00HO9_A1577SocRazaoSocial, H00HO9_A1575SocClaveSocio
					}
				}
			);
			AV60Pgmname = "PELNORA175";
			AV44Pgmdesc = "Datos de la Solución";
			/* GeneXus formulas. */
			AV60Pgmname = "PELNORA175";
			AV44Pgmdesc = "Datos de la Solución";
			// `Enabled = 0` makes these grid and variable controls read-only from the moment the
			// page is set up.
			edtavExcluir_Enabled = 0;
			cmbavGridprocessos.Enabled = 0;
			edtavGridexcluir_Enabled = 0;
			edtavGridsocsequencial_Enabled = 0;
			edtavGridsocrazaosocial_Enabled = 0;
		}

	}
}
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the SQL of the page's eight cursors and copies their result columns into the buffer
   /// groups that `pelnora175.initialize` passes to the provider.
   /// </summary>
   public class pelnora175__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the cursors wrap them. Each one becomes a
         // `ForEachCursor` at the same position, so index N here is the cursor number N that
         // `getResults` switches on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and reused by every later instance of
    /// this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def != null )
          return;
       // `H00HO2` lists every socio by company name. `H00HO3` reads at most one process row of
       // solution `@AV34SolSequencial`. `H00HO4` finds whether the given socio is already linked
       // to a different solution with the same product code. `H00HO5` reads the solution's own
       // row. `H00HO6` and `H00HO7` list the solution's socios and processes. `H00HO8` looks up a
       // socio by a 40-character key, and `H00HO9` reads one socio by sequential. All of them read
       // WITH (NOLOCK), and each TOP 1 query yields at most one row.
       def= new CursorDef[] {
       new CursorDef("H00HO2", "SELECT [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 0,GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("H00HO3", "SELECT TOP 1 [SolSequencial], [SolProSequencial] FROM [TNUC048Processos] WITH (NOLOCK) WHERE [SolSequencial] = @AV34SolSequencial ORDER BY [SolSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34SolSequencial",GXType.Int64,10,0)}, 1,GxCacheFrequency.OFF ,false,true )
       ,new CursorDef("H00HO4", "SELECT TOP 1 T1.[SocSequencial], T1.[SolSequencial], T3.[SolCodProduto], T2.[SocRazaoSocial] FROM (([TNUC048Socios] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC048] T3 WITH (NOLOCK) ON T3.[SolSequencial] = T1.[SolSequencial]) WHERE (T1.[SocSequencial] = @AV32SDTP_1Socsequencial) AND (T1.[SolSequencial] <> @AV34SolSequencial) AND (T3.[SolCodProduto] = @AV8CodigoProduto) ORDER BY T1.[SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV32SDTP_1Socsequencial",GXType.Int64,10,0) ,new ParDef("@AV34SolSequencial",GXType.Int64,10,0) ,new ParDef("@AV8CodigoProduto",GXType.Int64,20,0)}, 1,GxCacheFrequency.OFF ,true,true )
       ,new CursorDef("H00HO5", "SELECT TOP 1 [SolSequencial], [SolCodProduto], [SolNomSoftware], [SolModulo], [SolSolSoftware] FROM [TNUC048] WITH (NOLOCK) WHERE [SolSequencial] = @AV34SolSequencial ORDER BY [SolSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34SolSequencial",GXType.Int64,10,0)}, 1,GxCacheFrequency.OFF ,false,true )
       ,new CursorDef("H00HO6", "SELECT [SolSequencial], [SocSequencial] FROM [TNUC048Socios] WITH (NOLOCK) WHERE [SolSequencial] = @AV34SolSequencial ORDER BY [SolSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34SolSequencial",GXType.Int64,10,0)}, 100,GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("H00HO7", "SELECT [SolSequencial], [SolProcesso], [SolProSequencial] FROM [TNUC048Processos] WITH (NOLOCK) WHERE [SolSequencial] = @AV34SolSequencial ORDER BY [SolSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34SolSequencial",GXType.Int64,10,0)}, 100,GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("H00HO8", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV36Vari_2Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV36Vari_2Usrchaveparceiro",GXType.Char,40,0)}, 1,GxCacheFrequency.OFF ,false,true )
       ,new CursorDef("H00HO9", "SELECT TOP 1 [SocSequencial], [SocRazaoSocial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV32SDTP_1Socsequencial ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV32SDTP_1Socsequencial",GXType.Int64,10,0)}, 1,GxCacheFrequency.OFF ,false,true )
       };
    }

    /// <summary>
    /// Copies the current row of cursor number `cursor` into `buf`. Columns are read by 1-based
    /// ordinal in select-list order, and `buf` is the buffer group registered at the same index in
    /// `initialize`.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number outside 0 to 7 matches no case and leaves `buf` untouched.
       switch ( cursor )
       {
             // Case 0 (`H00HO2`) yields a sequential and a company name, one pair per step of the
             // cursor.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Case 2 (`H00HO4`) reads the product code with `getDecimal` into a `decimal[]`
             // buffer. The array type in `initialize` must match, or the cast throws
             // `InvalidCastException`.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // Case 3 (`H00HO5`) has `SolSolSoftware` as its only short column, so its buffer must
             // be `short[]`, matching `H00HO5_A2191SolSolSoftware`.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Case 5 (`H00HO7`) reads `SolProcesso` as a short between two long columns.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Case 6 (`H00HO8`) selects the key column first, so `buf[0]` is the string and
             // `buf[1]` is the long sequential.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

 }

}
