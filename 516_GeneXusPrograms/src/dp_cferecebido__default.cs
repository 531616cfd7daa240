/*
 * Builds and reads one paged, filtered listing query over the TENT001 table. getCursors first
 * calls cursorDefinitions, which fills the static def array once with a single cursor and its 24
 * parameter definitions. getDynamicStatement then unpacks the caller's 35 constraint values and
 * passes them to conditional_P000Z2, which assembles the SQL text with only the WHERE clauses
 * whose filter values are set, plus a flag array that matches the parameter list. getResults
 * copies the 28 columns of each fetched row into the caller's buffers, and setParameters leaves
 * binding to the base helper.
 */
namespace GeneXus.Programs {
	using System;
	using System.Text;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Application;
	using GeneXus.Programs;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier.Datatypes;
	[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("GxCop.Maintainability", "MA0048:File name must match type name", Justification = "Procedure colliding with object name")]
	public class dp_cferecebido__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// The array is static, so every instance shares it; it stays null until the first getCursors
      /// call and is reused after that.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a two-element array: the full SQL text, and a 24-slot short array whose positions
      /// match the prmP000Z2 entries in cursorDefinitions. A filter left at its empty value (0,
      /// DateTime.MinValue, or a null or blank string) adds no clause and sets its slot to 1. Slot
      /// n is therefore 1 exactly when the placeholder of the n-th declared parameter is absent
      /// from the SQL. The text depends on the AV48 filter values, AV10EmpRuc and
      /// AV49CFERecebidoOrdenacao.
      /// </summary>
      protected object[] conditional_P000Z2( IGxContext context ,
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
         string sSelectString;
         string sFromString;
         string sOrderString;
         // Index i corresponds to the i-th ParDef. Entries start at 0 and are set to 1 only in the
         // else branches below; slots 21 to 23, the paging parameters, always stay 0.
         short[] GXv_int1 = new short[24];
         StringBuilder sWhereString = new StringBuilder();
         // The column order here fixes the column numbers that getResults reads, so reordering or
         // inserting a column means renumbering every read there.
         sSelectString = " [EmpRuc], [EntFchEmis], [EntDtaHraImportacao], [EntFchHorFirma], [EntTipo], [EntSerie], [EntNumero], [EntRutEmi], [EntEmiRazSocial], [EntEmiNomComercial], [EntEstRespuesta], [EntEstSobre], [EntNSU], [EntEstado], [EntCobranzaPropia], [EntPagoCuentaTerceros], [EntIdEmisor], [EntEmiCorreo], [EntCodDGISucursal], [EntIdRespuesta], [EntRcpNroDocumento], [EntFrmValida], [EntTotMntTotRetenido], [EntTotMntCreditoFiscal], [EntTotTipMoneda], [EntTotMntPagar], [RepCodigo], [EntEstRespondido]";
         // WITH (NOLOCK) reads without taking shared locks, so rows from uncommitted transactions
         // can appear in the listing.
         sFromString = " FROM [TENT001] WITH (NOLOCK)";
         sOrderString = "";
         // A zero emitter id means no emitter filter. The EmpRuc step further down makes the same
         // zero test, so the emitter filter and the company filter never apply together.
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entidemisor) )
         {
            AddWhere(sWhereString, "([EntIdEmisor] = @AV48SDTF_1Filtros_1Entidemiso)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entpagocuentaterceros) )
         {
            AddWhere(sWhereString, "([EntPagoCuentaTerceros] = @AV48SDTF_2Filtros_2Entpagocue)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entcobranzapropia) )
         {
            AddWhere(sWhereString, "([EntCobranzaPropia] = @AV48SDTF_3Filtros_3Entcobranz)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entestado) )
         {
            AddWhere(sWhereString, "([EntEstado] = @AV48SDTF_4Filtros_4Entestado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // The NSU range is built from two independent bounds, so either end can be given alone.
         // For example, NSU start 100 with end 0 yields only [EntNSU] >= 100.
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsufim) )
         {
            AddWhere(sWhereString, "([EntNSU] <= @AV48SDTF_5Filtros_5Entnsufim)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnsuini) )
         {
            AddWhere(sWhereString, "([EntNSU] >= @AV48SDTF_6Filtros_6Entnsuini)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // RTrim before the emptiness test makes a string of only spaces count as no filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusacusedgi)) )
         {
            AddWhere(sWhereString, "([EntEstSobre] = @AV48SDTF_7Filtros_7Entstatusa)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entstatusrespuesta) )
         {
            AddWhere(sWhereString, "([EntEstRespuesta] = @AV48SDTF_8Filtros_8Entstatusr)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // The trimmed text is searched as a substring of either the trade name or the company
         // name. Its placeholder appears twice, which is why two ParDef entries carry the same
         // name and why slots 8 and 9 are flagged together when this filter is off.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enteminomcomercial)) )
         {
            AddWhere(sWhereString, "([EntEmiNomComercial] like '%' + RTRIM(LTRIM(@AV48SDTF_15Filtros_15Entemino)) + '%' or [EntEmiRazSocial] like '%' + RTRIM(LTRIM(@AV48SDTF_15Filtros_15Entemino)) + '%')");
         }
         else
         {
            GXv_int1[8] = 1;
            GXv_int1[9] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entrucemi)) )
         {
            AddWhere(sWhereString, "([EntRutEmi] = @AV48SDTF_9Filtros_9Entrucemi)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entnumero) )
         {
            AddWhere(sWhereString, "([EntNumero] = @AV48SDTF_10Filtros_10Entnumer)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entserie)) )
         {
            AddWhere(sWhereString, "([EntSerie] = @AV48SDTF_11Filtros_11Entserie)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ! (0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Enttipo) )
         {
            AddWhere(sWhereString, "([EntTipo] = @AV48SDTF_12Filtros_12Enttipo)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Tipodtafiltro picks which date column the shared Datainicial and Datafinal bounds apply
         // to: 3 the signature timestamp, 2 the import timestamp, 1 the emission date; any other
         // value adds no date clause. Example: type 2 with only Datainicial set adds just the
         // [EntDtaHraImportacao] >= clause, flags slots 14, 15, 16, 18 and 19, and leaves slot 17
         // at 0.
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 3 ) )
         {
            AddWhere(sWhereString, "([EntFchHorFirma] <= @AV48SDTF_13Filtros_13Datafina)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 3 ) )
         {
            AddWhere(sWhereString, "([EntFchHorFirma] >= @AV48SDTF_14Filtros_14Datainic)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 2 ) )
         {
            AddWhere(sWhereString, "([EntDtaHraImportacao] <= @AV48SDTF_13Filtros_13Datafina)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 2 ) )
         {
            AddWhere(sWhereString, "([EntDtaHraImportacao] >= @AV48SDTF_14Filtros_14Datainic)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datafinal) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 1 ) )
         {
            AddWhere(sWhereString, "([EntFchEmis] <= @AV48SDTF_13Filtros_13Datafina)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ! (DateTime.MinValue==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Datainicial) && ( AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Tipodtafiltro == 1 ) )
         {
            AddWhere(sWhereString, "([EntFchEmis] >= @AV48SDTF_14Filtros_14Datainic)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // Company scoping by AV10EmpRuc applies only when no emitter id was given. When an
         // emitter id is set, rows are not restricted by EmpRuc at all.
         if ( 0==AV48SDTFiltrosCFERecibidos_gxTpr_Filtros_gxTpr_Entidemisor )
         {
            AddWhere(sWhereString, "([EmpRuc] = @AV10EmpRuc)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // Every branch emits an ORDER BY, which SQL Server requires for the OFFSET/FETCH clause
         // appended at the end. Modes 0 and 1 sort by NSU, 2 by emission date and 3 by import
         // timestamp, each descending and each after EmpRuc and EntEstRespondido. Any other value
         // falls back to emitter RUT, type, series and number, ascending.
         if ( ( AV49CFERecebidoOrdenacao == 0 ) || ( AV49CFERecebidoOrdenacao == 1 ) )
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
         // Paging skips @GXPagingFrom2 rows and then returns @GXPagingTo2 rows; a non-positive
         // @GXPagingTo2 becomes 1e9, which in effect means no limit. Example: From 40, To 20
         // returns rows 41 to 60 of the ordered set, and From 0, To 0 returns all of them.
         // @GXPagingTo2 appears twice in the text, matching its two ParDef entries.
         return new object[] {"SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY" , GXv_int1} ;
      }

      /// <summary>
      /// Routes cursor 0 to the dynamic SQL builder; any other cursor number goes to the base
      /// helper.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The 35 constraint values are unboxed by position. The caller must supply
                     // them in exactly this order and with these exact boxed types, because
                     // unboxing a boxed int as short, for example, throws InvalidCastException.
                     return conditional_P000Z2(context, ((long)dynConstraints[0]) , ((short)dynConstraints[1]) , ((short)dynConstraints[2]) , ((short)dynConstraints[3]) , ((long)dynConstraints[4]) , ((long)dynConstraints[5]) , (string)dynConstraints[6] , ((short)dynConstraints[7]) , (string)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , ((short)dynConstraints[12]) , (DateTime)dynConstraints[13] , ((short)dynConstraints[14]) , (DateTime)dynConstraints[15] , ((long)dynConstraints[16]) , ((short)dynConstraints[17]) , ((short)dynConstraints[18]) , ((short)dynConstraints[19]) , ((long)dynConstraints[20]) , (string)dynConstraints[21] , ((short)dynConstraints[22]) , (string)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , ((int)dynConstraints[26]) , (string)dynConstraints[27] , ((short)dynConstraints[28]) , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (DateTime)dynConstraints[31] , (string)dynConstraints[32] , (string)dynConstraints[33] , ((short)dynConstraints[34]) );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns this helper's only cursor. cursorDefinitions must run first, because def is null
      /// until it does.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
        };
      }

      private void cursorDefinitions( )
      {
         // The build happens once; later calls reuse the same static definitions.
         if ( def == null )
         {
            Object[] prmP000Z2;
            // Entries follow the order in which placeholders occur in the assembled SQL, repeating
            // any name that occurs more than once. The flag array from conditional_P000Z2 is
            // indexed against this list, so adding or reordering a filter means changing both
            // places together.
            prmP000Z2 = new Object[] {
            new ParDef("@AV48SDTF_1Filtros_1Entidemiso",GXType.Decimal,10,0) ,
            new ParDef("@AV48SDTF_2Filtros_2Entpagocue",GXType.Int16,1,0) ,
            new ParDef("@AV48SDTF_3Filtros_3Entcobranz",GXType.Int16,1,0) ,
            new ParDef("@AV48SDTF_4Filtros_4Entestado",GXType.Int16,2,0) ,
            new ParDef("@AV48SDTF_5Filtros_5Entnsufim",GXType.Decimal,10,0) ,
            new ParDef("@AV48SDTF_6Filtros_6Entnsuini",GXType.Decimal,10,0) ,
            new ParDef("@AV48SDTF_7Filtros_7Entstatusa",GXType.NVarChar,2,0) ,
            new ParDef("@AV48SDTF_8Filtros_8Entstatusr",GXType.Int16,2,0) ,
            new ParDef("@AV48SDTF_15Filtros_15Entemino",GXType.NVarChar,30,0) ,
            new ParDef("@AV48SDTF_15Filtros_15Entemino",GXType.NVarChar,30,0) ,
            new ParDef("@AV48SDTF_9Filtros_9Entrucemi",GXType.NChar,12,0) ,
            new ParDef("@AV48SDTF_10Filtros_10Entnumer",GXType.Int32,7,0) ,
            new ParDef("@AV48SDTF_11Filtros_11Entserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV48SDTF_12Filtros_12Enttipo",GXType.Int16,3,0) ,
            new ParDef("@AV48SDTF_13Filtros_13Datafina",GXType.DateTime,8,8) ,
            new ParDef("@AV48SDTF_14Filtros_14Datainic",GXType.DateTime,8,8) ,
            new ParDef("@AV48SDTF_13Filtros_13Datafina",GXType.DateTime,8,8) ,
            new ParDef("@AV48SDTF_14Filtros_14Datainic",GXType.DateTime,8,8) ,
            new ParDef("@AV48SDTF_13Filtros_13Datafina",GXType.DateTime,8,8) ,
            new ParDef("@AV48SDTF_14Filtros_14Datainic",GXType.DateTime,8,8) ,
            new ParDef("@AV10EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            // Registers the only cursor, P000Z2, with the parameter list above; getCursors wraps
            // it in a ForEachCursor.
            def= new CursorDef[] {
                new CursorDef("P000Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000Z2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers, each a one-element typed array. Each
      /// nullable column is followed by a buffer holding its wasNull flag, so buffer indexes run
      /// ahead of column numbers: column 3 lands in buf[2] with its null flag in buf[3], and column
      /// 28 lands in buf[37].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based positions in the SELECT list. EmpRuc and EntRutEmi are
               // read as fixed 12-character strings, the same length as the NChar parameters that
               // compare against them.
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
                  ((string[]) buf[24])[0] = rslt.getVarchar(18);
                  ((short[]) buf[25])[0] = rslt.getShort(19);
                  ((long[]) buf[26])[0] = rslt.getLong(20);
                  ((bool[]) buf[27])[0] = rslt.wasNull(20);
                  ((string[]) buf[28])[0] = rslt.getVarchar(21);
                  ((string[]) buf[29])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[30])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[31])[0] = rslt.getDecimal(23);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(24);
                  ((string[]) buf[33])[0] = rslt.getVarchar(25);
                  ((decimal[]) buf[34])[0] = rslt.getDecimal(26);
                  ((long[]) buf[35])[0] = rslt.getLong(27);
                  ((bool[]) buf[36])[0] = rslt.wasNull(27);
                  ((bool[]) buf[37])[0] = rslt.getBool(28);
                  return;
         }
      }

      /// <summary>
      /// Binding is left entirely to the base helper, which receives this cursor's parameter values
      /// unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
	}

}
