using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of pupd005 (008), which no part holds: cursor 0 inserts one currency into TCFE003 with
   /// the four values pupd005 passes (sequence, code, description, usage count); the columns it does
   /// not set get their empty values, as the inserts of TCFE003 in apupd182 and apwiz018 write them.
   /// </summary>
   public class pupd005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00092;
            prmP00092 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@MdaCodigo",GXType.NChar,3,0) ,
            new ParDef("@MdaDescricao",GXType.NChar,100,0) ,
            new ParDef("@MdaNroUtilizada",GXType.Decimal,15,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00092", "INSERT INTO [TCFE003]([MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha]) VALUES(@MdaSequencial, @MdaCodigo, @MdaDescricao, @MdaNroUtilizada, '', convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00092)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
