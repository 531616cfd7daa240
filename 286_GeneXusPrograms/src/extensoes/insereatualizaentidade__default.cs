/*
 * Builds and caches the SQL command definitions for reading and writing rows of
 * ExtensionesActivaciones, keyed by ExtSeq and ExtEntChave, and for adding rows to
 * ExtensionesActivacionesHist. getCursors builds the static definition table on its first use and
 * wraps each entry in a cursor object. Update cursors take the insert, update and history
 * statements, and the one ForEachCursor takes the locked single-row read. getResults unpacks that
 * read's columns into caller-supplied buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// Data-store helper whose cursor positions 0 to 4 are fixed by the order of the def array, so
   /// callers address each statement by that index.
   /// </summary>
   public class insereatualizaentidade__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor wrappers, but they all share the single static def array
      /// built by cursorDefinitions.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         , new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
         , new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built once and shared by every instance of this helper.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The SQL and parameter lists are built only while def is still null; later calls reuse the
       // existing array.
       if ( def == null )
       {
          Object[] prmP01BG2;
          prmP01BG2 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true}
          } ;
          Object[] prmP01BG3;
          // The read filters on both key parts, so it matches at most the one row with that ExtSeq
          // and ExtEntChave.
          prmP01BG3 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
          new GeneXus.Data.ADO.ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG4;
          // The SET values come first and the two key parts last, in the same order the UPDATE
          // text uses them.
          prmP01BG4 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntChave",GXType.VarChar,200,0)
          } ;
          // Has the same parameters and SQL as prmP01BG4, under a separate cursor index.
          Object[] prmP01BG5;
          prmP01BG5 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtEntEstado",GXType.Char,1,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntChave",GXType.VarChar,200,0)
          } ;
          Object[] prmP01BG6;
          prmP01BG6 = new Object[] {
          new GeneXus.Data.ADO.ParDef("@ExtSeq",GXType.Decimal,10,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntHistSeq",GXType.Decimal,18,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntHistEstado",GXType.Char,1,0) ,
          new GeneXus.Data.ADO.ParDef("@ExtEntHistFecha",GXType.DateTime,8,5)
          } ;
          // With TOP 1 and UPDLOCK, the select reads at most one row and holds a SQL Server update
          // lock on it until the transaction ends. This keeps a following UPDATE on the same key
          // from interleaving with another writer.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P01BG2", "INSERT INTO [ExtensionesActivaciones]([ExtSeq], [ExtEntChave], [ExtEntEstado], [ExtEntParametros], [ExtEntFechaCambio], [ExtEntInHouse]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntEstado, @ExtEntParametros, @ExtEntFechaCambio, @ExtEntInHouse)", GxErrorMask.GX_NOMASK,prmP01BG2)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01BG3", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntFechaCambio], [ExtEntParametros], [ExtEntInHouse] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG3,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01BG4", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG4)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01BG5", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG5)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01BG6", "INSERT INTO [ExtensionesActivacionesHist]([ExtSeq], [ExtEntChave], [ExtEntHistSeq], [ExtEntHistEstado], [ExtEntHistFecha]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntHistSeq, @ExtEntHistEstado, @ExtEntHistFecha)", GxErrorMask.GX_NOMASK,prmP01BG6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 1, the select, returns rows; any other index leaves buf unchanged.
       switch ( cursor )
       {
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((bool[]) buf[7])[0] = rslt.getBool(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
