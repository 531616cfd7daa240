/*
 * Declares the SQL statements that a procedure working on the TCAE001 family of tables runs
 * through the GeneXus data-store layer, and copies fetched columns back into that procedure's
 * buffers. getCursors builds the statement table on first use and wraps each entry in a cursor
 * whose index is the number a caller passes to execute. Indices 0 to 2 read rows from TCAE001,
 * TCAE001Empresas and TCAE001RangosSucursales. Indices 3 and 4 delete from the two child tables, 5
 * updates the TCAE001 row, and 6 and 7 insert child rows. getResults unpacks a row fetched by
 * cursors 0 to 2 into typed one-element arrays, and setParameters leaves binding to the base
 * class.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.conectores;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public class pcae013__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array fixes the cursor numbers, so it must stay aligned with def and
         // with the case labels in getResults. Inserting a statement in the middle renumbers every
         // later cursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by every instance of this helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Only the first call fills def; every later call, from any instance, reuses the same array.
      if ( def == null )
      {
         // Each ParDef array lists one statement's parameters in the order its placeholders
         // appear, with type, length and decimals. That is why P00ON7 ends with CAESeq, which
         // appears only in its WHERE clause.
         Object[] prmP00ON2;
         prmP00ON2 = new Object[] {
         new ParDef("@AV15CAESeq",GXType.Int64,10,0)
         };
         Object[] prmP00ON3;
         prmP00ON3 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0)
         };
         Object[] prmP00ON4;
         prmP00ON4 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0) ,
         new ParDef("@FxaCodigo",GXType.Int64,10,0)
         };
         Object[] prmP00ON5;
         prmP00ON5 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0) ,
         new ParDef("@FxaCodigo",GXType.Int64,10,0) ,
         new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
         };
         Object[] prmP00ON6;
         prmP00ON6 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0) ,
         new ParDef("@FxaCodigo",GXType.Int64,10,0)
         };
         Object[] prmP00ON7;
         prmP00ON7 = new Object[] {
         new ParDef("@CAENroIni",GXType.Int32,7,0) ,
         new ParDef("@CAENroFim",GXType.Int32,7,0) ,
         new ParDef("@CAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("@CAEId",GXType.Int64,11,0) ,
         new ParDef("@CAETipoCFE",GXType.Int16,3,0) ,
         new ParDef("@CAESerie",GXType.VarChar,2,0) ,
         new ParDef("@CAEDtaAutorizacao",GXType.Date,8,0) ,
         new ParDef("@CAEDtaVencimento",GXType.Date,8,0) ,
         new ParDef("@CAEEspecial",GXType.VarChar,1,0){Nullable=true} ,
         new ParDef("@CAETipoCAEEspecial",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@CAECCECodigo",GXType.Int64,10,0){Nullable=true} ,
         new ParDef("@CAESeq",GXType.Int64,10,0)
         };
         // Eight values are bound for this insert; the SQL text itself writes EmpCodigo and
         // FxaCodigoInHouse as 0.
         Object[] prmP00ON8;
         prmP00ON8 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0) ,
         new ParDef("@FxaCodigo",GXType.Int64,10,0) ,
         new ParDef("@EmpCAENroIni",GXType.Int32,7,0) ,
         new ParDef("@EmpCAENroFim",GXType.Int32,7,0) ,
         new ParDef("@FxaApelido",GXType.VarChar,40,0) ,
         new ParDef("@EmpCAEProxNumUtilizar",GXType.Int32,7,0) ,
         new ParDef("@EmpCAEQtdNroDisponiveis",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("@EmpCAETpoEmissao",GXType.Int16,1,0){Nullable=true}
         };
         Object[] prmP00ON9;
         prmP00ON9 = new Object[] {
         new ParDef("@CAESeq",GXType.Int64,10,0) ,
         new ParDef("@FxaCodigo",GXType.Int64,10,0) ,
         new ParDef("@FsuEmpCodigo",GXType.Int64,10,0)
         };
         // The three SELECTs take UPDLOCK, so the rows they read stay update-locked until the
         // transaction ends. This lets the caller read, delete, update and reinsert them while
         // other writers wait. The deletes and the update add GX_MASKLOOPLOCK to their error mask,
         // while the two inserts use GX_NOMASK alone.
         def= new CursorDef[] {
             new CursorDef("P00ON2", "SELECT [CAESeq], [CAENroIni], [CAENroFim], [CAEQtdNroDisponiveis], [CAEId], [CAETipoCFE], [CAESerie], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEEspecial], [CAETipoCAEEspecial], [CAECCECodigo] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV15CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ON2,1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P00ON3", "SELECT [CAESeq], [FxaCodigo], [FxaApelido] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq ORDER BY [CAESeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ON3,1,GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P00ON4", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001RangosSucursales] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ON4,1,GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P00ON5", "DELETE FROM [TCAE001RangosSucursales]  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo AND [FsuEmpCodigo] = @FsuEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ON5)
            ,new CursorDef("P00ON6", "DELETE FROM [TCAE001Empresas]  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ON6)
            ,new CursorDef("P00ON7", "UPDATE [TCAE001] SET [CAENroIni]=@CAENroIni, [CAENroFim]=@CAENroFim, [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis, [CAEId]=@CAEId, [CAETipoCFE]=@CAETipoCFE, [CAESerie]=@CAESerie, [CAEDtaAutorizacao]=@CAEDtaAutorizacao, [CAEDtaVencimento]=@CAEDtaVencimento, [CAEEspecial]=@CAEEspecial, [CAETipoCAEEspecial]=@CAETipoCAEEspecial, [CAECCECodigo]=@CAECCECodigo  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ON7)
            ,new CursorDef("P00ON8", "INSERT INTO [TCAE001Empresas]([CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [FxaApelido], [EmpCAEProxNumUtilizar], [EmpCAEQtdNroDisponiveis], [EmpCAETpoEmissao], [EmpCodigo], [FxaCodigoInHouse]) VALUES(@CAESeq, @FxaCodigo, @EmpCAENroIni, @EmpCAENroFim, @FxaApelido, @EmpCAEProxNumUtilizar, @EmpCAEQtdNroDisponiveis, @EmpCAETpoEmissao, convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00ON8)
            ,new CursorDef("P00ON9", "INSERT INTO [TCAE001RangosSucursales]([CAESeq], [FxaCodigo], [FsuEmpCodigo]) VALUES(@CAESeq, @FxaCodigo, @FsuEmpCodigo)", GxErrorMask.GX_NOMASK,prmP00ON9)
         };
      }
   }

   /// <summary>
   /// Called after a SELECT cursor fetches a row; buf holds the arrays registered for that cursor,
   /// and each value goes into element 0. Cursors 3 to 7 return no rows, so they have no case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column numbers are 1-based, and buffer slots drift ahead of them after each nullable
            // column because its wasNull flag takes the next slot. CAEQtdNroDisponiveis (column 4)
            // goes to buf[3] with its flag in buf[4], so CAEId (column 5) lands in buf[5], and
            // column 12 ends in buf[14] with its flag in buf[15].
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((long[]) buf[5])[0] = rslt.getLong(5);
               ((short[]) buf[6])[0] = rslt.getShort(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
               ((String[]) buf[10])[0] = rslt.getVarchar(10);
               ((bool[]) buf[11])[0] = rslt.wasNull(10);
               ((short[]) buf[12])[0] = rslt.getShort(11);
               ((bool[]) buf[13])[0] = rslt.wasNull(11);
               ((long[]) buf[14])[0] = rslt.getLong(12);
               ((bool[]) buf[15])[0] = rslt.wasNull(12);
               return;
            // Three columns of TCAE001Empresas, none of them checked for null.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // No per-cursor binding is done here; all of it is left to the base implementation.
      base.setParameters(cursor, stmt, parms);
   }

}
}
