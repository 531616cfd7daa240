/*
 * Supplies the data-store helper for one statement: an INSERT of a single TNUC014 row with
 * thirteen bound values. getCursors first makes sure the shared definitions exist, then wraps
 * definition 0 in an UpdateCursor. Binding goes through setParameters to the base helper, and
 * getResults has nothing to read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// The position of each cursor in the array getCursors returns is the cursor number later passed
   /// to getResults and setParameters; here only 0 exists.
   /// </summary>
   public class pnuc018__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must come first, because def stays null until cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is filled once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The definitions are static and built on first use, so every instance shares them.
         if ( def == null )
         {
            Object[] prmP001A2;
            // Types and sizes mirror the columns: both codes are 10-digit decimals with no scale,
            // @CamNome takes up to 120 characters, @CamDescricao up to 200, and @CamElemento is a
            // fixed 2-character value.
            prmP001A2 = new Object[] {
            new ParDef("@EsqCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CamCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CamNome",GXType.VarChar,120,0) ,
            new ParDef("@CamDescricao",GXType.VarChar,200,0) ,
            new ParDef("@CamValidar",GXType.VarChar,1,0) ,
            new ParDef("@CamElemento",GXType.Char,2,0) ,
            new ParDef("@CamOcorrencia",GXType.VarChar,25,0) ,
            new ParDef("@CamlNulo",GXType.VarChar,1,0) ,
            new ParDef("@CamTipo",GXType.Int16,2,0) ,
            new ParDef("@CamTamMinimo",GXType.Int32,5,0) ,
            new ParDef("@CamTamMaximo",GXType.Int32,5,0) ,
            new ParDef("@CamTamNumerico",GXType.Int16,2,0) ,
            new ParDef("@CamPrecisao",GXType.Int16,2,0)
            };
            // The thirteen ParDefs above bind to the VALUES placeholders of the same names.
            def= new CursorDef[] {
                new CursorDef("P001A2", "INSERT INTO [TNUC014]([EsqCodigo], [CamCodigo], [CamNome], [CamDescricao], [CamValidar], [CamElemento], [CamOcorrencia], [CamlNulo], [CamTipo], [CamTamMinimo], [CamTamMaximo], [CamTamNumerico], [CamPrecisao]) VALUES(@EsqCodigo, @CamCodigo, @CamNome, @CamDescricao, @CamValidar, @CamElemento, @CamOcorrencia, @CamlNulo, @CamTipo, @CamTamMinimo, @CamTamMaximo, @CamTamNumerico, @CamPrecisao)", GxErrorMask.GX_NOMASK,prmP001A2)
             };
         }
      }

      /// <summary>
      /// The only cursor is an INSERT, so there are no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
      {
         // parms goes to the base helper unchanged, together with the cursor number.
         base.setParameters(cursor, stmt, parms);
      }
   }
}
