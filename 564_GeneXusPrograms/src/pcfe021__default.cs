/*
 * Holds the statements of the signing procedure and maps their rows into its buffers. getCursors
 * creates the definitions on first use and wraps the reads in ForEachCursor and the two UPDATE
 * statements in UpdateCursor, so callers pick a statement by its position. getResults fills the
 * caller's one-element arrays column by column and adds a null flag after each column that may be
 * null. The update statements take their values from a parameter list and return no rows.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of the signing procedure (pcfe021): P001O2 the signature algorithm and log
   /// switch (GALRORIO), P001O3 the RUC's active certificate (TNUC007Certificados), P001O4 its new
   /// notice-day limit, P001O6 the certificate's file in the repository (TNUC009). P001O5, which the
   /// procedure never runs, writes the same limit.
   /// </summary>
   public class pcfe021__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 2 and 3 are updates, so getResults has no case for them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only while def is still null and then reused by every
         // instance.
         if ( def == null )
         {
            Object[] prmP001O2;
            prmP001O2 = new Object[] {
            } ;
            Object[] prmP001O3;
            prmP001O3 = new Object[] {
            new ParDef("@AV63EmpRuc",GXType.NChar,12,0)
            } ;
            // Both updates share this list, in the order of their placeholders: the new limit,
            // which may be null, then the RUC and sequence number that select the row.
            Object[] prmP001O4;
            prmP001O4 = new Object[] {
            new ParDef("@CerDiaNotLimite",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            } ;
            Object[] prmP001O6;
            prmP001O6 = new Object[] {
            new ParDef("@AV28CerRepCodigo",GXType.Decimal,10,0)
            } ;
            // The certificate read uses UPDLOCK instead of NOLOCK, so the row it returns stays
            // locked against other writers while the limit update follows.
            def= new CursorDef[] {
                new CursorDef("P001O2", "SELECT TOP 1 [ParAlgoritmoFirma], [ParLogHabilitado], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001O2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001O3", "SELECT TOP 1 [CerAtivoInativo], [EmpRuc], [CerSequencial], [CerType], [CerRepCodigo], [EmpSenhaCert], [CerID], [CerDiaNotLimite], [CerFchVencimiento] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE ([EmpRuc] = @AV63EmpRuc) AND ([CerAtivoInativo] = 'A') ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001O3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001O4", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK,prmP001O4)
               ,new CursorDef("P001O5", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK,prmP001O4)
               ,new CursorDef("P001O6", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV28CerRepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001O6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParAlgoritmoFirma is read without a null flag, while ParLogHabilitado has one in
               // buf[2].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // Sixteen slots cover nine columns, for example the expiry date in buf[14] and its
               // null flag in buf[15].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               // Cursor 4 is the repository read; the Base64 text comes from a long varchar.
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
