/*
 * Builds a JSON list of the companies linked to a partner key, each with its tax id, its business
 * name and the state of one extension. ExecutePrivate chains three queries: the first collects
 * company codes for the partner, the second turns those codes into distinct tax ids, and the third
 * reads the name rows for those ids. For each name row, S111 fills extension flags chosen by the
 * Extensoes argument before the item is added. The collected list is serialized into the output
 * string at the end. The helper class pnuc643__default builds each query's SQL at run time from
 * the values passed through dynParam.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.extensoes;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc643 : GXProcedure
	{
		public pnuc643( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"
);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so the caller's connections stay open.
		/// </summary>
		public pnuc643( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_UsrChaveParceiro ,
                           short aP1_Extensoes ,
                           out string aP2_json )
		{
			this.AV15UsrChaveParceiro = aP0_UsrChaveParceiro;
			this.AV22Extensoes = aP1_Extensoes;
			this.AV18json = "" ;
			initialize();
			ExecutePrivate();
			aP2_json=this.AV18json;
		}

		/// <summary>
		/// Wraps execute for callers that want the JSON as a return value; the out argument lands
		/// in a private field and the result is read back from AV18json.
		/// </summary>
		public string executeUdp( string aP0_UsrChaveParceiro ,
                                 short aP1_Extensoes )
		{
			execute(aP0_UsrChaveParceiro, aP1_Extensoes, out aP2_json);
			return AV18json ;
		}

		/// <summary>
		/// Stores the inputs and hands off to SubmitImpl; the JSON is copied out right after
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_UsrChaveParceiro ,
                                 short aP1_Extensoes ,
                                 out string aP2_json )
		{
			this.AV15UsrChaveParceiro = aP0_UsrChaveParceiro;
			this.AV22Extensoes = aP1_Extensoes;
			this.AV18json = "" ;
			SubmitImpl();
			aP2_json=this.AV18json;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new pnuc004(context ).execute(  2, ref  AV23VariaveisGlobais) ;
			// pnuc004 has just filled the global settings, whose type value the first query reads;
			// the code list is emptied so only this run's results feed the second query.
			AV9EmpCodigoCollection.Clear();
			/* Using cursor P01DI2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
												AV23VariaveisGlobais.gxTpr_Tipodorravia ,
												A451EmpAmbiente ,
												A1285EmpSucStatus ,
												A508EmpChaveParceiro ,
												AV15UsrChaveParceiro } ,
												new int[]{
												TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.SHORT
												}
			} ) ;
			// Only the partner key is bound as a parameter; the other values given to dynParam
			// only steer how conditional_P01DI2 builds the SQL.
			pr_default.execute(0, new Object[] {AV15UsrChaveParceiro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// One row comes back per company product, so a company with two products adds its
				// code twice; the IN list accepts the repeat and the next query's DISTINCT removes
				// duplicate tax ids.
				A1285EmpSucStatus = P01DI2_A1285EmpSucStatus[0];
				A508EmpChaveParceiro = P01DI2_A508EmpChaveParceiro[0];
				A451EmpAmbiente = P01DI2_A451EmpAmbiente[0];
				A1EmpCodigo = P01DI2_A1EmpCodigo[0];
				A169ProCodigo = P01DI2_A169ProCodigo[0];
				A1285EmpSucStatus = P01DI2_A1285EmpSucStatus[0];
				AV9EmpCodigoCollection.Add(A1EmpCodigo, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV11EmpRucCollection.Clear();
			/* Using cursor P01DI3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
												A1EmpCodigo ,
												AV9EmpCodigoCollection} ,
												new int[]{
												TypeConstants.LONG
												}
			} ) ;
			// No bound parameters: the collected code list is written into the SQL text as an IN
			// list.
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01DI3_A1EmpCodigo[0];
				A156EmpRuc = P01DI3_A156EmpRuc[0];
				AV11EmpRucCollection.Add(A156EmpRuc, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P01DI4 */
			pr_default.dynParam(2, new Object[]{ new Object[]{
												A156EmpRuc ,
												AV11EmpRucCollection ,
												A1286EmpStatus} ,
												new int[]{
												TypeConstants.SHORT
												}
			} ) ;
			// The tax-id list is likewise written into the SQL; rows come back ordered by tax id,
			// and each returned row becomes one item.
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1286EmpStatus = P01DI4_A1286EmpStatus[0];
				A156EmpRuc = P01DI4_A156EmpRuc[0];
				A810EmpRazSocial = P01DI4_A810EmpRazSocial[0];
				AV10EmpRuc = A156EmpRuc;
				// A new item per row, so items already added to the list are not changed by later
				// iterations.
				AV14SDT_TabelaExtensaoDorraviaMail_item = new SdtSDT_TabelaExtensaoDorraviaMail_item(context);
				AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Empruc = AV10EmpRuc;
				AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Emprazsocial = A810EmpRazSocial;
				// S111 reads the tax id from AV10EmpRuc and writes its flags into the current
				// item, so both must be set before the call.
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					return;
				}
				AV13SDT_TabelaExtensaoDorraviaMail.Add(AV14SDT_TabelaExtensaoDorraviaMail_item, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// AV18json also serves as scratch output inside S111, so the final result is produced
			// only here, after the loop, overwriting whatever the last lookup left in it.
			AV18json = AV13SDT_TabelaExtensaoDorraviaMail.ToJSonString(false);
			// Emptied once serialized, so the list holds no items after the JSON has been
			// produced.
			AV13SDT_TabelaExtensaoDorraviaMail.Clear();
			cleanup();
		}

		/// <summary>
		/// Fills the current item according to Extensoes. With 1, it asks pnuc608 for the reception
		/// state, pnuc623 for the sending state and interfacebd for the stored entity data; the
		/// sender from that data goes into Remitente when the JSON is not blank. With 3, the
		/// sending flag is taken from interfacebd's active state for extension 3. Any other value
		/// leaves the item with only the tax id and the name.
		/// </summary>
		protected void S111( )
		{
			/* 'CAPTURARINFOADICIONALENTIDADE' Routine */
			returnInSub = false;
			if ( AV22Extensoes == 1 )
			{
				// Only the returned reception flag is stored in the item.
				new pnuc608(context ).execute(  AV10EmpRuc,  0, out  AV12isRecepcionActiva, out  AV8DateTime) ;
				AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Descarga = AV12isRecepcionActiva;
				new pnuc623(context ).execute(  AV10EmpRuc, out  AV16isEnvioActivo) ;
				AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Envio = AV16isEnvioActivo;
				GXt_char1 = "" ;
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  1L,  AV10EmpRuc, out  AV18json, out  AV20isExtensionActiva, out  GXt_char1, out  AV21Exception) ;
				// A blank result means no stored parameters for this tax id, and Remitente then
				// keeps its default.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18json)) )
				{
					AV19SDTParametrosDorraViaMail.FromJSonString(AV18json, null);
					AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Remitente = AV19SDTParametrosDorraViaMail.gxTpr_Remetente;
				}
			}
			else if ( AV22Extensoes == 3 )
			{
				GXt_char1 = "" ;
				// Here the stored data is not parsed; only the activation flag is used.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  3L,  AV10EmpRuc, out  AV18json, out  AV20isExtensionActiva, out  GXt_char1, out  AV21Exception) ;
				AV14SDT_TabelaExtensaoDorraviaMail_item.gxTpr_Envio = AV20isExtensionActiva;
			}
		}

		public override void cleanup( )
		{
			// Closes cursors and, for a standalone run only, the connections.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates each buffer and collection and wires the three cursors' buffer sets to the
		/// provider, in the same column order that getResults fills.
		/// </summary>
		public override void initialize( )
		{
			AV18json = "";
			AV23VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV9EmpCodigoCollection = new GxSimpleCollection<long>();
			A508EmpChaveParceiro = "";
			P01DI2_A1285EmpSucStatus = new short[1] ;
			P01DI2_A508EmpChaveParceiro = new string[] {""} ;
			P01DI2_A451EmpAmbiente = new short[1] ;
			P01DI2_A1EmpCodigo = new long[1] ;
			P01DI2_A169ProCodigo = new long[1] ;
			AV11EmpRucCollection = new GxSimpleCollection<string>();
			P01DI3_A1EmpCodigo = new long[1] ;
			P01DI3_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P01DI4_A1286EmpStatus = new short[1] ;
			P01DI4_A156EmpRuc = new string[] {""} ;
			P01DI4_A810EmpRazSocial = new string[] {""} ;
			A810EmpRazSocial = "";
			AV10EmpRuc = "";
			AV14SDT_TabelaExtensaoDorraviaMail_item = new SdtSDT_TabelaExtensaoDorraviaMail_item(context);
			AV13SDT_TabelaExtensaoDorraviaMail = new GXBaseCollection<SdtSDT_TabelaExtensaoDorraviaMail_item>( context, "item", "");
			AV8DateTime = (DateTime)(DateTime.MinValue);
			AV21Exception = "";
			AV19SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pnuc643__default(),
				new Object[][] {
					new Object[] {
					P01DI2_A1285EmpSucStatus, P01DI2_A508EmpChaveParceiro, P01DI2_A451EmpAmbiente, P01DI2_A1EmpCodigo, P01DI2_A169ProCodigo
					}
					, new Object[] {
					P01DI3_A1EmpCodigo, P01DI3_A156EmpRuc
					}
					, new Object[] {
					P01DI4_A1286EmpStatus, P01DI4_A156EmpRuc, P01DI4_A810EmpRazSocial
					}
				}
			);
		}

		private short AV22Extensoes ;
		private short AV23VariaveisGlobais_gxTpr_Tipodorravia ;
		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short A1286EmpStatus ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string A156EmpRuc ;
		private string AV10EmpRuc ;
		private string GXt_char1 ;
		private DateTime AV8DateTime ;
		private bool returnInSub ;
		private bool AV12isRecepcionActiva ;
		private bool AV16isEnvioActivo ;
		private bool AV20isExtensionActiva ;
		private string AV18json ;
		private string AV15UsrChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string A810EmpRazSocial ;
		private string AV21Exception ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV23VariaveisGlobais ;
		private GxSimpleCollection<long> AV9EmpCodigoCollection ;
		private IDataStoreProvider pr_default ;
		private short[] P01DI2_A1285EmpSucStatus ;
		private string[] P01DI2_A508EmpChaveParceiro ;
		private short[] P01DI2_A451EmpAmbiente ;
		private long[] P01DI2_A1EmpCodigo ;
		private long[] P01DI2_A169ProCodigo ;
		private GxSimpleCollection<string> AV11EmpRucCollection ;
		private long[] P01DI3_A1EmpCodigo ;
		private string[] P01DI3_A156EmpRuc ;
		private short[] P01DI4_A1286EmpStatus ;
		private string[] P01DI4_A156EmpRuc ;
		private string[] P01DI4_A810EmpRazSocial ;
		private SdtSDT_TabelaExtensaoDorraviaMail_item AV14SDT_TabelaExtensaoDorraviaMail_item ;
		private GXBaseCollection<SdtSDT_TabelaExtensaoDorraviaMail_item> AV13SDT_TabelaExtensaoDorraviaMail ;
		private SdtSDTParametrosDorraViaMailPopUp AV19SDTParametrosDorraViaMail ;
		private string aP2_json ;
	}

	/// <summary>
	/// Builds the SQL for the three cursors at run time and maps each result row into the caller's
	/// buffers.
	/// </summary>
	public class pnuc643__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Always excludes status 3 and matches the partner key; when the type value is 2 it adds a
		/// third condition, restricting rows to environment 3, while any other type value leaves
		/// environments unfiltered.
		/// </summary>
		protected Object[] conditional_P01DI2(IGxContext context, short AV23VariaveisGlobais_gxTpr_Tipodorravia, short A451EmpAmbiente, short A1285EmpSucStatus, string A508EmpChaveParceiro, string AV15UsrChaveParceiro)
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			short[] GXv_int3 = new short[1];
			Object[] GXv_Object2 = new Object[2];
			string scmdbuf = "SELECT T2.[EmpSucStatus], T1.[EmpChaveParceiro], T1.[EmpAmbiente], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
			AddWhere(sWhereString, "(T2.[EmpSucStatus] <> 3)");
			AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV15UsrChaveParceiro)");
			if ( AV23VariaveisGlobais_gxTpr_Tipodorravia == 2 )
			{
				AddWhere(sWhereString, "(T1.[EmpAmbiente] = 3)");
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int3;
			return GXv_Object2 ;
		}

		protected Object[] conditional_P01DI3(IGxContext context, long A1EmpCodigo, GxSimpleCollection<long> AV9EmpCodigoCollection)
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			Object[] GXv_Object4 = new Object[2];
			// The inner query uses TOP(100) PERCENT so that SQL Server allows an ORDER BY inside
			// the derived table; selecting NULL for the code makes DISTINCT collapse rows by tax
			// id alone.
			scmdbuf = "SELECT DISTINCT NULL AS [EmpCodigo], [EmpRuc] FROM ( SELECT TOP(100) PERCENT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK)";
			AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV9EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [EmpRuc]";
			scmdbuf = scmdbuf + ") DistinctT";
			scmdbuf += " ORDER BY [EmpRuc]";
			GXv_Object4[0] = scmdbuf;
			return GXv_Object4 ;
		}

		protected Object[] conditional_P01DI4(IGxContext context, string A156EmpRuc, GxSimpleCollection<string> AV11EmpRucCollection, short A1286EmpStatus)
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			Object[] GXv_Object5 = new Object[2];
			scmdbuf = "SELECT [EmpStatus], [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK)";
			// Keeps only tax ids found by the second query and drops rows with status 3.
			AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV11EmpRucCollection, "[EmpRuc] IN (", ")") + ")");
			AddWhere(sWhereString, "([EmpStatus] <> 3)");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [EmpRuc]";
			GXv_Object5[0] = scmdbuf;
			return GXv_Object5 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
		{
			// Casts dynConstraints in the same order the values were passed to dynParam in
			// ExecutePrivate, so both lists must change together.
			switch ( cursor )
			{
					case 0 :
					return conditional_P01DI2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
					case 1 :
					return conditional_P01DI3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
					case 2 :
					return conditional_P01DI4(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
		};
	}

/// <summary>
/// Built once and shared; the SQL for every cursor comes from getDynamicStatement, and only the
/// first cursor has a bound parameter.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
	if ( def == null )
	{
		Object[] prmP01DI2;
		 prmP01DI2 = new Object[] {
		new ParDef("@AV15UsrChaveParceiro",GXType.NChar,40,0){Nullable=false}
		} ;
		Object[] prmP01DI3;
		 prmP01DI3 = new Object[] {
		} ;
		Object[] prmP01DI4;
		 prmP01DI4 = new Object[] {
		} ;
		def= new CursorDef[] {
			new CursorDef("P01DI2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DI2,100, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("P01DI3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DI3,100, GxCacheFrequency.OFF ,false,false )
			,new CursorDef("P01DI4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DI4,100, GxCacheFrequency.OFF ,true,false )
		};
	}
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
	switch ( cursor )
	{
		case 0 :
			((short[]) buf[0])[0] = rslt.getShort(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((short[]) buf[2])[0] = rslt.getShort(3);
			((long[]) buf[3])[0] = rslt.getLong(4);
			((long[]) buf[4])[0] = rslt.getLong(5);
			return;
		// The tax id is read as a fixed-length string of 12 characters, here and in the third
		// cursor.
		case 1 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getString(2, 12);
			return;
		case 2 :
			((short[]) buf[0])[0] = rslt.getShort(1);
			((string[]) buf[1])[0] = rslt.getString(2, 12);
			((string[]) buf[2])[0] = rslt.getVarchar(3);
			return;
	}
}

}

}
