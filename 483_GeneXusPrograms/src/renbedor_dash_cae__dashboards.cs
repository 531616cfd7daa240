/*
 * Defines the six SQL Server queries behind a CAE dashboard and copies each fetched row into the
 * caller's buffers. It reads companies by code, partner key or RUC, and reads Dash_CAE rows for a
 * set of RUCs that either expire within a date window or have already expired with an available
 * count below a limit. cursorDefinitions pairs each SQL text with its parameter list, and
 * getCursors wraps them as ForEachCursors whose index is the cursor number. getResults fills buf
 * in SELECT order for that number. All reads use NOLOCK, so they can see uncommitted changes.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class renbedor_dash_cae__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 5 are the cursor numbers used by callers and by getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    private static CursorDef[] def;

    /// <summary>
    /// There is no null check, so every getCursors call rebuilds def and replaces the static array
    /// shared by all instances.
    /// </summary>
    private void cursorDefinitions( )
    {
       Object[] prmP01ML2;
       prmP01ML2 = new Object[] {
       new ParDef("AV8EmpCodigo",GXType.Int64,18,0)
       };
       Object[] prmP01ML3;
       prmP01ML3 = new Object[] {
       new ParDef("AV9EmpChaveParceiro",GXType.VarChar,100,0)
       };
       Object[] prmP01ML4;
       prmP01ML4 = new Object[] {
       new ParDef("AV10EmpCodigoCollection",GXType.Int64,12,0) ,
       new ParDef("A2559dempcodigo",GXType.Int64,12,0)
       };
       // The RUC filter comes from the session temporary table named in the SQL, which must exist
       // on the same connection when the cursor runs.
       Object[] prmP01ML5;
       // Both dates are bound inclusively, so a row expiring on AV34hoje or on AV35umMes is
       // returned.
       prmP01ML5 = new Object[] {
       new ParDef("AV27RUCCollection",GXType.VarChar,250,0) ,
       new ParDef("AV34hoje",GXType.Date,8,0) ,
       new ParDef("AV35umMes",GXType.Date,8,0)
       };
       Object[] prmP01ML6;
       prmP01ML6 = new Object[] {
       new ParDef("AV27RUCCollection",GXType.VarChar,250,0) ,
       new ParDef("AV34hoje",GXType.Date,8,0)
       };
       Object[] prmP01ML7;
       prmP01ML7 = new Object[] {
       new ParDef("AV32CAERuc",GXType.VarChar,8000,0)
       };
       // Cursors 1, 2 and 5 read only companies with EmpSucStatus 0, and cursor 1 keeps just the
       // first match for the partner key through TOP 1.
       def = new CursorDef[] {
           new CursorDef("P01ML2", "SELECT [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01ML2,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("P01ML3", "SELECT TOP 1 [EmpSucStatus], [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [Empresa] WITH (NOLOCK) WHERE ([EmpChaveParceiro] = @AV9EmpChaveParceiro) AND ([EmpSucStatus] = 0) ORDER BY [EmpChaveParceiro], [EmpSucStatus] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01ML3,1, GxCacheFrequency.OFF ,true,true )
         ,new CursorDef("P01ML4", "SELECT [EmpCodigo], [EmpRUC] FROM [Empresa] WITH (NOLOCK) WHERE ([EmpCodigo] > @AV10EmpCodigoCollection) AND ([EmpCodigo] = @dempcodigo) AND ([EmpSucStatus] = 0) ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01ML4,100, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("P01ML5", "SELECT [DCAEDtaVencimento], [DCAERUC], [DCAETipoCFE], [DCAEQtdNroDisponiveis], [DCAEDtaEnvMailLimite], [DCAESeq] FROM [Dash_CAE] WITH (NOLOCK) WHERE ([DCAERUC] IN (SELECT [EmpRUC] FROM [#tmpdash_cae_P01ML5]) AND ([DCAEDtaVencimento] >= @AV34hoje) AND ([DCAEDtaVencimento] <= @AV35umMes)) ORDER BY [DCAEDtaVencimento], [DCAERUC] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01ML5,100, GxCacheFrequency.OFF ,false,false )
         ,new CursorDef("P01ML6", "SELECT [DCAEQtdNroDisponiveis], [DCAEDtaVencimento], [DCAERUC], [DCAETipoCFE], [DCAEDtaEnvMailLimite], [DCAESeq] FROM [Dash_CAE] WITH (NOLOCK) WHERE ([DCAERUC] IN (SELECT [EmpRUC] FROM [#tmpdash_cae_P01ML6]) AND ([DCAEDtaVencimento] < @AV34hoje)) AND ([DCAEQtdNroDisponiveis] < @AV35Dash_CAE_DCAEQtdNroDisponiveis) ORDER BY [DCAERUC], [DCAEDtaVencimento] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01ML6,100, GxCacheFrequency.OFF ,false,false )
         ,new CursorDef("P01ML7", "SELECT [EmpRUC], [EmpRazSocial] FROM [Empresa] WITH (NOLOCK) WHERE ([EmpRUC] = @AV32CAERuc) AND ([EmpSucStatus] = 0) ORDER BY [EmpRUC] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01ML7,1, GxCacheFrequency.OFF ,false,true )
       };
    }

    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // buf[4] and buf[6] are null flags for the available quantity and the mail-limit
             // date, so a caller can tell a null apart from 0 or an empty date.
             case 3 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                return;
             // Same columns as cursor 3 in a different order, because P01ML6 selects the quantity
             // first; the buffer positions shift to match.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 50);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                return;
             // Cursor 5 reads the RUC as a fixed 50-character string and the company name as
             // varchar.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
       }
    }

 }
}
