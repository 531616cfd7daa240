/*
 * Supplies the SQL text, parameter lists and row readers for four database cursors: a company
 * lookup by code, a filtered list of CFE documents, a CAE lookup by sequence, and a company lookup
 * by RUC. getCursors builds the static cursor definitions once and returns them in a fixed order,
 * and that array position is the cursor number every switch in the class dispatches on. For cursor
 * 1 the stored SQL is only a placeholder, so getDynamicStatement calls conditional_P00E54 to
 * assemble the real query plus flags marking which of its six declared parameters were left out.
 * setParameters then binds only the unflagged parameters, renumbering them to match the
 * placeholders actually present, and getResults copies each fetched row into single-element
 * buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.Web.Notification;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs {
   /// <summary>
   /// The data layer calls this helper by cursor number for definitions, dynamic SQL, parameter
   /// binding and row reading. Its only field is the static def array.
   /// </summary>
   public class rnuc003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 1's query and returns a two-element array holding the SQL string and the six
      /// skip flags. Only the filter settings, the type-filter switch and the two value collections
      /// shape the text. The dates, RUC and company code reach the database later as bound
      /// parameters, not through this string.
      /// </summary>
      protected Object[] conditional_P00E54( IGxContext context ,
                                             short A29CFEStatus ,
                                             short A26CFEtipo ,
                                             GxSimpleCollection<short> AV74CFETipoCollection ,
                                             short AV10SDTCamposExportar_gxTpr_Filemporruc ,
                                             short AV10SDTCamposExportar_gxTpr_Fildatemiass ,
                                             bool AV53isFlagFilTipoCfe ,
                                             String A446CFEEmpRuc ,
                                             String AV11EmpRuc ,
                                             long A1EmpCodigo ,
                                             long AV8EmpCodigo ,
                                             DateTime A32CFEDatEmiss ,
                                             DateTime AV22FechaIni ,
                                             DateTime AV21FechaFin ,
                                             DateTime A448CFEDatAssinatura ,
                                             GxSimpleCollection<short> AV10SDTCamposExportar_gxTpr_Cfestatus )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] parameterSkipped;
         // One slot per entry of prmP00E54, in the same order. A slot left at 0 means that
         // placeholder was written into the SQL; a 1 means it was omitted.
         parameterSkipped = new short [6] ;
         Object[] statement;
         statement = new Object [2] ;
         // The column order here must match the 1-based ordinals read in getResults case 1.
         // Inserting or moving a column shifts every later read.
         scmdbuf = "SELECT T1.[CFEtipo], T1.[CFEStatus], T1.[CFEDatAssinatura], T1.[CFEDatEmiss], T1.[EmpCodigo], T1.[CFEEmpRuc], T1.[CAESeq], T1.[CFECobranzaPropia], T1.[CFESerie], T1.[CFENumero], T1.[CFEFechaValor], T1.[CFERcpRazSocial], T1.[CFETotMntPagar], T1.[CFEDatHorAssinatura], T1.[CFEStatusAcuse], T1.[CFEDtaVencimento], T1.[CFEIdCompra], T1.[CFEImp], T1.[CFEImpresora], T1.[CFEImpCantidad], T1.[CFEImpFormato], T1.[CFENumReferencia], T1.[CFEHASH], T1.[CFEPerDesde], T1.[CFEPerHasta], T1.[CFEMntBruto], T1.[CFEFmaPagamento], T1.[CFETipTranslado], T1.[CFETpoOperacion], T1.[CFEExpClaVenta], T1.[CFEExpModVenta], T1.[CFEExpViaTransporte], T1.[CFEIvaAlDia], T1.[CFESecretoProfesional], T1.[CFEIndCompraME], T1.[CFEEmpCodDGISucursal], T1.[CFEEmiRazSocial], T1.[CFEEmiNomComercial], T1.[CFEEmiGiroEmis], T1.[CFEEmiTelefone], T1.[CFEEmiTelefone2], T1.[CFEEmiEmail], T1.[CFEEmiNomSucursal], T1.[CFEEmiDomFiscal], T1.[CFEEmiCidade], T1.[CFEEmiDepartamento], T1.[CFERcpTipDoc], T1.[CFERcpTipDocDsc], T1.[CFERcpCodPais], T1.[CFERcpNroDocumento], T1.[CFERcpEndereco], T1.[CFERcpCidade], T1.[CFERcpDepartamento], T1.[CFERcpCodPostal], T1.[CFERcpEmail], T1.[CFERcpInfoAdicional], T1.[CFERcpEndPais], T1.[CFERcpEndDstEntrega], T1.[CFEEmlArchivos], T1.[CFEMndRazSocial], T1.[CFEMndTipDoc], T1.[CFEMndTipDocDsc], T1.[CFEMndNroDocumento], T1.[CFEMndCodPais], T1.[CFEMndEncriptar], T1.[CFETotTipMoeda], T1.[CFETotTipCambio], T1.[CFETotMntNaoGravado], T1.[CFETotMntExportacao], T1.[CFETotMntImpPercebido], T1.[CFETotMntIVASuspenso], T1.[CFETotMntIVAMinima], T1.[CFETotMntIVABasica], T1.[CFETotMntIVAOutra], T1.[CFETotIVAMinima], T1.[CFETotIVABasica], T1.[CFETotIVAOutra], T1.[CFETotMntTotal], T1.[CFETotMntTotRetido], T1.[CFETotMntNaoFaturavel], T1.[CFETotMntCreditoFiscal], T1.[CFETotIVATaxMinima], T1.[CFETotIVATaxBasica], T1.[CFEInfAdicional],";
         // GXC1 is the per-document sum of CFEIteRetPercValSujRetencao, grouped on the four key
         // columns and left joined. Documents with no rows in that table still appear, and
         // COALESCE turns their missing sum into 0.
         scmdbuf = scmdbuf + " T1.[CFEAcimaUI], T1.[CFEEfectivo], T1.[CFEPesoTotal], T1.[CFECambio], T1.[CFEOrigem], T1.[CFEUsrNome], T1.[CFEAdenda], T1.[CFEPagoCuentaTerceros], T1.[CFENSU], COALESCE( T2.[GXC1], 0) AS GXC1 FROM ([TCFE001] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([CFEIteRetPercValSujRetencao]) AS GXC1, [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001ItensItensRetPerc] WITH (NOLOCK) GROUP BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ) T2 ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[CFEtipo] AND T2.[CFESerie] = T1.[CFESerie] AND T2.[CFENumero] = T1.[CFENumero])";
         // The status IN list is always present, so every optional filter below can start with "
         // and". Its values are written into the SQL text rather than bound, so they take no slot
         // in parameterSkipped.
         scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV10SDTCamposExportar_gxTpr_Cfestatus, "T1.[CFEStatus] IN (", ")") + ")";
         // Filemporruc chooses the company filter: 1 matches CFEEmpRuc and 2 matches EmpCodigo.
         // Any other value adds neither, so at most one of the first two parameters is ever used.
         if ( AV10SDTCamposExportar_gxTpr_Filemporruc == 1 )
         {
            sWhereString = sWhereString + " and (T1.[CFEEmpRuc] = @AV11EmpRuc)";
         }
         else
         {
            parameterSkipped[0] = 1;
         }
         if ( AV10SDTCamposExportar_gxTpr_Filemporruc == 2 )
         {
            sWhereString = sWhereString + " and (T1.[EmpCodigo] = @AV8EmpCodigo)";
         }
         else
         {
            parameterSkipped[1] = 1;
         }
         // Fildatemiass 1 limits CFEDatEmiss to the inclusive range FechaIni..FechaFin, and 2
         // applies the same range to CFEDatAssinatura. Any other value adds no date filter and
         // flags all four date slots as skipped.
         if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 1 )
         {
            sWhereString = sWhereString + " and (T1.[CFEDatEmiss] >= @AV22FechaIni)";
         }
         else
         {
            parameterSkipped[2] = 1;
         }
         if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 1 )
         {
            sWhereString = sWhereString + " and (T1.[CFEDatEmiss] <= @AV21FechaFin)";
         }
         else
         {
            parameterSkipped[3] = 1;
         }
         // The emission and signature branches reuse the names @AV22FechaIni and @AV21FechaFin,
         // which is why prmP00E54 lists each name twice. Only one pair can appear in a given
         // statement.
         if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 2 )
         {
            sWhereString = sWhereString + " and (T1.[CFEDatAssinatura] >= @AV22FechaIni)";
         }
         else
         {
            parameterSkipped[4] = 1;
         }
         if ( AV10SDTCamposExportar_gxTpr_Fildatemiass == 2 )
         {
            sWhereString = sWhereString + " and (T1.[CFEDatAssinatura] <= @AV21FechaFin)";
         }
         else
         {
            parameterSkipped[5] = 1;
         }
         // The type restriction is also written inline from the collection, so it adds nothing to
         // the skip flags or to setParameters.
         if ( AV53isFlagFilTipoCfe )
         {
            sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV74CFETipoCollection, "T1.[CFEtipo] IN (", ")") + ")";
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows come grouped by company, with the highest CFENSU first within each company.
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[CFENSU] DESC";
         // The caller receives the SQL at index 0 and the skip flags at index 1.
         statement[0] = scmdbuf;
         statement[1] = parameterSkipped;
         return statement ;
      }

      /// <summary>
      /// Only cursor 1 has dynamic SQL. dynConstraints must hold fifteen values in exactly the
      /// order and types of conditional_P00E54's parameters after context. A box of the wrong type,
      /// such as an int where a short is expected, fails the cast with InvalidCastException. Every
      /// other cursor number is passed to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00E54(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (GxSimpleCollection<short>)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (GxSimpleCollection<short>)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions must run first because def starts out null. Each cursor wraps the
      /// definition at the same index, so array position equals the cursor number used in
      /// getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions. It is built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Later calls find def already set and reuse it unchanged.
       if ( def == null )
       {
          Object[] prmP00E52;
          // Each entry gives a placeholder name, its SqlDbType and size figures. The order of the
          // entries is the order in which setParameters binds them.
          prmP00E52 = new Object[] {
          new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00E54;
          // The position of each entry here matches the parameterSkipped index and the
          // setParameters check for the same placeholder: RUC, company code, then two date pairs.
          prmP00E54 = new Object[] {
          new Object[] {"@AV11EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV22FechaIni",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV21FechaFin",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV22FechaIni",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV21FechaFin",SqlDbType.DateTime,8,0}
          };
          Object[] prmP00E55;
          prmP00E55 = new Object[] {
          new Object[] {"@AV30CAESeq",SqlDbType.Decimal,10,0}
          };
          Object[] prmP00E56;
          prmP00E56 = new Object[] {
          new Object[] {"@AV11EmpRuc",SqlDbType.Char,12,0}
          };
          // The order of this array fixes the cursor numbers 0 to 3. The second definition's SQL
          // text is only the placeholder "scmdbuf"; its real statement comes from
          // getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P00E52", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpRuc], T2.[EmpRazSocial], T1.[EmpNomSucursal] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV8EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E52, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00E54", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E54, 100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00E55", "SELECT TOP 1 [CAESeq], [CAEId], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV30CAESeq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E55, 1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00E56", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E56, 100,GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf, where each slot is a one-element array of the matching
    /// type. The cast in each line must agree with how the caller allocated that slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The four columns of the P00E52 select, in order. The fixed-length RUC is read with
             // a width of 12, matching its Char(12) parameter.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 12);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // buf indexes run ahead of column ordinals because each nullable column also gets a
             // wasNull flag in the next slot. For example, column 8 goes to buf[7] with its null
             // flag in buf[8], so column 9 lands in buf[9]. By column 94 (GXC1) the value is in
             // buf[127] and its flag in buf[128].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 12);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((String[]) buf[9])[0] = rslt.getVarchar(9);
                ((int[]) buf[10])[0] = rslt.getInt(10);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                ((bool[]) buf[12])[0] = rslt.wasNull(11);
                ((String[]) buf[13])[0] = rslt.getVarchar(12);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(14);
                ((bool[]) buf[16])[0] = rslt.wasNull(14);
                ((short[]) buf[17])[0] = rslt.getShort(15);
                ((DateTime[]) buf[18])[0] = rslt.getGXDate(16);
                ((String[]) buf[19])[0] = rslt.getVarchar(17);
                ((bool[]) buf[20])[0] = rslt.wasNull(17);
                ((String[]) buf[21])[0] = rslt.getVarchar(18);
                ((bool[]) buf[22])[0] = rslt.wasNull(18);
                ((String[]) buf[23])[0] = rslt.getVarchar(19);
                ((bool[]) buf[24])[0] = rslt.wasNull(19);
                ((short[]) buf[25])[0] = rslt.getShort(20);
                ((bool[]) buf[26])[0] = rslt.wasNull(20);
                ((short[]) buf[27])[0] = rslt.getShort(21);
                ((bool[]) buf[28])[0] = rslt.wasNull(21);
                ((long[]) buf[29])[0] = rslt.getLong(22);
                ((String[]) buf[30])[0] = rslt.getVarchar(23);
                ((bool[]) buf[31])[0] = rslt.wasNull(23);
                ((DateTime[]) buf[32])[0] = rslt.getGXDate(24);
                ((DateTime[]) buf[33])[0] = rslt.getGXDate(25);
                ((short[]) buf[34])[0] = rslt.getShort(26);
                ((short[]) buf[35])[0] = rslt.getShort(27);
                ((short[]) buf[36])[0] = rslt.getShort(28);
                ((short[]) buf[37])[0] = rslt.getShort(29);
                ((String[]) buf[38])[0] = rslt.getVarchar(30);
                ((bool[]) buf[39])[0] = rslt.wasNull(30);
                ((short[]) buf[40])[0] = rslt.getShort(31);
                ((bool[]) buf[41])[0] = rslt.wasNull(31);
                ((short[]) buf[42])[0] = rslt.getShort(32);
                ((bool[]) buf[43])[0] = rslt.wasNull(32);
                ((String[]) buf[44])[0] = rslt.getVarchar(33);
                ((bool[]) buf[45])[0] = rslt.wasNull(33);
                ((String[]) buf[46])[0] = rslt.getVarchar(34);
                ((bool[]) buf[47])[0] = rslt.wasNull(34);
                ((short[]) buf[48])[0] = rslt.getShort(35);
                ((bool[]) buf[49])[0] = rslt.wasNull(35);
                ((short[]) buf[50])[0] = rslt.getShort(36);
                ((String[]) buf[51])[0] = rslt.getVarchar(37);
                ((String[]) buf[52])[0] = rslt.getVarchar(38);
                ((String[]) buf[53])[0] = rslt.getVarchar(39);
                ((String[]) buf[54])[0] = rslt.getVarchar(40);
                ((String[]) buf[55])[0] = rslt.getVarchar(41);
                ((String[]) buf[56])[0] = rslt.getVarchar(42);
                ((String[]) buf[57])[0] = rslt.getVarchar(43);
                ((String[]) buf[58])[0] = rslt.getVarchar(44);
                ((String[]) buf[59])[0] = rslt.getVarchar(45);
                ((String[]) buf[60])[0] = rslt.getVarchar(46);
                ((short[]) buf[61])[0] = rslt.getShort(47);
                ((bool[]) buf[62])[0] = rslt.wasNull(47);
                ((String[]) buf[63])[0] = rslt.getVarchar(48);
                ((bool[]) buf[64])[0] = rslt.wasNull(48);
                ((String[]) buf[65])[0] = rslt.getString(49, 2);
                ((bool[]) buf[66])[0] = rslt.wasNull(49);
                ((String[]) buf[67])[0] = rslt.getVarchar(50);
                ((bool[]) buf[68])[0] = rslt.wasNull(50);
                ((String[]) buf[69])[0] = rslt.getVarchar(51);
                ((String[]) buf[70])[0] = rslt.getVarchar(52);
                ((String[]) buf[71])[0] = rslt.getVarchar(53);
                ((int[]) buf[72])[0] = rslt.getInt(54);
                ((String[]) buf[73])[0] = rslt.getVarchar(55);
                ((String[]) buf[74])[0] = rslt.getVarchar(56);
                ((bool[]) buf[75])[0] = rslt.wasNull(56);
                ((String[]) buf[76])[0] = rslt.getVarchar(57);
                ((bool[]) buf[77])[0] = rslt.wasNull(57);
                ((String[]) buf[78])[0] = rslt.getVarchar(58);
                ((bool[]) buf[79])[0] = rslt.wasNull(58);
                ((short[]) buf[80])[0] = rslt.getShort(59);
                ((bool[]) buf[81])[0] = rslt.wasNull(59);
                ((String[]) buf[82])[0] = rslt.getVarchar(60);
                ((bool[]) buf[83])[0] = rslt.wasNull(60);
                ((short[]) buf[84])[0] = rslt.getShort(61);
                ((bool[]) buf[85])[0] = rslt.wasNull(61);
                ((String[]) buf[86])[0] = rslt.getVarchar(62);
                ((bool[]) buf[87])[0] = rslt.wasNull(62);
                ((String[]) buf[88])[0] = rslt.getVarchar(63);
                ((bool[]) buf[89])[0] = rslt.wasNull(63);
                ((String[]) buf[90])[0] = rslt.getString(64, 2);
                ((bool[]) buf[91])[0] = rslt.wasNull(64);
                ((String[]) buf[92])[0] = rslt.getVarchar(65);
                ((bool[]) buf[93])[0] = rslt.wasNull(65);
                ((String[]) buf[94])[0] = rslt.getVarchar(66);
                ((decimal[]) buf[95])[0] = rslt.getDecimal(67);
                ((decimal[]) buf[96])[0] = rslt.getDecimal(68);
                ((decimal[]) buf[97])[0] = rslt.getDecimal(69);
                ((decimal[]) buf[98])[0] = rslt.getDecimal(70);
                ((decimal[]) buf[99])[0] = rslt.getDecimal(71);
                ((decimal[]) buf[100])[0] = rslt.getDecimal(72);
                ((decimal[]) buf[101])[0] = rslt.getDecimal(73);
                ((decimal[]) buf[102])[0] = rslt.getDecimal(74);
                ((decimal[]) buf[103])[0] = rslt.getDecimal(75);
                ((decimal[]) buf[104])[0] = rslt.getDecimal(76);
                ((decimal[]) buf[105])[0] = rslt.getDecimal(77);
                ((decimal[]) buf[106])[0] = rslt.getDecimal(78);
                ((decimal[]) buf[107])[0] = rslt.getDecimal(79);
                ((decimal[]) buf[108])[0] = rslt.getDecimal(80);
                ((decimal[]) buf[109])[0] = rslt.getDecimal(81);
                ((bool[]) buf[110])[0] = rslt.wasNull(81);
                ((short[]) buf[111])[0] = rslt.getShort(82);
                ((short[]) buf[112])[0] = rslt.getShort(83);
                ((String[]) buf[113])[0] = rslt.getVarchar(84);
                ((bool[]) buf[114])[0] = rslt.wasNull(84);
                ((String[]) buf[115])[0] = rslt.getVarchar(85);
                ((decimal[]) buf[116])[0] = rslt.getDecimal(86);
                ((decimal[]) buf[117])[0] = rslt.getDecimal(87);
                ((decimal[]) buf[118])[0] = rslt.getDecimal(88);
                ((short[]) buf[119])[0] = rslt.getShort(89);
                ((String[]) buf[120])[0] = rslt.getVarchar(90);
                ((bool[]) buf[121])[0] = rslt.wasNull(90);
                ((String[]) buf[122])[0] = rslt.getLongVarchar(91);
                ((short[]) buf[123])[0] = rslt.getShort(92);
                ((bool[]) buf[124])[0] = rslt.wasNull(92);
                ((long[]) buf[125])[0] = rslt.getLong(93);
                ((bool[]) buf[126])[0] = rslt.wasNull(93);
                ((decimal[]) buf[127])[0] = rslt.getDecimal(94);
                ((bool[]) buf[128])[0] = rslt.wasNull(94);
                // All 94 selected columns, through GXC1, have now been copied.
                return;
             // The six P00E55 columns: sequence and id as long, start and end numbers as int, then
             // the authorization and expiry dates.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                return;
             // The P00E56 columns: the 12-character RUC followed by the company code.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// Binds values for the cursor about to run. Positions are 1-based and must follow the order in
    /// which placeholders appear in that cursor's SQL.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the company code as a long, matching the Decimal parameter declared in
             // prmP00E52.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // parms[0..5] are read as skip flags in the order conditional_P00E54 recorded them.
             // parms[6..11] hold the values for the same six slots: RUC, company code, start date,
             // end date, start date, end date.
             case 1 :
                // sIdx counts only the parameters actually bound, so positions close up over
                // skipped ones. Example: Filemporruc 2 and Fildatemiass 1 give flags
                // [1,0,0,0,1,1]. The company code binds at 1, FechaIni at 2 and FechaFin at 3,
                // matching their order in the WHERE text.
                short sIdx;
                sIdx = 0;
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (String)parms[6]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[7]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[8]);
                }
                if ( (short)parms[3] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[9]);
                }
                // parms[10] and parms[11] carry the same two dates again, for the signature-date
                // pair that the SQL reuses by name.
                if ( (short)parms[4] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[10]);
                }
                if ( (short)parms[5] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[11]);
                }
                return;
             // Binds the CAE sequence as a long for the single placeholder of P00E55.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             // Binds the RUC string for the single placeholder of P00E56.
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }

}
