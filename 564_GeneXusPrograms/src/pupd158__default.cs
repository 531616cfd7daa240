/*
 * Holds the two statements of the certificate reload and hands both to the data layer as write
 * cursors: index 0 clears the whole table, and index 1 inserts one row per call. A reload must run
 * index 0 before its inserts, or the earlier rows stay beside the new ones.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the reload of the tax office's certificates: P009K2 empties TNUC037, P009K3 inserts a
   /// certificate.
   /// </summary>
   public class pupd158__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursors on every call. The definitions under them are shared, and
      /// position n wraps def[n].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so a single set of definitions serves every instance. It is filled only while it
      /// is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The DELETE has no WHERE clause and no placeholders, so its list is empty.
            Object[] prmP009K2;
            prmP009K2 = new Object[] {
            };
            // Lists the placeholders in the order the INSERT names them. Only the applicant's name
            // and document and the issuer name accept null.
            Object[] prmP009K3;
            prmP009K3 = new Object[] {
            new ParDef("@CerDGISeq",GXType.Decimal,10,0) ,
            new ParDef("@CerDGITipo",GXType.Int16,4,0) ,
            new ParDef("@CerDGIRequerenteNome",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CerDGIRequerenteDoc",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@CerDGIFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@CerDGIIssuerName",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@CerDGIX509Certificate",GXType.NVarChar,5000,0)
            };
            def= new CursorDef[] {
                new CursorDef("P009K2", "DELETE FROM [TNUC037]", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009K2)
               ,new CursorDef("P009K3", "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009K3)
            };
         }
      }

      /// <summary>
      /// Neither statement returns rows, so no index has a case and the buffers are never touched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

   }

}
