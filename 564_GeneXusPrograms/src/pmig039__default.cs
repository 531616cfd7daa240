/*
 * Supplies the SQL and column readers for pmig039: eleven cursors indexed the same way in
 * getCursors, getResults and the static def array, which cursorDefinitions fills once. Cursor 0 is
 * built per call and walks the migration's branches in ascending code. For each branch the caller
 * runs the fixed cursors 1 to 8 with that branch's code or with the codes read from its row.
 * Cursor 9 then locks step 2's row of TMIG001Datos and cursor 10 updates its resume text.
 * getResults writes each column into the caller's typed buffers and adds a null flag after every
 * nullable column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pmig039 (253), the cloud migration's step 2: the migration's branches
   /// (TMIG001Suc) from the last one sent, each branch's row of TNUC007 with its logo's file
   /// (TNUC009, by the logo's code and type) and the columns its loop reads, its DGI branch codes
   /// (TNUC007CodigosSucursal), its three logos' files, its licence row (TNUC007Produtos, product
   /// 24 as plic017 reads it) and the commercial model of its latest licence history row
   /// (TNUC007ProdutosHistorico, TNUC036); then the step's row of TMIG001Datos and the update of
   /// its resume point, as its sibling pmig029 writes it.
   /// </summary>
   public class pmig039__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 0 is dynamic. Its four slots unbox as long in the order AV9EmpCodigo,
      /// A1886MigEmpCodigoInHouse, AV14MigSec, A1879MigSec, and a boxed int in any of them would
      /// throw InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P013H2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
         }
         // Cursors 1 to 10 have fixed text and are handed to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Positions in this array are the cursor numbers used by getDynamicStatement and getResults;
      /// only the last one is an UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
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
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         };
      }

      /// <summary>The migration's branches; from a resume code on, only those after it.</summary>
      protected Object[] conditional_P013H2( IGxContext context ,
                                             long AV9EmpCodigo ,
                                             long A1886MigEmpCodigoInHouse ,
                                             long AV14MigSec ,
                                             long A1879MigSec )
      {
         // The migration condition is added first. The order of the AddWhere calls fixes the order
         // of the placeholders, which must match prmP013H2: @AV14MigSec, then @AV9EmpCodigo.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([MigSec] = @AV14MigSec)");
         // A zero code means there is no resume point, and every branch of the migration is read.
         // Otherwise only higher codes are read: a saved 500 gives 501 and up. This works because
         // the rows come in ascending code.
         if ( ! (0==AV9EmpCodigo) )
         {
            AddWhere(sWhereString, "([MigEmpCodigoInHouse] > @AV9EmpCodigo)");
         }
         else
         {
            // Without the resume condition the text has no @AV9EmpCodigo, so the flag at position
            // 1 is set; that is the position of @AV9EmpCodigo in prmP013H2, and the flag marks it
            // as absent.
            GXv_int1[1] = 1;
         }
         // Within the single migration the filter allows, ordering by MigSec and then by code
         // keeps the branches ascending, which the greater-than resume test needs.
         GXv_Object2[0] = "SELECT [MigEmpCodigoInHouse], [MigSec] FROM [TMIG001Suc] WITH (NOLOCK)" + sWhereString + " ORDER BY [MigSec], [MigEmpCodigoInHouse]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Runs only while def is null. Each parameter array below pairs with one CursorDef by
      /// position, and its names must match the placeholders in that cursor's text.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP013H2;
          // @AV14MigSec comes before @AV9EmpCodigo because that is the order in which
          // conditional_P013H2 adds their conditions.
          prmP013H2 = new Object[] {
          new ParDef("@AV14MigSec",GXType.Decimal,10,0) ,
          new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013H3;
          // P013H3 receives the branch to read under the same name that cursor 0 uses for its
          // resume code.
          prmP013H3 = new Object[] {
          new ParDef("@AV9EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013H4;
          // Branch code for P013H4, which returns the branch's DGI codes in sequence order.
          prmP013H4 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013H5;
          // The logo parameters are nullable, so a branch whose logo column is NULL can still be
          // passed to P013H5, P013H6 or P013H7.
          prmP013H5 = new Object[] {
          new ParDef("@EmpLogo",GXType.Decimal,10,0){Nullable=true}
          };
          Object[] prmP013H6;
          prmP013H6 = new Object[] {
          new ParDef("@EmpWebLogo",GXType.Decimal,10,0){Nullable=true}
          };
          Object[] prmP013H7;
          prmP013H7 = new Object[] {
          new ParDef("@EmpRepImpLogo",GXType.Decimal,10,0){Nullable=true}
          };
          Object[] prmP013H8;
          // Branch code for P013H8, which fixes the product to 24 in its text.
          prmP013H8 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013H9;
          // Branch code for P013H9, the licence history lookup.
          prmP013H9 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013H10;
          // P013H10 takes a commercial model sequence under this name and returns its sigla.
          prmP013H10 = new Object[] {
          new ParDef("@AV24EmpHistModComercial",GXType.Decimal,10,0)
          };
          Object[] prmP013H11;
          // Migration sequence for P013H11; the step number 2 is fixed in that cursor's text.
          prmP013H11 = new Object[] {
          new ParDef("@AV14MigSec",GXType.Decimal,10,0)
          };
          Object[] prmP013H12;
          // The UPDATE binds, in this order, the new resume text (up to 40 characters, nullable),
          // the migration sequence and the step number.
          prmP013H12 = new Object[] {
          new ParDef("@MigDatUltimoRegEnviado",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          // P013H3 left-joins TNUC009 on both logo code and type, so a branch with no matching
          // file still returns its row. P013H5 to P013H7 take TOP 1 by code then type, so a code
          // with files of several types yields the lowest type. P013H9 sorts date-time and
          // sequence descending, so it returns the newest history row. P013H11 reads step 2's row
          // with UPDLOCK, which holds the row until the transaction ends, so P013H12 writes the
          // row that was read.
          def= new CursorDef[] {
              new CursorDef("P013H2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H2, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013H3", "SELECT T1.[EmpRepImpLogo], T1.[EmpWebLogo], T1.[EmpLogo], T2.[RepNome], T2.[RepExtArquivo], T2.[ReqArqTipo], T2.[ReqArqBase64], T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpNomComercial], T1.[EmpNomSucursal], T1.[EmpEmailResponsavel], T1.[EmpSucEmlImpressao], T1.[EmpTelefone], T1.[EmpTelefone2], T1.[EmpCidade], T1.[EmpDepartamento], T1.[EmpDomFiscal], T1.[EmpEmiInfAdicional], T1.[EmpLimiteCAE], T1.[EmpChaveAcesso], T1.[EmpSucStatus], T1.[EmpLogoTipo], T1.[EmpWebLogoTipo], T1.[EmpRepImpLogoTipo], T1.[EmpBase64QRCode], T1.[EmpBase64PDF], T1.[EmpFrmRetXMLEE], T1.[EmpCFEDatosAvanzados], T1.[EmpIntXMLAdenda], T1.[EmpImpParceiro], T1.[EmpImpParSoftware], T1.[EmpImpEmail], T1.[EmpImpSitio], T1.[EmpImpCotacao], T1.[EmpImpMedPagamento], T1.[EmpImpDestacarAdenda], T1.[EmpImpFonte], T1.[EmpImpColCodigo], T1.[EmpImpIndFaturacao], T1.[EmpImpMontoTotal], T1.[EmpImpDesRecItens], T1.[EmpImpDadosEmissor], T1.[EmpImpSubTotTopoHoja], T1.[EmpImpDescRecAcimaNetoHoja], T1.[EmpImpDadosEmissorA5], T1.[EmpImpMontoTotalA5], T1.[EmpImpSubTotTopoA5], T1.[EmpImpDescRecAcimaNetoA5], T1.[EmpImpAdendaAbajoTot], T1.[EmpImpSubTotTopoRollo110], T1.[EmpImpDescRecAcimaNetoRollo110], T1.[EmpImpPercIVARollo], T1.[EmpPersonalizacionAdenda], T1.[EmpPersonalizacionIDCompra], T1.[EmpPersoTpoOperacion], T1.[EmpPersoMntBruto], T2.[RepArquivo] FROM ([TNUC007] T1 WITH (NOLOCK) LEFT JOIN [TNUC009] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[EmpLogo] AND T2.[RepTipo] = T1.[EmpLogoTipo]) WHERE T1.[EmpCodigo] = @AV9EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H4", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013H5", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @EmpLogo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H6", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @EmpWebLogo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H7", "SELECT TOP 1 [RepCodigo], [RepTipo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @EmpRepImpLogo ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H8", "SELECT TOP 1 [EmpCodigo], [ProCodigo], [EmpChvCript], [EmpAmbiente], [EmpChaveParceiro], [EmpStatusLicenca], [EmpDatSolLicenca], [EmpDatAtivacaoLic], [EmpDatInativacaoLic] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [ProCodigo] = 24 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H9", "SELECT TOP 1 [EmpCodigo], [EmpHistModComercial], [EmpHistDataHora], [ProCodigo], [EmpHistSeq] FROM [TNUC007ProdutosHistorico] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpHistDataHora] DESC, [EmpHistSeq] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H9,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H10", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV24EmpHistModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013H10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013H11", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV14MigSec and [MigDatosMigracion] = 2 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,prmP013H11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013H12", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP013H12)
          };
       }
      }

      /// <summary>
      /// Copies one row into buf by position. A column that may be NULL takes two slots, its value
      /// and then a wasNull flag, so slot numbers run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Branch code, then migration sequence.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // Columns 1 to 7 are all nullable and fill slots 0 to 13, so column 8, EmpCodigo,
               // lands in slot 14, and column 9, the 12-character RUC, lands in slot 15. Column
               // 58, RepArquivo, read through getBLOBFile, ends in slots 93 and 94. Columns 4 to 7
               // and 58 come from the left-joined TNUC009, and their flags are set when no file
               // matched. Adding or moving a column in P013H3 shifts every slot after it.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((long[]) buf[4])[0] = rslt.getLong(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((short[]) buf[10])[0] = rslt.getShort(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((string[]) buf[12])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[13])[0] = rslt.wasNull(7);
                     ((long[]) buf[14])[0] = rslt.getLong(8);
                     ((string[]) buf[15])[0] = rslt.getString(9, 12);
                     ((string[]) buf[16])[0] = rslt.getVarchar(10);
                     ((string[]) buf[17])[0] = rslt.getVarchar(11);
                     ((string[]) buf[18])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[19])[0] = rslt.wasNull(12);
                     ((string[]) buf[20])[0] = rslt.getVarchar(13);
                     ((bool[]) buf[21])[0] = rslt.wasNull(13);
                     ((string[]) buf[22])[0] = rslt.getVarchar(14);
                     ((bool[]) buf[23])[0] = rslt.wasNull(14);
                     ((string[]) buf[24])[0] = rslt.getVarchar(15);
                     ((bool[]) buf[25])[0] = rslt.wasNull(15);
                     ((string[]) buf[26])[0] = rslt.getVarchar(16);
                     ((string[]) buf[27])[0] = rslt.getVarchar(17);
                     ((string[]) buf[28])[0] = rslt.getVarchar(18);
                     ((string[]) buf[29])[0] = rslt.getVarchar(19);
                     ((bool[]) buf[30])[0] = rslt.wasNull(19);
                     ((int[]) buf[31])[0] = rslt.getInt(20);
                     ((bool[]) buf[32])[0] = rslt.wasNull(20);
                     ((string[]) buf[33])[0] = rslt.getVarchar(21);
                     ((short[]) buf[34])[0] = rslt.getShort(22);
                     ((short[]) buf[35])[0] = rslt.getShort(23);
                     ((bool[]) buf[36])[0] = rslt.wasNull(23);
                     ((short[]) buf[37])[0] = rslt.getShort(24);
                     ((bool[]) buf[38])[0] = rslt.wasNull(24);
                     ((short[]) buf[39])[0] = rslt.getShort(25);
                     ((bool[]) buf[40])[0] = rslt.wasNull(25);
                     ((string[]) buf[41])[0] = rslt.getVarchar(26);
                     ((bool[]) buf[42])[0] = rslt.wasNull(26);
                     ((string[]) buf[43])[0] = rslt.getVarchar(27);
                     ((bool[]) buf[44])[0] = rslt.wasNull(27);
                     ((string[]) buf[45])[0] = rslt.getVarchar(28);
                     ((bool[]) buf[46])[0] = rslt.wasNull(28);
                     ((string[]) buf[47])[0] = rslt.getVarchar(29);
                     ((string[]) buf[48])[0] = rslt.getVarchar(30);
                     ((string[]) buf[49])[0] = rslt.getVarchar(31);
                     ((string[]) buf[50])[0] = rslt.getVarchar(32);
                     ((bool[]) buf[51])[0] = rslt.wasNull(32);
                     ((string[]) buf[52])[0] = rslt.getVarchar(33);
                     ((bool[]) buf[53])[0] = rslt.wasNull(33);
                     ((string[]) buf[54])[0] = rslt.getVarchar(34);
                     ((bool[]) buf[55])[0] = rslt.wasNull(34);
                     ((string[]) buf[56])[0] = rslt.getVarchar(35);
                     ((bool[]) buf[57])[0] = rslt.wasNull(35);
                     ((string[]) buf[58])[0] = rslt.getVarchar(36);
                     ((bool[]) buf[59])[0] = rslt.wasNull(36);
                     ((string[]) buf[60])[0] = rslt.getVarchar(37);
                     ((bool[]) buf[61])[0] = rslt.wasNull(37);
                     ((string[]) buf[62])[0] = rslt.getVarchar(38);
                     ((bool[]) buf[63])[0] = rslt.wasNull(38);
                     ((string[]) buf[64])[0] = rslt.getVarchar(39);
                     ((string[]) buf[65])[0] = rslt.getVarchar(40);
                     ((string[]) buf[66])[0] = rslt.getVarchar(41);
                     ((bool[]) buf[67])[0] = rslt.wasNull(41);
                     ((string[]) buf[68])[0] = rslt.getVarchar(42);
                     ((string[]) buf[69])[0] = rslt.getVarchar(43);
                     ((string[]) buf[70])[0] = rslt.getVarchar(44);
                     ((bool[]) buf[71])[0] = rslt.wasNull(44);
                     ((string[]) buf[72])[0] = rslt.getVarchar(45);
                     ((bool[]) buf[73])[0] = rslt.wasNull(45);
                     ((string[]) buf[74])[0] = rslt.getVarchar(46);
                     ((string[]) buf[75])[0] = rslt.getVarchar(47);
                     ((string[]) buf[76])[0] = rslt.getVarchar(48);
                     ((string[]) buf[77])[0] = rslt.getVarchar(49);
                     ((string[]) buf[78])[0] = rslt.getVarchar(50);
                     ((string[]) buf[79])[0] = rslt.getVarchar(51);
                     ((bool[]) buf[80])[0] = rslt.wasNull(51);
                     ((string[]) buf[81])[0] = rslt.getVarchar(52);
                     ((bool[]) buf[82])[0] = rslt.wasNull(52);
                     ((string[]) buf[83])[0] = rslt.getVarchar(53);
                     ((bool[]) buf[84])[0] = rslt.wasNull(53);
                     ((string[]) buf[85])[0] = rslt.getVarchar(54);
                     ((bool[]) buf[86])[0] = rslt.wasNull(54);
                     ((string[]) buf[87])[0] = rslt.getVarchar(55);
                     ((bool[]) buf[88])[0] = rslt.wasNull(55);
                     ((short[]) buf[89])[0] = rslt.getShort(56);
                     ((bool[]) buf[90])[0] = rslt.wasNull(56);
                     ((short[]) buf[91])[0] = rslt.getShort(57);
                     ((bool[]) buf[92])[0] = rslt.wasNull(57);
                     ((string[]) buf[93])[0] = rslt.getBLOBFile(58);
                     ((bool[]) buf[94])[0] = rslt.wasNull(58);
                     return;
               // DGI branch codes: branch, DGI code, effective date (nullable, with its flag in
               // slot 3) and sequence.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // P013H5 to P013H7 share one layout, file code and type, so one case serves all
               // three.
               case 3 :
               case 4 :
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     return;
               // Licence row of product 24: the three dates in columns 7 to 9 are its only
               // nullable columns.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                     ((bool[]) buf[7])[0] = rslt.wasNull(7);
                     ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                     ((bool[]) buf[9])[0] = rslt.wasNull(8);
                     ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                     ((bool[]) buf[11])[0] = rslt.wasNull(9);
                     return;
               // History row: slot 1 holds the commercial model, and slots 2 and 4 hold the
               // date-time and sequence that ranked this row first.
               case 7 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     return;
               // The model's sigla is read as a fixed three-character string.
               case 8 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     return;
               // Step 2's row, in the same layout as cursor 2 of pmig033 and cursor 3 of pmig040.
               case 9 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Static, so every pmig039__default instance shares one set of definitions once it is built.
      /// </summary>
      private static CursorDef[] def;
   }

}
