/*
 * Provides the SQL for another migration step on the same scheme and copies fetched rows into the
 * caller's buffers. getCursors builds the shared def array once. Position 0 gets its SQL from
 * getDynamicStatement, and getResults copies each row by column index. The principals query is
 * dynamic because its lower bound on CadMndCodigo is added only when a resume code exists.
 * Position 1 reads the step's TMIG001Datos row with an update lock, and position 2 rewrites its
 * MigDatUltimoRegEnviado.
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
   /// Statements of pmig030 (253), the cloud migration's step 32: the company's principals
   /// (TNUC027, the columns its loop reads) in code order from the last one sent, then the step's
   /// row of TMIG001Datos and the update of its resume point, as its sibling pmig029 (step 31)
   /// reads and writes them.
   /// </summary>
   public class pmig030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only position 0 is dynamic. The four constraints must arrive as long, long, string, string
      /// in that order, or the unboxing casts throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P013N2(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>The company's principals; from a resume code on, only those after it.</summary>
      protected Object[] conditional_P013N2( IGxContext context ,
                                             long AV22CadMndCodigo ,
                                             long A1121CadMndCodigo ,
                                             string AV8MigRuc ,
                                             string A156EmpRuc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One flag per parameter declared for P013N2: the company first, the code second.
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([EmpRuc] = @AV8MigRuc)");
         // A zero code means there is no resume point. With 0 the company's whole list is read;
         // with 57, only codes from 58 upward.
         if ( ! (0==AV22CadMndCodigo) )
         {
            AddWhere(sWhereString, "([CadMndCodigo] > @AV22CadMndCodigo)");
         }
         else
         {
            // Flags the second declared parameter, @AV22CadMndCodigo, which this branch leaves out
            // of the SQL.
            GXv_int1[1] = 1;
         }
         // Sorting by code makes the last row sent the highest code so far, so the caller can save
         // it as the next lower bound. The column order fixes the buffer indexes in getResults
         // case 0.
         GXv_Object2[0] = "SELECT [CadMndCodigo], [EmpRuc], [CadMndRazSocial], [CadMndTipDoc], [CadMndTipDocDsc], [CadMndNroDocumento], [CadMndCodPais] FROM [TNUC027] WITH (NOLOCK)" + sWhereString + " ORDER BY [EmpRuc], [CadMndCodigo]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the definitions only while def is null. The positions must match the cursor numbers
      /// in getCursors and getResults.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP013N2;
          prmP013N2 = new Object[] {
          new ParDef("@AV8MigRuc",GXType.Char,12,0) ,
          new ParDef("@AV22CadMndCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP013N3;
          prmP013N3 = new Object[] {
          new ParDef("@AV9MigSec",GXType.Decimal,10,0)
          };
          Object[] prmP013N4;
          prmP013N4 = new Object[] {
          new ParDef("@MigDatUltimoRegEnviado",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@MigSec",GXType.Decimal,10,0) ,
          new ParDef("@MigDatosMigracion",GXType.Int16,4,0)
          };
          // P013N3 fixes MigDatosMigracion at 32 and reads the row WITH (UPDLOCK), so the row
          // stays locked until the transaction ends. P013N4 binds the step number, so the caller
          // must pass 32 and the same MigSec to update that row.
          def= new CursorDef[] {
              new CursorDef("P013N2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013N2, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013N3", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV9MigSec and [MigDatosMigracion] = 32 ORDER BY [MigSec], [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,prmP013N3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P013N4", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP013N4)
          };
       }
      }

      /// <summary>
      /// Each buf index follows the SELECT's column order; a change to that SELECT needs the same
      /// change here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // CadMndTipDocDsc and CadMndCodPais can be NULL, and each is followed by its
               // wasNull flag. EmpRuc is read as 12 characters, like the @AV8MigRuc parameter, and
               // the country code as 2.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getVarchar(6);
                     ((string[]) buf[7])[0] = rslt.getString(7, 2);
                     ((bool[]) buf[8])[0] = rslt.wasNull(7);
                     return;
               // The TMIG001Datos row from P013N3. buf[3] flags a NULL MigDatUltimoRegEnviado.
               case 1 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Static, so every instance shares the definitions built on first use.
      /// </summary>
      private static CursorDef[] def;
   }

}
