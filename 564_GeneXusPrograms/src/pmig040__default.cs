/*
 * Supplies the SQL and column readers for pmig040: five cursors whose numbers agree across
 * getCursors, getResults and the static def array, which cursorDefinitions fills once. Cursor 0 is
 * built per call and lists the company's CAE ranges in sequence order, skipping those up to a
 * resume sequence. For each range the caller reads its shares with cursor 1 and, for each share,
 * its branch codes with cursor 2. Cursor 3 then locks step 3's row of TMIG001Datos and cursor 4
 * writes the new resume text.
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
   /// Statements of pmig040 (253), the cloud migration's step 3: the company's CAE ranges (TCAE001)
   /// in sequence order from the last one sent, each range's branches' shares (TCAE001Empresas) and
   /// their branch codes (TCAE001RangosSucursales), with the columns its loops read; then the step's
   /// row of TMIG001Datos and the update of its resume point, as its sibling pmig029 writes them.
   /// </summary>
   public class pmig040__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 0 is dynamic; its slots unbox as long, long, string and string in the order of
      /// conditional_P013I2's parameters.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P013I2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursors 0 to 3 read rows and cursor 4 is the UPDATE.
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
         };
      }

      /// <summary>The company's CAE ranges; from a resume sequence on, only those after it.</summary>
      protected Object[] conditional_P013I2( IGxContext context ,
                                             long AV8CAESeq ,
                                             long A30CAESeq ,
                                             string AV10MigRuc ,
                                             string A469CAERuc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // The RUC condition is added first, so its placeholder comes before @AV8CAESeq, matching
         // prmP013I2.
         AddWhere(sWhereString, "([CAERuc] = @AV10MigRuc)");
         // A zero sequence means there is no resume point, and every range of the RUC is read. A
         // saved 42 reads 43 and above, which works because the rows come ordered by CAESeq.
         if ( ! (0==AV8CAESeq) )
         {
            AddWhere(sWhereString, "([CAESeq] > @AV8CAESeq)");
         }
         else
         {
            // Without the sequence condition the text has no @AV8CAESeq, so the flag at position
            // 1, that parameter's position in prmP013I2, is set to mark it.
            GXv_int1[1] = 1;
         }
         // Only CAESeq orders the rows, because the RUC is already fixed by the filter.
         GXv_Object2[0] = "SELECT [CAESeq], [CAERuc], [CAEId], [CAETipoCFE], [CAESerie], [CAENroIni], [CAENroFim], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAEQtdNroDisponiveis], [CAEEspecial], [CAECCECodigo], [CAETipoCAEEspecial], [CAENormaExoneracion] FROM [TCAE001] WITH (NOLOCK)" + sWhereString + " ORDER BY [CAESeq]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP013I2;
          prmP013I2 = new Object[] {
          new ParDef("@AV10MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
          };
          // P013I3 receives the range to expand under the same name, @AV8CAESeq, that cursor 0
          // uses for its resume sequence.
          Object[] prmP013I3;
          prmP013I3 = new Object[] {
          new ParDef("@AV8CAESeq",GXType.Decimal,10,0)
          };
          // P013I4 needs both the range and the share's FxaCodigo, because its rows are keyed by
          // both.
          Object[] prmP013I4;
          prmP013I4 = new Object[] {
          new ParDef("@AV8CAESeq",GXType.Decimal,10,0) ,
          new ParDef("@FxaCodigo",GXType.Decimal,10,0)
          };
          // Migration sequence for P013I5; the step number 3 is fixed in that cursor's text.
          Object[] prmP013I5;
          prmP013I5 = new Object[] {
          new ParDef("@AV11MigSec",GXType.Decimal,10,0)
          };
          Object[] prmP013I6;
          // The UPDATE binds, in this order, the resume text (up to 40 characters, nullable), the
          // migration sequence and the step number.
          prmP013I6 = new Object[] {
          new ParDef("@MigDatUltimoRegEnviado",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          // P013I3 and P013I4 return one range's children in key order. P013I5 takes step 3's row
          // with UPDLOCK, so the row stays locked until the transaction ends and P013I6 updates
          // that same row.
          def= new CursorDef[] {
              new CursorDef("P013I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013I2, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013I3", "SELECT [CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao] FROM [TCAE001Empresas] WITH (NOLOCK) WHERE [CAESeq] = @AV8CAESeq ORDER BY [CAESeq], [FxaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013I3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013I4", "SELECT [FxaCodigo], [CAESeq], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (NOLOCK) WHERE [CAESeq] = @AV8CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo], [FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013I4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013I5", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV11MigSec and [MigDatosMigracion] = 3 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,prmP013I5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013I6", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP013I6)
          };
       }
      }

      /// <summary>
      /// Copies the row into buf by position; each nullable column adds a flag slot after its
      /// value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 10 have no flag and fill slots 0 to 9. From column 11 on, each
               // column takes two slots, so column 15, CAENormaExoneracion, lands in slot 18 with
               // its flag in slot 19.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((int[]) buf[5])[0] = rslt.getInt(6);
                     ((int[]) buf[6])[0] = rslt.getInt(7);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                     ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                     ((string[]) buf[9])[0] = rslt.getVarchar(10);
                     ((int[]) buf[10])[0] = rslt.getInt(11);
                     ((bool[]) buf[11])[0] = rslt.wasNull(11);
                     ((string[]) buf[12])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[13])[0] = rslt.wasNull(12);
                     ((long[]) buf[14])[0] = rslt.getLong(13);
                     ((bool[]) buf[15])[0] = rslt.wasNull(13);
                     ((short[]) buf[16])[0] = rslt.getShort(14);
                     ((bool[]) buf[17])[0] = rslt.wasNull(14);
                     ((string[]) buf[18])[0] = rslt.getVarchar(15);
                     ((bool[]) buf[19])[0] = rslt.wasNull(15);
                     return;
               // Share row: range, share code, start, end and next number; only the available
               // count and the emission type may be NULL.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((int[]) buf[4])[0] = rslt.getInt(5);
                     ((int[]) buf[5])[0] = rslt.getInt(6);
                     ((bool[]) buf[6])[0] = rslt.wasNull(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     ((bool[]) buf[8])[0] = rslt.wasNull(7);
                     return;
               // Branch code rows carry only keys, in the order share, range, branch, and none of
               // them is nullable.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // Step 3's row: step number, migration sequence, and resume text with its null
               // flag.
               case 3 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Static and shared by all instances; only cursorDefinitions builds it.
      /// </summary>
      private static CursorDef[] def;
   }

}
