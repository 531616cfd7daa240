/*
 * Holds the SQL text and parameter lists for eight database cursors and serves them by cursor
 * number. getCursors builds the definitions once and wraps them in read cursors or update cursors.
 * getDynamicStatement builds the text of cursor 7 at run time. getResults copies each fetched row
 * into caller buffers. The same number picks the entry in def, the cursor returned by getCursors
 * and the case in the other two methods, so these must stay aligned. Rows read through cursors 3
 * and 5 are locked, and cursors 4 and 6 then rewrite them by the same four-column key.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the exchange's sending (pint003, which PINT009 runs for each queued record), from
   /// the values it passes and the columns it reads: P01J12 the licence state of the branch of a RUC
   /// (TNUC007.EmpSucStatus); P01J13 whether a mail task of the record's receipt and task type is queued
   /// already (TNUC021); P01J14 the answer id of a received receipt (TENT001.EntIdRespuesta); P01J15 and
   /// P01J16, P01J17 and P01J18 the emitted receipt locked and its acknowledgment state, web
   /// synchronization flag and change time rewritten (TCFE001); P01J19 the certificates of the RUC
   /// (TNUC007Certificados) with its business name and acceptance mail's subject and template
   /// (TNUC007RUT) and its companies (TNUC007), by RUC and company when given.
   /// </summary>
   public class pint003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so def is filled before it is indexed. Positions 4 and 6 are
      /// UpdateCursor because their statements are UPDATEs that return no rows, which is why
      /// getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, and the parameter arrays built in
      /// cursorDefinitions live as long as the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions on the first call only; later calls reuse the existing array
         // unchanged.
         if ( def == null )
         {
            // The RUC is bound as fixed-length NChar of 12, matching the 12-character reads of
            // EmpRuc in getResults.
            Object[] prmP01J12;
            prmP01J12 = new Object[] {
            new ParDef("@AV79auxRUC",GXType.NChar,12,0)
            };
            // Five parameters for the queue lookup, in the order they appear in the WHERE clause
            // of P01J13.
            Object[] prmP01J13;
            prmP01J13 = new Object[] {
            new ParDef("@AV23SDTF_1Intempcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV23SDTF_2Cfetipo",GXType.Int16,3,0) ,
            new ParDef("@AV23SDTF_3Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV23SDTF_4Cfenumero",GXType.Int32,7,0) ,
            new ParDef("@AV32TipoTarefaFila",GXType.Int16,4,0)
            };
            Object[] prmP01J14;
            prmP01J14 = new Object[] {
            new ParDef("@AV60EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV9CFENumero",GXType.Int32,7,0)
            };
            // This list is shared by P01J15 and P01J17, which select the same row, so changing it
            // changes both statements.
            Object[] prmP01J15;
            prmP01J15 = new Object[] {
            new ParDef("@AV28EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV10CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV9CFENumero",GXType.Int32,7,0)
            };
            // Shared by both UPDATEs P01J16 and P01J18. The first three parameters are the SET
            // values and the last four are the row key, marked Nullable, with only the change time
            // nullable among the values.
            Object[] prmP01J16;
            prmP01J16 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
            new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@CFEFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFEtipo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,7,0){Nullable=true}
            };
            // Both values are always supplied; conditional_P01J19 marks which of them the built
            // text leaves out.
            Object[] prmP01J19;
            prmP01J19 = new Object[] {
            new ParDef("@AV60EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV23SDTF_1Intempcodigo",GXType.Decimal,10,0)
            };
            // Entry order is the cursor number. P01J15 and P01J17 read WITH (UPDLOCK), so the row
            // stays locked for the UPDATE that follows on the same key. The other reads use
            // NOLOCK. P01J19's text comes from getDynamicStatement rather than from this entry.
            def= new CursorDef[] {
                new CursorDef("P01J12", "SELECT TOP 1 [EmpRuc], [EmpSucStatus], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV79auxRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J13", "SELECT TOP 1 [CFEtipo], [CFESerie], [CFENumero], [FilTipoTarefa], [EmpCodigo], [FilSequencial] FROM [TNUC021] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV23SDTF_1Intempcodigo) AND ([CFEtipo] = @AV23SDTF_2Cfetipo) AND ([CFESerie] = @AV23SDTF_3Cfeserie) AND ([CFENumero] = @AV23SDTF_4Cfenumero) AND ([FilTipoTarefa] = @AV32TipoTarefaFila) ORDER BY [EmpCodigo], [FilSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J13,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J14", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EmpRuc], [EntIdRespuesta], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV60EmpRUC) AND ([EntTipo] = @AV11CFETipo) AND ([EntSerie] = @AV10CFESerie) AND ([EntNumero] = @AV9CFENumero) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01J15", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV28EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV9CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01J16", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP01J16)
               ,new CursorDef("P01J17", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV28EmpCodigo and [CFEtipo] = @AV11CFETipo and [CFESerie] = @AV10CFESerie and [CFENumero] = @AV9CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01J15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01J18", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP01J16)
               ,new CursorDef("P01J19", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J19,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// The company's certificates: of the RUC when one is given, of the company when its code is.
      /// </summary>
      protected Object[] conditional_P01J19( IGxContext context ,
                                             string AV60EmpRUC ,
                                             string A156EmpRuc ,
                                             long A1EmpCodigo ,
                                             long AV23SDTFilaIntercambio_gxTpr_Intempcodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // The INNER JOIN drops certificates whose RUC has no TNUC007RUT row. The LEFT JOIN keeps
         // certificates with no matching company, leaving T3.EmpCodigo null, which is why
         // getResults case 7 checks column 3 for null.
         scmdbuf = "SELECT T1.[CerRepCodigo], T1.[CerRepTipo], T3.[EmpCodigo], T1.[EmpRuc], T2.[EmpRazSocial], T2.[EmpEmlAssAceptacion], T2.[EmpEmlTplAceptacion], T1.[CerSequencial] FROM (([TNUC007Certificados] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) LEFT JOIN [TNUC007] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T1.[EmpRuc])";
         // RTrim makes a RUC of only spaces count as none, so no RUC filter is added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60EmpRUC)) )
         {
            AddWhere(sWhereString, "(T1.[EmpRuc] = @AV60EmpRUC)");
         }
         else
         {
            // Flag 1 at index 0 tells the caller to skip binding @AV60EmpRUC, since the text does
            // not reference it.
            GXv_int1[0] = 1;
         }
         // A company code of 0 means no company filter. When a code is given, the condition is on
         // the LEFT JOIN column, so certificates with no company row are excluded.
         if ( ! (0==AV23SDTFilaIntercambio_gxTpr_Intempcodigo) )
         {
            AddWhere(sWhereString, "(T3.[EmpCodigo] = @AV23SDTF_1Intempcodigo)");
         }
         else
         {
            // Index 1 matches the second parameter of prmP01J19. For example, a non-blank RUC with
            // code 0 filters only on T1.EmpRuc and returns flags {0,1}. With both values empty, no
            // condition is added and every certificate is read.
            GXv_int1[1] = 1;
         }
         // The collected conditions are appended after the FROM clause and before the ORDER BY.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpRuc], T1.[CerSequencial]";
         // The result pairs the statement text with the skip flags, in the parameter order of
         // prmP01J19.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 7 is built here; any other number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 7 :
                     // dynConstraints must hold string, string, long, long in this order, or the
                     // casts throw InvalidCastException.
                     return conditional_P01J19(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Writes each column of the current row into slot 0 of the matching buffer array. Column
      /// positions are 1-based and follow the SELECT order, and each nullable column is followed by
      /// a wasNull flag read right after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // RUC read as fixed 12 characters, then the licence state and the company code,
               // with no null flags.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Type, series and number each carry a null flag, so nine buffer slots are filled
               // from six columns.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
               // Both RUC columns are read as fixed 12 characters; only the answer id (column 5)
               // has a null flag, in buf[5].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 12);
                  return;
               // Cursors 3 and 5 share one layout because P01J15 and P01J17 select identical
               // columns, so changing either SELECT means changing both.
               case 3 :
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               // Thirteen slots from eight columns. Code (column 1), type (column 2), company code
               // (column 3), subject (column 6) and template (column 7) carry null flags, while
               // EmpRuc (column 4), business name (column 5) and sequence (column 8) do not.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 12);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  return;
         }
      }

   }

}
