/*
 * Supplies the SQL for the signed-envelope procedure's five cursors and copies rows from its three
 * reads into the caller's buffers. Cursor 0's text is built at run time by conditional_P001S2,
 * which getDynamicStatement calls with the values the caller passes. The other four are fixed
 * texts defined once in the shared def array. getCursors wraps each definition in a read or a
 * write cursor by index, and getResults unpacks each read's row slot by slot in the order of its
 * SELECT columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the signed-envelope procedure: P001S2 locks the company's certificate (the given
   /// sequence, else the active one), P001S3/P001S4 write back its expiry warning days, P001S5 reads the
   /// signature algorithm from the parameters and P001S6 the certificate file from the repository.
   /// </summary>
   public class pcfe022__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only the first parameter, the requested sequence, changes the text; the status, key and
      /// company values are taken and not read. It returns a pair: the statement text and a flag
      /// array with one slot for each of prmP001S2's two declared parameters.
      /// </summary>
      protected Object[] conditional_P001S2( IGxContext context ,
                                             long AV87pCerSequencial ,
                                             string A180CerAtivoInativo ,
                                             long A173CerSequencial ,
                                             string AV76EmpRuc ,
                                             string A156EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // UPDLOCK holds an update lock on the row read until the transaction ends, ahead of the
         // writes that P001S3 and P001S4 make to the same table by the same key.
         scmdbuf = "SELECT TOP 1 [CerSequencial], [CerAtivoInativo], [EmpRuc], [CerType], [CerRepCodigo], [EmpSenhaCert], [CerX509Certificate], [CerSerialNumber], [CerID], [CerDiaNotLimite], [CerFchVencimiento] FROM [TNUC007Certificados] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EmpRuc] = @AV76EmpRuc)");
         // A given sequence picks that certificate; without one the company's active certificate is
         // taken.
         if ( ! (0==AV87pCerSequencial) )
         {
            AddWhere(sWhereString, "([CerSequencial] = @AV87pCerSequencial)");
         }
         else
         {
            // Slot 1 matches @AV87pCerSequencial, the second declared parameter. It is marked here
            // because, when the sequence is 0, no clause names that placeholder.
            GXv_int1[1] = 1;
         }
         // Example: sequence 0 gives WHERE EmpRuc and CerAtivoInativo = 'A', and if the active
         // rows have sequences 3 and 7, TOP 1 under the ORDER BY returns 3. Sequence 7 gives WHERE
         // EmpRuc and CerSequencial = 7, whatever that row's status.
         if ( 0 == AV87pCerSequencial )
         {
            AddWhere(sWhereString, "([CerAtivoInativo] = 'A')");
         }
         // The clauses gathered by AddWhere go after the table and its lock hint, and the ordering
         // goes after them, so the text runs FROM, WHERE, ORDER BY.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [EmpRuc], [CerSequencial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 is built here; any other index goes to the base class. The five constraint
      /// values are cast in conditional_P001S2's parameter order, so values passed in another order
      /// or of other types fail at the cast.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P001S2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// These indices are the ones the procedure executes: 0, 3 and 4 read, while 1 and 2 write.
      /// Reordering this list or def shifts the index of every cursor after the change.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Static: the first instance that asks builds the definitions, and every later instance
      /// shares them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001S2;
            prmP001S2 = new Object[] {
            new ParDef("@AV76EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV87pCerSequencial",GXType.Decimal,10,0)
            };
            // CerDiaNotLimite is declared nullable, so the days can be written back as NULL. The
            // company and the sequence pick the row that P001S2 locked.
            Object[] prmP001S3;
            prmP001S3 = new Object[] {
            new ParDef("@CerDiaNotLimite",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP001S4;
            prmP001S4 = new Object[] {
            new ParDef("@CerDiaNotLimite",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP001S5;
            prmP001S5 = new Object[] {
            };
            // One repository code picks the file row, and NOLOCK reads it without taking shared
            // locks.
            Object[] prmP001S6;
            prmP001S6 = new Object[] {
            new ParDef("@AV72CerRepCodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P001S2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001S3", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001S3)
               ,new CursorDef("P001S4", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001S4)
               ,new CursorDef("P001S5", "SELECT TOP 1 [ParAlgoritmoFirma], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001S6", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV72CerRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each nullable column fills its value slot and then a wasNull flag in the next slot, so
      /// slot numbers run ahead of column numbers. Cursors 1 and 2 are updates and return no rows,
      /// so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 and 3, the sequence and the company, get no null flag. The company is
               // read as a fixed 12-character string, the width of its NChar(12) key.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Column 7, the file, is read with the text of columns 4 and 3 (RepExtArquivo and
               // RepNome) passed alongside. Those two columns are therefore read twice: once into
               // slots 4 and 2, and again for the file.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(4), rslt.getVarchar(3));
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
         }
      }

   }

}
