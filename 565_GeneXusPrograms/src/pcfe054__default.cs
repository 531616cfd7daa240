/*
 * Defines ten database cursors for one receipt identified by company code, type, series and
 * number. The first is a plain read of the company's RUC. Then come three groups in which a row is
 * read under an update lock and rewritten by its key: the receipt's status in TCFE001, the same
 * status in TCBD001, and the status of a matching TNUC021 row. getCursors turns the lazily built
 * static definitions into cursor objects whose array position is the cursor number, and getResults
 * fills the caller's buffers for the four reading cursors only. Each update binds key values that
 * its preceding locked read returned, so the read comes first within the same transaction.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statements of 470's pcfe054 (an acknowledgment of receipt answered: the issued receipt's, its
   /// digitized copy's and its printing task's status), which its part does not hold, written from 309's older
   /// build of them over the reorganization's tables: the company's RUC in TNUC007 (309's TEMP), the
   /// receipt of TCFE001, its copy in TCBD001 (keyed by CBDEmpCodigo) and its task 3 in TNUC021, each locked
   /// and updated by its key; as the generator writes them, each locked read is followed by two updates, of
   /// which the procedure runs the first.
   /// </summary>
   public class pcfe054__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Read cursors sit at 0, 1, 4 and 7; each locked read is followed by two UpdateCursors on
         // the same table, at 2–3, 5–6 and 8–9.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // def is static and filled only while null, so all instances share one set of definitions
         // built on first use.
         if ( def == null )
         {
            Object[] prmP004A2;
            prmP004A2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP004A3;
            prmP004A3 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV24CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV23CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV25CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP004A4;
            // Update parameters follow the order of the placeholders in the SQL: the new value
            // first, then the key columns of the WHERE. Here the key parameters are nullable,
            // while in the TCBD001 updates the status is the nullable one.
            prmP004A4 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP004A5;
            prmP004A5 = new Object[] {
            new ParDef("@CFEStatusAcuse",GXType.Int16,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CFESerie",GXType.VarChar,2,0){Nullable=true} ,
            new ParDef("@CFENumero",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmP004A6;
            prmP004A6 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV24CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV23CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV25CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP004A7;
            prmP004A7 = new Object[] {
            new ParDef("@CBDCFEStatusAcuse",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,9,0)
            };
            Object[] prmP004A8;
            prmP004A8 = new Object[] {
            new ParDef("@CBDCFEStatusAcuse",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CBDEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CBDCFEtipo",GXType.Int16,4,0) ,
            new ParDef("@CBDCFESerie",GXType.VarChar,2,0) ,
            new ParDef("@CBDCFENumero",GXType.Int32,9,0)
            };
            Object[] prmP004A9;
            prmP004A9 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV24CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV23CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV25CFENumero",GXType.Int32,9,0)
            };
            Object[] prmP004A10;
            prmP004A10 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP004A11;
            prmP004A11 = new Object[] {
            new ParDef("@FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@FilSequencial",GXType.Decimal,10,0)
            };
            // P004A2 is TOP 1 under NOLOCK, so it reads at most one company row and takes no lock.
            // P004A3, P004A6 and P004A9 use UPDLOCK, which holds the returned row until the
            // transaction ends, so another transaction asking for the same lock waits. Among its
            // matches, P004A9 takes the lowest FilStatus and then the lowest FilSequencial: given
            // rows ('E', 12) and ('P', 5), it picks sequence 12. Its updates key TNUC021 by
            // EmpCodigo and FilSequencial only.
            def= new CursorDef[] {
                new CursorDef("P004A2", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A3", "SELECT TOP 1 [CFEtipo], [CFESerie], [CFENumero], [EmpCodigo], [CFEStatusAcuse] FROM [TCFE001] WITH (UPDLOCK) WHERE ([EmpCodigo] = @AV8EmpCodigo) AND ([CFEtipo] = @AV24CFETipo) AND ([CFESerie] = @AV23CFESerie) AND ([CFENumero] = @AV25CFENumero) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A4", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A4)
               ,new CursorDef("P004A5", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A5)
               ,new CursorDef("P004A6", "SELECT TOP 1 [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDEmpCodigo], [CBDCFEStatusAcuse] FROM [TCBD001] WITH (UPDLOCK) WHERE [CBDEmpCodigo] = @AV8EmpCodigo and [CBDCFEtipo] = @AV24CFETipo and [CBDCFESerie] = @AV23CFESerie and [CBDCFENumero] = @AV25CFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A7", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A7)
               ,new CursorDef("P004A8", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A8)
               ,new CursorDef("P004A9", "SELECT TOP 1 [FilTipoTarefa], [CFEtipo], [CFESerie], [CFENumero], [EmpCodigo], [FilStatus], [FilSequencial] FROM [TNUC021] WITH (UPDLOCK) WHERE ([EmpCodigo] = @AV8EmpCodigo) AND ([CFEtipo] = @AV24CFETipo) AND ([CFESerie] = @AV23CFESerie) AND ([CFENumero] = @AV25CFENumero) AND ([FilTipoTarefa] = 3) ORDER BY [EmpCodigo], [FilTipoTarefa] DESC, [FilStatus], [FilSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A10", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A10)
               ,new CursorDef("P004A11", "UPDATE [TNUC021] SET [FilStatus]=@FilStatus  WHERE [EmpCodigo] = @EmpCodigo AND [FilSequencial] = @FilSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004A11)
            };
         }
      }

      /// <summary>
      /// Only the reading cursors have cases; update cursors return no rows and fall through the
      /// switch. Each case writes one value per buffer slot in SELECT column order, and a column
      /// that can be null is followed by its wasNull flag in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmpRuc is read as a string with a fixed length of 12.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // The key values in buf[0] to buf[3] are the ones the TCFE001 update binds in its
               // WHERE, and buf[4] holds the current status.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Only the status column carries a null flag, in buf[5], matching the nullable
               // status parameter of the TCBD001 updates.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // TNUC021's receipt columns are nullable, so type, series and number each get a
               // flag, which puts the number in buf[5]. buf[9] holds FilSequencial, which together
               // with EmpCodigo in buf[7] keys the update.
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  return;
         }
      }

   }

}
