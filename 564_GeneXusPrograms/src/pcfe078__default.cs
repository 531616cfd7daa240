/*
 * Supplies pcfe078's three T-SQL statements and the readers that copy their rows out. Cursor
 * numbers are positions in def: 0 looks up a company's RUC by its code, 1 is the
 * received-documents query, and 2 fetches a currency's description by its code. The text for
 * cursor 1 is built at run time by getDynamicStatement from the request's filters. getCursors
 * builds def on first use, and getResults copies each row into the caller's buffers by column
 * position. For that reason the SELECT column order, the ParDef order and the buffer indexes must
 * change together.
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
   /// Statements of pcfe078 (230), the query of a company's received documents
   /// (SDTConsultaRecibidos): the company's RUC (TNUC007), its received documents (TENT001) with
   /// the columns and the item count its loop reads, each filter of the request applied only when
   /// given (the issuer, its branch, the type and series by equality, the number range, the envelope
   /// acknowledgement as pcfe078 maps it, the answer, the state, NSU from the one given on, the
   /// issue-date range), in NSU order, and a currency's description (TCFE003).
   /// </summary>
   public class pcfe078__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 1 has run-time text. The twelve dynConstraints arrive in the order
      /// conditional_P00BP4 takes them, from Emirut to Estadocfe, and are converted to the exact
      /// types it declares.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00BP4(context, (string)dynConstraints[0] , Convert.ToInt16(dynConstraints[1]) , Convert.ToInt16(dynConstraints[2]) , (string)dynConstraints[3] , Convert.ToInt32(dynConstraints[4]) , Convert.ToInt32(dynConstraints[5]) , Convert.ToInt16(dynConstraints[6]) , Convert.ToInt16(dynConstraints[7]) , Convert.ToInt64(dynConstraints[8]) , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , Convert.ToInt16(dynConstraints[11]) );
         }
         // Cursors 0 and 2 have fixed text in def, so they go to the base implementation
         // unchanged.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def has to exist before it is indexed, and cursorDefinitions fills the static array
         // only once.
         cursorDefinitions();
         // The array position is the cursor number that getDynamicStatement and getResults switch
         // on: 0 is P00BP2, 1 is P00BP4 and 2 is P00BP5.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>The company's received documents; each of the request's filters only when given.</summary>
      protected Object[] conditional_P00BP4( IGxContext context ,
                                             string AV8Emirut ,
                                             short AV8Emicoddgisucursal ,
                                             short AV8Cfetipo ,
                                             string AV8Cfeserie ,
                                             int AV8Cfenumeroini ,
                                             int AV8Cfenumerofin ,
                                             short AV8Estadosobre ,
                                             short AV8Estadorespuesta ,
                                             long AV8Nsuinicial ,
                                             DateTime AV8Fechaini ,
                                             DateTime AV8Fechafin ,
                                             short AV8Estadocfe )
      {
         // sWhereString collects the conditions. GXv_int1 has one slot for each of prmP00BP4's 13
         // ParDefs, and a 1 in slot i marks parameter i as absent from the text. This keeps the
         // bound parameters in step with the conditions that are actually written.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[13];
         Object[] GXv_Object2 = new Object[2];
         // The company condition is always added, so slot 0 stays 0 and @AV11EmpRuc is always
         // bound. AddWhere must supply the WHERE and AND keywords, because the SELECT appends
         // sWhereString directly after the FROM clause.
         AddWhere(sWhereString, "(T1.[EmpRuc] = @AV11EmpRuc)");
         // A text filter counts as given when it is non-blank after RTrim. Numeric filters below
         // count as given when non-zero, and dates when they are not DateTime.MinValue. Example:
         // if only Emirut and Fechaini are given, the text tests EmpRuc, EntRutEmi and EntFchEmis
         // >=, and slots 2 to 9, 11 and 12 hold 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Emirut)) )
         {
            AddWhere(sWhereString, "(T1.[EntRutEmi] = @AV8Emirut)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV8Emicoddgisucursal) )
         {
            AddWhere(sWhereString, "(T1.[EntCodDGISucursal] = @AV8Emicoddgisucursal)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV8Cfetipo) )
         {
            AddWhere(sWhereString, "(T1.[EntTipo] = @AV8Cfetipo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Cfeserie)) )
         {
            AddWhere(sWhereString, "(T1.[EntSerie] = @AV8Cfeserie)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The number range is inclusive at both ends and each end is optional. If only the start
         // is given, every number from it upward is returned.
         if ( ! (0==AV8Cfenumeroini) )
         {
            AddWhere(sWhereString, "(T1.[EntNumero] >= @AV8Cfenumeroini)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV8Cfenumerofin) )
         {
            AddWhere(sWhereString, "(T1.[EntNumero] <= @AV8Cfenumerofin)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The test is on Estadosobre, but the condition binds parameter slot 7,
         // @AV12StatusAcuseDGI, a two-character text. The value bound is whatever the caller
         // placed in that slot of its parameter list.
         if ( ! (0==AV8Estadosobre) )
         {
            AddWhere(sWhereString, "(T1.[EntEstSobre] = @AV12StatusAcuseDGI)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ! (0==AV8Estadorespuesta) )
         {
            AddWhere(sWhereString, "(T1.[EntEstRespuesta] = @AV8Estadorespuesta)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // NSU is an inclusive lower bound only. Combined with the ORDER BY on EntNSU, rows come
         // back from that NSU upward.
         if ( ! (0==AV8Nsuinicial) )
         {
            AddWhere(sWhereString, "(T1.[EntNSU] >= @AV8Nsuinicial)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ! (DateTime.MinValue==AV8Fechaini) )
         {
            AddWhere(sWhereString, "(T1.[EntFchEmis] >= @AV8Fechaini)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (DateTime.MinValue==AV8Fechafin) )
         {
            AddWhere(sWhereString, "(T1.[EntFchEmis] <= @AV8Fechafin)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ! (0==AV8Estadocfe) )
         {
            AddWhere(sWhereString, "(T1.[EntEstado] = @AV8Estadocfe)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // GXC1 counts each document's TENT001Items rows by the five-part key. Because the first
         // condition fixes EmpRuc, ordering by EmpRuc and EntNSU amounts to NSU order.
         GXv_Object2[0] = "SELECT T1.[EntTotTipMoneda], T1.[EntEstado], T1.[EntFchEmis], T1.[EntNSU], T1.[EntEstRespuesta], T1.[EntEstSobre], T1.[EntNumero], T1.[EntSerie], T1.[EntTipo], T1.[EntCodDGISucursal], T1.[EntRutEmi], T1.[EmpRuc], T1.[EntEmiRazSocial], T1.[EntEmiNomComercial], T1.[EntRcpRazSocial], T1.[EntIdCompra], T1.[EntTotMntTotal], T1.[EntTotMntPagar], T1.[EntTotMntNoFacturable], T1.[EntTotMntTotRetenido], T1.[EntTotMntIVATasaMin], T1.[EntTotMntIVATasaBasica], T1.[EntTotMntIVAOtra], T1.[EntTotMntCreditoFiscal], (SELECT COUNT(*) FROM [TENT001Items] T2 WITH (NOLOCK) WHERE T2.[EmpRuc] = T1.[EmpRuc] AND T2.[EntRutEmi] = T1.[EntRutEmi] AND T2.[EntTipo] = T1.[EntTipo] AND T2.[EntSerie] = T1.[EntSerie] AND T2.[EntNumero] = T1.[EntNumero]) AS GXC1 FROM [TENT001] T1 WITH (NOLOCK)" + sWhereString + " ORDER BY T1.[EmpRuc], T1.[EntNSU]";
         // The second element carries the absent-parameter flags back together with the text, one
         // flag per ParDef.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// def is static, so it is built once on the first call and then shared by every instance.
      /// The order of prmP00BP4's ParDefs is the slot order that GXv_int1 uses.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00BP2;
          // EmpCodigo is bound as a decimal with 10 digits and no scale, and getResults reads it
          // back as a long.
          prmP00BP2 = new Object[] {
          new ParDef("@AV8SDTConsultaRecibidos__Encabezado__Empcodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00BP4;
          prmP00BP4 = new Object[] {
          new ParDef("@AV11EmpRuc",GXType.Char,12,0) ,
          new ParDef("@AV8Emirut",GXType.Char,12,0) ,
          new ParDef("@AV8Emicoddgisucursal",GXType.Int16,4,0) ,
          new ParDef("@AV8Cfetipo",GXType.Int16,3,0) ,
          new ParDef("@AV8Cfeserie",GXType.VarChar,2,0) ,
          new ParDef("@AV8Cfenumeroini",GXType.Int32,7,0) ,
          new ParDef("@AV8Cfenumerofin",GXType.Int32,7,0) ,
          new ParDef("@AV12StatusAcuseDGI",GXType.VarChar,2,0) ,
          new ParDef("@AV8Estadorespuesta",GXType.Int16,4,0) ,
          new ParDef("@AV8Nsuinicial",GXType.Decimal,10,0) ,
          new ParDef("@AV8Fechaini",GXType.DateTime,8,5) ,
          new ParDef("@AV8Fechafin",GXType.DateTime,8,5) ,
          new ParDef("@AV8Estadocfe",GXType.Int16,4,0)
          };
          Object[] prmP00BP5;
          prmP00BP5 = new Object[] {
          new ParDef("@EntTotTipMoneda",GXType.VarChar,3,0)
          };
          // P00BP2 and P00BP5 use TOP 1, so each returns at most one row. P00BP5 orders by
          // MdaSequencial, so when several rows share a MdaCodigo, the one with the lowest
          // sequence is returned. P00BP4's text comes from conditional_P00BP4 through
          // getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P00BP2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8SDTConsultaRecibidos__Encabezado__Empcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BP2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BP4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BP4, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00BP5", "SELECT TOP 1 [MdaCodigo], [MdaDescricao], [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaCodigo] = @EntTotTipMoneda ORDER BY [MdaSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BP5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: EmpCodigo as a long and EmpRuc read as fixed-width 12-character text.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     return;
               // Cursor 1: 25 columns fill 30 slots, because a wasNull flag follows each of
               // EntEstado, EntNSU, EntEstRespuesta, EntIdCompra and the item count. For example,
               // column 25 (GXC1) goes to buf[28] and its null flag to buf[29].
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((short[]) buf[6])[0] = rslt.getShort(5);
                     ((bool[]) buf[7])[0] = rslt.wasNull(5);
                     ((string[]) buf[8])[0] = rslt.getVarchar(6);
                     ((int[]) buf[9])[0] = rslt.getInt(7);
                     ((string[]) buf[10])[0] = rslt.getVarchar(8);
                     ((short[]) buf[11])[0] = rslt.getShort(9);
                     ((short[]) buf[12])[0] = rslt.getShort(10);
                     ((string[]) buf[13])[0] = rslt.getString(11, 12);
                     ((string[]) buf[14])[0] = rslt.getString(12, 12);
                     ((string[]) buf[15])[0] = rslt.getVarchar(13);
                     ((string[]) buf[16])[0] = rslt.getVarchar(14);
                     ((string[]) buf[17])[0] = rslt.getVarchar(15);
                     ((string[]) buf[18])[0] = rslt.getVarchar(16);
                     ((bool[]) buf[19])[0] = rslt.wasNull(16);
                     ((decimal[]) buf[20])[0] = rslt.getDecimal(17);
                     ((decimal[]) buf[21])[0] = rslt.getDecimal(18);
                     ((decimal[]) buf[22])[0] = rslt.getDecimal(19);
                     ((decimal[]) buf[23])[0] = rslt.getDecimal(20);
                     ((decimal[]) buf[24])[0] = rslt.getDecimal(21);
                     ((decimal[]) buf[25])[0] = rslt.getDecimal(22);
                     ((decimal[]) buf[26])[0] = rslt.getDecimal(23);
                     ((decimal[]) buf[27])[0] = rslt.getDecimal(24);
                     ((int[]) buf[28])[0] = rslt.getInt(25);
                     ((bool[]) buf[29])[0] = rslt.wasNull(25);
                     return;
               // Cursor 2: the code, its description, and the MdaSequencial that decided which row
               // TOP 1 picked.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
         }
      }

      private static CursorDef[] def;
   }

}
