/*
 * Holds four statements on TNUC021Zip, all keyed by ZipEmpCodigo and ZipFilSequencial: a read
 * without locks, an insert, a read under update lock and an update. Cursor i runs def[i], and
 * getResults decodes only the two reads. Parameters are described by ParDef arrays, since the
 * class has no setParameters.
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
   /// Statements of pnuc317 (473) on an export's ZIP (TNUC021Zip, keyed by company and export): P00TH2 reads it
   /// for a download, P00TH3 inserts it, and when it stands already P00TH4 locks it and P00TH5 rewrites its
   /// name, content and date.
   /// </summary>
   public class pnuc317__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TH2;
            // Company then export, in the order of the two placeholders in P00TH2's WHERE clause;
            // prmP00TH4 repeats the same pair for P00TH4.
            prmP00TH2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00TH3;
            // Listed in the insert's column order. The name is required, while the Base64 content
            // (up to 2097152 characters) and the creation date may be NULL.
            prmP00TH3 = new Object[] {
            new ParDef("@ZipEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@ZipFilSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ZipNomeZip",GXType.VarChar,150,0) ,
            new ParDef("@ZipBase64Zip",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@ZipDataCriacao",GXType.DateTime,8,0){Nullable=true}
            };
            Object[] prmP00TH4;
            prmP00TH4 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV9FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00TH5;
            // The three SET values come before the two key values because that is the order of
            // their placeholders in P00TH5.
            prmP00TH5 = new Object[] {
            new ParDef("@ZipNomeZip",GXType.VarChar,150,0) ,
            new ParDef("@ZipBase64Zip",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@ZipDataCriacao",GXType.DateTime,8,0){Nullable=true} ,
            new ParDef("@ZipEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@ZipFilSequencial",GXType.Decimal,10,0)
            };
            // Both reads use TOP 1 on the full key, so each yields one row or none. Only P00TH4
            // takes UPDLOCK, which holds the row until the transaction ends, so P00TH5 rewrites
            // the row that was read.
            def= new CursorDef[] {
                new CursorDef("P00TH2", "SELECT TOP 1 [ZipFilSequencial], [ZipEmpCodigo], [ZipNomeZip], [ZipBase64Zip] FROM [TNUC021Zip] WITH (NOLOCK) WHERE [ZipEmpCodigo] = @AV8EmpCodigo and [ZipFilSequencial] = @AV9FilSequencial ORDER BY [ZipEmpCodigo], [ZipFilSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TH2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00TH3", "INSERT INTO [TNUC021Zip]([ZipEmpCodigo], [ZipFilSequencial], [ZipNomeZip], [ZipBase64Zip], [ZipDataCriacao]) VALUES(@ZipEmpCodigo, @ZipFilSequencial, @ZipNomeZip, @ZipBase64Zip, @ZipDataCriacao)", GxErrorMask.GX_NOMASK,prmP00TH3)
               ,new CursorDef("P00TH4", "SELECT TOP 1 [ZipFilSequencial], [ZipEmpCodigo], [ZipNomeZip], [ZipBase64Zip], [ZipDataCriacao] FROM [TNUC021Zip] WITH (UPDLOCK) WHERE [ZipEmpCodigo] = @AV8EmpCodigo and [ZipFilSequencial] = @AV9FilSequencial ORDER BY [ZipEmpCodigo], [ZipFilSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00TH4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00TH5", "UPDATE [TNUC021Zip] SET [ZipNomeZip]=@ZipNomeZip, [ZipBase64Zip]=@ZipBase64Zip, [ZipDataCriacao]=@ZipDataCriacao  WHERE [ZipEmpCodigo] = @ZipEmpCodigo AND [ZipFilSequencial] = @ZipFilSequencial", GxErrorMask.GX_NOMASK,prmP00TH5)
            };
         }
      }

      /// <summary>
      /// Cases 0 and 2 fill the same first five slots (export, company, name, content and the
      /// content's null flag), so a caller can read both the same way. Case 2 adds the creation
      /// date and its flag in buf[5] and buf[6]. The name keeps no null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
