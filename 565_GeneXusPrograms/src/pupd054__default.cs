/*
 * Defines the single INSERT statement that pupd054 runs and exposes it to the data layer as update
 * cursor 0. The definition is built once into a static array on the first getCursors call and
 * reused afterwards. Values are bound by the order of the ParDef list, which matches the column
 * and placeholder order of the INSERT.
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
   /// The statement of pupd054 (550): P000O3 inserts one delivery term (TNUC028), its description, detail and
   /// gloss nullable, in the order pupd054 passes them.
   /// </summary>
   public class pupd054__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the one definition is shared by every instance once it has been built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000O3;
            // Description, detail and gloss are marked nullable and may be bound as SQL NULL; the
            // sale code and the uses count are not.
            prmP000O3 = new Object[] {
            new ParDef("@IctClaVenta",GXType.VarChar,3,0) ,
            new ParDef("@IctClaDescripcion",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@IctClaDetalle",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@IctClaGlosa",GXType.VarChar,2097152,0){Nullable=true} ,
            new ParDef("@IctClaUsos",GXType.Decimal,15,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000O3", "INSERT INTO [TNUC028]([IctClaVenta], [IctClaDescripcion], [IctClaDetalle], [IctClaGlosa], [IctClaUsos]) VALUES(@IctClaVenta, @IctClaDescripcion, @IctClaDetalle, @IctClaGlosa, @IctClaUsos)", GxErrorMask.GX_NOMASK,prmP000O3)
            };
         }
      }

   }

}
