/*
 * Builds the SQL for a paged query over TENT001 from a set of optional filters and a sort choice,
 * and copies each fetched row into typed buffers. getDynamicStatement sends cursor 0 to
 * conditional_P000Z2. That method returns the statement together with a flag array that marks
 * which declared parameters the statement leaves out, and this array must stay aligned with the
 * ParDef list in cursorDefinitions. getCursors must run first so that the shared static cursor
 * definition exists. getResults must read columns in the same order as the SELECT list.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
	public class dp_cferecebido__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 unpacks dynConstraints by position: slots 0–16 are filter fields, 17–34 are row
		/// columns, 35 is the company RUC and 36 is the sort choice. Callers must fill the array in
		/// exactly this order and with these boxed types, or the unboxing casts throw
		/// InvalidCastException.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
															  IGxContext context ,
															  Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_P000Z2(context, (short)dynConstraints[0] , (long)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (int)dynConstraints[11] , (string)dynConstraints[12] , (short)dynConstraints[13] , (DateTime)dynConstraints[14] , (short)dynConstraints[15] , (DateTime)dynConstraints[16] , (short)dynConstraints[17] , (long)dynConstraints[18] , (short)dynConstraints[19] , (short)dynConstraints[20] , (short)dynConstraints[21] , (long)dynConstraints[22] , (string)dynConstraints[23] , (short)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] , (string)dynConstraints[27] , (int)dynConstraints[28] , (string)dynConstraints[29] , (short)dynConstraints[30] , (DateTime)dynConstraints[31] , (DateTime)dynConstraints[32] , (DateTime)dynConstraints[33] , (string)dynConstraints[34] , (string)dynConstraints[35] , (short)dynConstraints[36] );
			}
			// Any other cursor number falls back to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// A filter counts as absent when it is 0, blank after right-trimming, or
		/// DateTime.MinValue. An absent filter adds no condition and sets its slot in
		/// GXValidFiltersArray to 1, so the matching parameter is left out. The slots follow the
		/// ParDef order, so each filter's flag index must match its parameter's position.
		/// </summary>
		protected Object[] conditional_P000Z2(IGxContext context, short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entorigem ,
		long AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entidemisor ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entpagocuentaterceros ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entcobranzapropia ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entestado ,
		long AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsufim ,
		long AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsuini ,
		string AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusacusedgi ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusrespuesta ,
		string AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enteminomcomercial ,
		string AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entrucemi ,
		int AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnumero ,
		string AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entserie ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enttipo ,
		DateTime AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal ,
		short AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro ,
		DateTime AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial ,
		short A1136EntOrigem ,
		long A836EntIdEmisor ,
		short A1633EntPagoCuentaTerceros ,
		short A1629EntCobranzaPropia ,
		short A1088EntEstado ,
		long A931EntNSU ,
		string A906EntEstSobre ,
		short A932EntEstRespuesta ,
		string A297EntEmiNomComercial ,
		string A296EntEmiRazSocial ,
		string A282EntRutEmi ,
		int A286EntNumero ,
		string A285EntSerie ,
		short A284EntTipo ,
		DateTime A288EntFchHorFirma ,
		DateTime A1355EntDtaHraImportacao ,
		DateTime A289EntFchEmis ,
		string A156EmpRuc ,
		string AV10EmpRuc ,
		short AV49CFERecebidoOrdenacao )
		{
			StringBuilder sWhereString = new StringBuilder();
			string sDynamicFilter;
			// There are 26 slots, one per ParDef entry. Slots 22–25 (paging) are never set, so the
			// paging parameters are always kept.
			short[] GXValidFiltersArray = new short [26];
			Object[] GXValidFiltersValuesArray = new Object [2];
			// This is the SELECT column list, and its order fixes the column numbers that
			// getResults reads. Adding or moving a column means renumbering there.
			string sWhereFiltersValidator = " [EmpRuc], [EntFchEmis], [EntDtaHraImportacao], [EntFchHorFirma], [EntTipo], [EntSerie], [EntNumero], [EntRutEmi], [EntEmiRazSocial], [EntEmiNomComercial], [EntEstRespuesta], [EntEstSobre], [EntNSU], [EntEstado], [EntCobranzaPropia], [EntPagoCuentaTerceros], [EntIdEmisor], [EntOrigem], [EntEmiCorreo], [EntCodDGISucursal], [EntIdRespuesta], [EntRcpNroDocumento], [EntFrmValida], [EntTotMntTotRetenido], [EntTotMntCreditoFiscal], [EntTotTipMoneda], [EntTotMntPagar], [RepCodigo], [EntEstRespondido]";
			string sWhereOrderFromString = " FROM [TENT001] WITH (NOLOCK)";
			string sOrderString = "";
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entorigem) )
			{
				AddWhere(sWhereString, "([EntOrigem] = @AV48SDTF_1Filtros_1Entorigem)");
			}
			else
			{
				GXValidFiltersArray[0] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entidemisor) )
			{
				AddWhere(sWhereString, "([EntIdEmisor] = @AV48SDTF_2Filtros_2Entidemiso)");
			}
			else
			{
				GXValidFiltersArray[1] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entpagocuentaterceros) )
			{
				AddWhere(sWhereString, "([EntPagoCuentaTerceros] = @AV48SDTF_3Filtros_3Entpagocue)");
			}
			else
			{
				GXValidFiltersArray[2] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entcobranzapropia) )
			{
				AddWhere(sWhereString, "([EntCobranzaPropia] = @AV48SDTF_4Filtros_4Entcobranz)");
			}
			else
			{
				GXValidFiltersArray[3] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entestado) )
			{
				AddWhere(sWhereString, "([EntEstado] = @AV48SDTF_5Filtros_5Entestado)");
			}
			else
			{
				GXValidFiltersArray[4] = 1 ;
			}
			// The two NSU bounds are independent. Setting only Entnsuini=500 gives [EntNSU] >= 500
			// with no upper limit.
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsufim) )
			{
				AddWhere(sWhereString, "([EntNSU] <= @AV48SDTF_6Filtros_6Entnsufim)");
			}
			else
			{
				GXValidFiltersArray[5] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsuini) )
			{
				AddWhere(sWhereString, "([EntNSU] >= @AV48SDTF_7Filtros_7Entnsuini)");
			}
			else
			{
				GXValidFiltersArray[6] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusacusedgi)) )
			{
				AddWhere(sWhereString, "([EntEstSobre] = @AV48SDTF_8Filtros_8Entstatusa)");
			}
			else
			{
				GXValidFiltersArray[7] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusrespuesta) )
			{
				AddWhere(sWhereString, "([EntEstRespuesta] = @AV48SDTF_9Filtros_9Entstatusr)");
			}
			else
			{
				GXValidFiltersArray[8] = 1 ;
			}
			// One search term matches either the trade name or the business name as a substring.
			// The term appears twice in the SQL, so it has two parameter entries, and flags 9 and
			// 10 are set together when the term is blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enteminomcomercial)) )
			{
				AddWhere(sWhereString, "([EntEmiNomComercial] like '%' + RTRIM(LTRIM(@AV48SDTF_16Filtros_16Entemino)) + '%' or [EntEmiRazSocial] like '%' + RTRIM(LTRIM(@AV48SDTF_16Filtros_16Entemino)) + '%')");
			}
			else
			{
				GXValidFiltersArray[9] = 1 ;
				GXValidFiltersArray[10] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entrucemi)) )
			{
				AddWhere(sWhereString, "([EntRutEmi] = @AV48SDTF_10Filtros_10Entrucem)");
			}
			else
			{
				GXValidFiltersArray[11] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnumero) )
			{
				AddWhere(sWhereString, "([EntNumero] = @AV48SDTF_11Filtros_11Entnumer)");
			}
			else
			{
				GXValidFiltersArray[12] = 1 ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entserie)) )
			{
				AddWhere(sWhereString, "([EntSerie] = @AV48SDTF_12Filtros_12Entserie)");
			}
			else
			{
				GXValidFiltersArray[13] = 1 ;
			}
			if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enttipo) )
			{
				AddWhere(sWhereString, "([EntTipo] = @AV48SDTF_13Filtros_13Enttipo)");
			}
			else
			{
				GXValidFiltersArray[14] = 1 ;
			}
			// Tipodtafiltro chooses which date column the shared Datainicial/Datafinal range
			// applies to: 3 filters EntFchHorFirma, 2 EntDtaHraImportacao and 1 EntFchEmis. Any
			// other value adds no date condition. Example: type 1 with only Datainicial set adds
			// just [EntFchEmis] >= that date, so flags 15 to 19 are set and only flag 20 stays 0.
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 3 ) )
			{
				AddWhere(sWhereString, "([EntFchHorFirma] <= @AV48SDTF_14Filtros_14Datafina)");
			}
			else
			{
				GXValidFiltersArray[15] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 3 ) )
			{
				AddWhere(sWhereString, "([EntFchHorFirma] >= @AV48SDTF_15Filtros_15Datainic)");
			}
			else
			{
				GXValidFiltersArray[16] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 2 ) )
			{
				AddWhere(sWhereString, "([EntDtaHraImportacao] <= @AV48SDTF_14Filtros_14Datafina)");
			}
			else
			{
				GXValidFiltersArray[17] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 2 ) )
			{
				AddWhere(sWhereString, "([EntDtaHraImportacao] >= @AV48SDTF_15Filtros_15Datainic)");
			}
			else
			{
				GXValidFiltersArray[18] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 1 ) )
			{
				AddWhere(sWhereString, "([EntFchEmis] <= @AV48SDTF_14Filtros_14Datafina)");
			}
			else
			{
				GXValidFiltersArray[19] = 1 ;
			}
			if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 1 ) )
			{
				AddWhere(sWhereString, "([EntFchEmis] >= @AV48SDTF_15Filtros_15Datainic)");
			}
			else
			{
				GXValidFiltersArray[20] = 1 ;
			}
			// The company restriction applies only when no emisor ID is given. With a non-zero
			// Entidemisor, no EmpRuc condition is added, so matching rows of any EmpRuc are
			// returned.
			if ( (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entidemisor) )
			{
				AddWhere(sWhereString, "([EmpRuc] = @AV10EmpRuc)");
			}
			else
			{
				GXValidFiltersArray[21] = 1 ;
			}
			// Sort choice 0 or 1 orders by NSU, 2 by issue date and 3 by import time, each newest
			// first after EmpRuc and EntEstRespondido. Any other value orders by issuer, type,
			// series and number. The clause feeds ROW_NUMBER, so it also decides which rows fall
			// on each page.
			if ( AV49CFERecebidoOrdenacao == 0 || AV49CFERecebidoOrdenacao == 1 )
			{
				sOrderString += " ORDER BY [EmpRuc], [EntEstRespondido], [EntNSU] DESC";
			}
			else if ( AV49CFERecebidoOrdenacao == 2 )
			{
				sOrderString += " ORDER BY [EmpRuc], [EntEstRespondido], [EntFchEmis] DESC";
			}
			else if ( AV49CFERecebidoOrdenacao == 3 )
			{
				sOrderString += " ORDER BY [EmpRuc], [EntEstRespondido], [EntDtaHraImportacao] DESC";
			}
			else
			{
				sOrderString += " ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero]";
			}
			// The filtered rows are numbered in a derived table, and the outer query keeps only
			// the requested row range.
			sDynamicFilter  = "SELECT * FROM (SELECT ";
			sDynamicFilter += sWhereFiltersValidator;
			sDynamicFilter += ", ROW_NUMBER() OVER (";
			sDynamicFilter += sOrderString;
			sDynamicFilter += " ) AS GX_ROW_NUMBER";
			sDynamicFilter += sWhereOrderFromString;
			sDynamicFilter += sWhereString;
			// A page end lower than its start removes the upper bound. From=21, To=40 returns rows
			// 21–40, while From=1, To=0 returns every row from 1 on. From and To each appear
			// twice, in the order From, To, From, To, matching the four paging ParDef entries.
			sDynamicFilter += ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// In the result, slot 0 holds the SQL text and slot 1 holds the flag array.
			GXValidFiltersValuesArray[0] = sDynamicFilter;
			GXValidFiltersValuesArray[1] = GXValidFiltersArray;
			return GXValidFiltersValuesArray ;
		}

		/// <summary>
		/// The definitions are built on first use and then reused. The single cursor returned wraps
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
		/// This field is static, so once built the definitions are shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000Z2;
				 // Parameters are listed in the order their placeholders occur in the statement,
				 // and a name repeats where its placeholder occurs more than once. The flag array
				 // from conditional_P000Z2 is indexed against this list.
				 prmP000Z2 = new Object[] {
				new ParDef("@AV48SDTF_1Filtros_1Entorigem",GXType.Int16,1,0) ,
				new ParDef("@AV48SDTF_2Filtros_2Entidemiso",GXType.Int64,10,0) ,
				new ParDef("@AV48SDTF_3Filtros_3Entpagocue",GXType.Int16,1,0) ,
				new ParDef("@AV48SDTF_4Filtros_4Entcobranz",GXType.Int16,1,0) ,
				new ParDef("@AV48SDTF_5Filtros_5Entestado",GXType.Int16,2,0) ,
				new ParDef("@AV48SDTF_6Filtros_6Entnsufim",GXType.Int64,10,0) ,
				new ParDef("@AV48SDTF_7Filtros_7Entnsuini",GXType.Int64,10,0) ,
				new ParDef("@AV48SDTF_8Filtros_8Entstatusa",GXType.NVarChar,2,0) ,
				new ParDef("@AV48SDTF_9Filtros_9Entstatusr",GXType.Int16,2,0) ,
				new ParDef("@AV48SDTF_16Filtros_16Entemino",GXType.NVarChar,30,0) ,
				new ParDef("@AV48SDTF_16Filtros_16Entemino",GXType.NVarChar,30,0) ,
				new ParDef("@AV48SDTF_10Filtros_10Entrucem",GXType.NChar,12,0) ,
				new ParDef("@AV48SDTF_11Filtros_11Entnumer",GXType.Int32,7,0) ,
				new ParDef("@AV48SDTF_12Filtros_12Entserie",GXType.NVarChar,2,0) ,
				new ParDef("@AV48SDTF_13Filtros_13Enttipo",GXType.Int16,3,0) ,
				new ParDef("@AV48SDTF_14Filtros_14Datafina",GXType.DateTime,8,8) ,
				new ParDef("@AV48SDTF_15Filtros_15Datainic",GXType.DateTime,8,8) ,
				new ParDef("@AV48SDTF_14Filtros_14Datafina",GXType.DateTime,8,8) ,
				new ParDef("@AV48SDTF_15Filtros_15Datainic",GXType.DateTime,8,8) ,
				new ParDef("@AV48SDTF_14Filtros_14Datafina",GXType.DateTime,8,8) ,
				new ParDef("@AV48SDTF_15Filtros_15Datainic",GXType.DateTime,8,8) ,
				new ParDef("@AV10EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P000Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000Z2, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers, putting each value in element 0 of its
		/// typed array. For a nullable column, the next buffer slot receives that column's wasNull
		/// flag, so buffer indexes run ahead of column numbers: column 11 goes to buf[11], its null
		/// flag to buf[12], and column 12 to buf[13]. GX_ROW_NUMBER, the 30th column, is not read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((int[]) buf[7])[0] = rslt.getInt(7);
					((string[]) buf[8])[0] = rslt.getString(8, 12);
					((string[]) buf[9])[0] = rslt.getVarchar(9);
					((string[]) buf[10])[0] = rslt.getVarchar(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((string[]) buf[13])[0] = rslt.getVarchar(12);
					((long[]) buf[14])[0] = rslt.getLong(13);
					((bool[]) buf[15])[0] = rslt.wasNull(13);
					((short[]) buf[16])[0] = rslt.getShort(14);
					((bool[]) buf[17])[0] = rslt.wasNull(14);
					((short[]) buf[18])[0] = rslt.getShort(15);
					((bool[]) buf[19])[0] = rslt.wasNull(15);
					((short[]) buf[20])[0] = rslt.getShort(16);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((long[]) buf[22])[0] = rslt.getLong(17);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((short[]) buf[24])[0] = rslt.getShort(18);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getVarchar(19);
					((short[]) buf[27])[0] = rslt.getShort(20);
					((long[]) buf[28])[0] = rslt.getLong(21);
					((bool[]) buf[29])[0] = rslt.wasNull(21);
					((string[]) buf[30])[0] = rslt.getVarchar(22);
					((string[]) buf[31])[0] = rslt.getVarchar(23);
					((bool[]) buf[32])[0] = rslt.wasNull(23);
					((decimal[]) buf[33])[0] = rslt.getDecimal(24);
					((decimal[]) buf[34])[0] = rslt.getDecimal(25);
					((string[]) buf[35])[0] = rslt.getVarchar(26);
					((decimal[]) buf[36])[0] = rslt.getDecimal(27);
					((long[]) buf[37])[0] = rslt.getLong(28);
					((bool[]) buf[38])[0] = rslt.wasNull(28);
					((bool[]) buf[39])[0] = rslt.getBool(29);
					break;
			}
		}

	}

}
