/*
 * Sets up the page's cleanup and field defaults, and a data-store helper that builds a filtered
 * SELECT over the TNUC009 repository records. initialize resets fields to empty values and creates
 * one-element H005O2 arrays. It hands those arrays to a DataStoreProvider together with
 * pelnora037__default, so getResults writes each fetched row into them in the SELECT's column
 * order. conditional_H005O2 builds the SQL text at run time: three conditions are always added,
 * four optional filters are added only when their values are non-zero or non-blank, and a flag
 * array marks the parameters that were left out. cursorDefinitions builds the nine parameter
 * definitions once, in a static array.
 */
using System ;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class pelnora037 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cursors are closed first; connections are closed only when this page runs as the main
		/// program, so a page running inside another program leaves the caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			forbiddenHiddens = new GXProperties();
			AV13VariaveisGlobais = new SdtVariaveisGlobais(context);
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			A933RepEmpRuc = "" ;
			A200RepCFESerie = "" ;
			A1318RepNomeCompleto = "" ;
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "" ;
			lblTxtmensagem_Jsonclick = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttBtnvoltar_Jsonclick = "" ;
			lblTxbtopo_Jsonclick = "" ;
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV39GRepFchHora = (DateTime)(DateTime.MinValue);
			AV40GRepNomeCompleto = "" ;
			AV43GRepCFESerie = "" ;
			AV22BaixarArquivo = "" ;
			AV50Pgmdesc = "" ;
			AV49Pgmname = "" ;
			AV33FilIniRepFchHora = (DateTime)(DateTime.MinValue);
			AV34FilFinRepFchHora = (DateTime)(DateTime.MinValue);
			AV27FilRepCFESerie = "" ;
			hsh = "" ;
			GXEncryptionTmp = "" ;
			AV11SDTBRead = new SdtSDTBread(context);
			AV10WebSession = context.GetSession();
			AV47RucEmpresa = "" ;
			// Each H005O2 array holds a single element that is overwritten for every fetched row;
			// each n-prefixed bool array records whether the matching column was NULL.
			H005O2_A201RepTipCFE = new short[1] ;
			H005O2_n201RepTipCFE = new bool[] {false} ;
			H005O2_A200RepCFESerie = new string[] {""} ;
			H005O2_n200RepCFESerie = new bool[] {false} ;
			H005O2_A199RepCFENumFim = new int[1] ;
			H005O2_n199RepCFENumFim = new bool[] {false} ;
			H005O2_A198RepCFENumIni = new int[1] ;
			H005O2_n198RepCFENumIni = new bool[] {false} ;
			H005O2_A933RepEmpRuc = new string[] {""} ;
			H005O2_n933RepEmpRuc = new bool[] {false} ;
			H005O2_A1EmpCodigo = new long[1] ;
			H005O2_n1EmpCodigo = new bool[] {false} ;
			H005O2_A194RepTipo = new short[1] ;
			H005O2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
			H005O2_n1130RepFchHora = new bool[] {false} ;
			H005O2_A1318RepNomeCompleto = new string[] {""} ;
			H005O2_n1318RepNomeCompleto = new bool[] {false} ;
			H005O2_A193RepCodigo = new long[1] ;
			AV35auxHTML = "" ;
			GXt_char4 = "" ;
			lblTxttitulo_Jsonclick = "" ;
			bttBtnpesquisar_Jsonclick = "" ;
			bttBtn_primeiro_Jsonclick = "" ;
			bttBtn_anterior_Jsonclick = "" ;
			bttBtn_proximo_Jsonclick = "" ;
			bttBtn_ultimo_Jsonclick = "" ;
			lblTextblock8_Jsonclick = "" ;
			lblTextblock7_Jsonclick = "" ;
			lblTextblock666_Jsonclick = "" ;
			lblTextblock3_Jsonclick = "" ;
			lblTxtfilinirepfchhora_Jsonclick = "" ;
			lblTxtfilfinrepfchhora_Jsonclick = "" ;
			lblTextblock5_Jsonclick = "" ;
			lblTextblock1_Jsonclick = "" ;
			lblTextblock4_Jsonclick = "" ;
			lblTextblock6_Jsonclick = "" ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "" ;
			ROClassString = "" ;
			GXCCtl = "" ;
			GrddadosColumn = new GXWebColumn();
			// The order of these arrays must match buf indexes 0 to 17 in getResults; reordering
			// either side would put values in the wrong fields or make the casts there fail.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora037__default(),
				new Object[][] {
					new Object[] {
					H005O2_A201RepTipCFE, H005O2_n201RepTipCFE, H005O2_A200RepCFESerie, H005O2_n200RepCFESerie, H005O2_A199RepCFENumFim, H005O2_n199RepCFENumFim, H005O2_A198RepCFENumIni, H005O2_n198RepCFENumIni, H005O2_A933RepEmpRuc, H005O2_n933RepEmpRuc,
					H005O2_A1EmpCodigo, H005O2_n1EmpCodigo, H005O2_A194RepTipo, H005O2_A1130RepFchHora, H005O2_n1130RepFchHora, H005O2_A1318RepNomeCompleto, H005O2_n1318RepNomeCompleto, H005O2_A193RepCodigo
					}
				}
			);
			AV50Pgmdesc = "Repositorio de Archivos" ;
			AV49Pgmname = "PELNORA037" ;
			/* GeneXus formulas. */
			AV50Pgmdesc = "Repositorio de Archivos" ;
			AV49Pgmname = "PELNORA037" ;
			// These three edit fields start with Enabled set to 0, so they are display-only from
			// the first render.
			edtavGempcodigo_Enabled = 0 ;
			edtavTotalregistros_Enabled = 0 ;
			edtavTotalpaginas_Enabled = 0 ;
		}
	}

	public class pelnora037__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first, so def is filled before the single ForEachCursor reads
		/// def[0].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// dynConstraints is unpacked by position with casts, so its element order and types must
		/// match conditional_H005O2's parameters exactly; any cursor other than 0 is handed to the
		/// base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H005O2(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (DateTime)dynConstraints[13] , (short)dynConstraints[14] , (DateTime)dynConstraints[15] , (DateTime)dynConstraints[16] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns two objects: the finished SQL text and a nine-entry short array with one entry
		/// per ParDef in prmH005O2, in the same order.
		/// </summary>
		protected Object[] conditional_H005O2(IGxContext context, int AV25FilRepCFENumIni, int AV26FilRepCFENumFim, string AV27FilRepCFESerie, short AV28FilRepTipCFE, int A198RepCFENumIni, int A199RepCFENumFim, string A200RepCFESerie, short A201RepTipCFE, long A1EmpCodigo, long AV46CodigoEmpresa, string A933RepEmpRuc, string AV47RucEmpresa, short AV23FilRepTipo, DateTime AV34FilFinRepFchHora, short A194RepTipo, DateTime A1130RepFchHora, DateTime AV33FilIniRepFchHora)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int2;
			// Entries 5 to 8 belong to FilRepCFENumIni, FilRepCFENumFim, FilRepCFESerie and
			// FilRepTipCFE; a 1 marks a parameter whose placeholder was not added to the text.
			// Entries 0 to 4 stay 0 because their conditions are always present.
			GXv_int2 = new short[9];
			Object[] GXv_Object3;
			GXv_Object3 = new Object[2];
			scmdbuf = "SELECT [RepTipCFE], [RepCFESerie], [RepCFENumFim], [RepCFENumIni], [RepEmpRuc], [EmpCodigo], [RepTipo], [RepFchHora], [RepNomeCompleto], [RepCodigo] FROM [TNUC009] WITH (NOLOCK)";
			// Type and upper date bound always apply; the next condition accepts a row if either
			// the company code or the RUC matches.
			AddWhere(sWhereString, "([RepTipo] = @AV23FilRepTipo and [RepFchHora] <= @AV34FilFinRepFchHora)");
			AddWhere(sWhereString, "(( ( [EmpCodigo] = @AV46CodigoEmpresa) or ( [RepEmpRuc] = @AV47RucEmpresa)))");
			AddWhere(sWhereString, "([RepFchHora] >= @AV33FilIniRepFchHora)");
			// Zero means no filter: for example, FilRepCFENumIni 0 adds no condition and sets flag
			// 5, while 150 adds RepCFENumIni >= 150.
			if ( ! (0==AV25FilRepCFENumIni) )
			{
				AddWhere(sWhereString, "([RepCFENumIni] >= @AV25FilRepCFENumIni)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ! (0==AV26FilRepCFENumFim) )
			{
				AddWhere(sWhereString, "([RepCFENumFim] <= @AV26FilRepCFENumFim)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// A series made only of trailing spaces trims to empty and counts as blank, so no
			// series condition is added.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27FilRepCFESerie)) )
			{
				AddWhere(sWhereString, "([RepCFESerie] = @AV27FilRepCFESerie)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			if ( ! (0==AV28FilRepTipCFE) )
			{
				AddWhere(sWhereString, "([RepTipCFE] = @AV28FilRepTipCFE)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows are grouped by type, with the newest timestamp first within each type.
			scmdbuf = scmdbuf + " ORDER BY [RepTipo], [RepFchHora] DESC";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Buffer slots are filled in the same order as the arrays passed to the DataStoreProvider
		/// in initialize.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 10 follow the SELECT list; RepEmpRuc is read with length 12,
					// matching its ParDef, and RepTipo and RepCodigo get no null flag.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 12);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((long[]) buf[10])[0] = rslt.getLong(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						((short[]) buf[12])[0] = rslt.getShort(7);
						((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((string[]) buf[15])[0] = rslt.getVarchar(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((long[]) buf[17])[0] = rslt.getLong(10);
						return;
			}
		}

		/// <summary>
		/// Static, so all instances share the definitions; the array is built on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check builds the definitions only once; later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmH005O2;
				// The position of each ParDef here is the index that conditional_H005O2's flag
				// array refers to, so both lists must keep the same order.
				prmH005O2 = new Object[] {
				new ParDef("@AV23FilRepTipo",(GXType)1,2,0) ,
				new ParDef("@AV34FilFinRepFchHora",(GXType)5,8,8) ,
				new ParDef("@AV46CodigoEmpresa",(GXType)19,16,0) ,
				new ParDef("@AV47RucEmpresa",(GXType)10,12,0) ,
				new ParDef("@AV33FilIniRepFchHora",(GXType)5,8,8) ,
				new ParDef("@AV25FilRepCFENumIni",(GXType)2,7,0) ,
				new ParDef("@AV26FilRepCFENumFim",(GXType)2,7,0) ,
				new ParDef("@AV27FilRepCFESerie",(GXType)13,2,0) ,
				new ParDef("@AV28FilRepTipCFE",(GXType)1,3,0)
				};
				 def = new CursorDef[] {
						new CursorDef("H005O2", "scmdbuf",false, (GxErrorMask)33, false, this,prmH005O2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
	}

}
