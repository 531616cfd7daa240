/*
 * Declares the four SQL statements a CFE procedure runs against the default data store and copies
 * the fetched columns into the caller's buffers. Cursor 0 reads TCFE001 rows for a given CFEEmpRuc
 * and CFEIDEmissor and takes an update lock on them. Cursors 1 to 3 are updates keyed by company
 * code, CFE type, series and number, plus one mail update keyed by MailID. The index of each
 * cursor in getCursors is the number the calling procedure passes to its data store provider, so
 * the order of def and the order of the returned array must stay aligned.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   #pragma warning disable GX0100
   public class pcfe050__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor objects on demand, positionally from def, so def must already exist;
      /// that is why cursorDefinitions runs first. Only index 0 iterates rows; the others execute a
      /// single statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, built lazily by the first
    /// cursorDefinitions call and reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00432;
          // The parameter arrays bind positionally to the placeholders of their statement; for
          // P00433 the seven entries follow the SET columns and then the WHERE key columns in the
          // same order as the SQL.
          prmP00432 = new Object[] {
          new ParDef("@AV30SDTR_2Cfeempruc",GXType.NChar,12,0) ,
          new ParDef("@AV30SDTR_1Cfeidemissor",GXType.Decimal,10,0)
          };
          Object[] prmP00433;
          prmP00433 = new Object[] {
          new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,
          new ParDef("@CFEWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@CFEFchHorCambiado",GXType.DateTime2,8,5){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@CFEtipo",GXType.Int16,3,0) ,
          new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@CFENumero",GXType.Int32,7,0)
          };
          Object[] prmP00434;
          prmP00434 = new Object[] {
          new ParDef("@CBDCFEStatusAcuse",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV19CFETipo",GXType.Int16,3,0) ,
          new ParDef("@AV18CFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@AV17CFENumero",GXType.Int32,7,0)
          };
          Object[] prmP00435;
          prmP00435 = new Object[] {
          new ParDef("@MailCFENumero",GXType.Int32,7,0){Nullable=true} ,
          new ParDef("@MailCFESerie",GXType.NVarChar,2,0){Nullable=true} ,
          new ParDef("@MailCFEtipo",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@AV46MailID",GXType.Int64,4,0)
          };
          // P00432 reads with UPDLOCK so the rows it returns stay locked against other writers
          // until the surrounding transaction ends, which lets the later UPDATE cursors change the
          // same TCFE001 rows.
          def= new CursorDef[] {
              new CursorDef("P00432", "SELECT [CFEIDEmissor], [CFEEmpRuc], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEStatusAcuse], [CFEWebSincronizar], [CFEFchHorCambiado] FROM [TCFE001] WITH (UPDLOCK) WHERE [CFEEmpRuc] = @AV30SDTR_2Cfeempruc and [CFEIDEmissor] = @AV30SDTR_1Cfeidemissor ORDER BY [CFEEmpRuc], [CFEIDEmissor] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00432,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00433", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse, [CFEWebSincronizar]=@CFEWebSincronizar, [CFEFchHorCambiado]=@CFEFchHorCambiado  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00433)
             ,new CursorDef("P00434", "UPDATE [TCBD001] SET [CBDCFEStatusAcuse]=@CBDCFEStatusAcuse  WHERE [CBDEmpCodigo] = @AV11EmpCodigo and [CBDCFEtipo] = @AV19CFETipo and [CBDCFESerie] = @AV18CFESerie and [CBDCFENumero] = @AV17CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00434)
             ,new CursorDef("P00435", "UPDATE [TNUC049] SET [MailOrigin]=7, [MailCFENumero]=@MailCFENumero, [MailCFESerie]=@MailCFESerie, [MailCFEtipo]=@MailCFEtipo  WHERE [MailID] = @AV46MailID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00435)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 yields rows, so only that case exists; the update cursors never call here for
    /// results.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column numbers are 1-based and follow the SELECT list, while buf slots are 0-based,
             // so column 1 lands in buf[0].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.getBool(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                return;
       }
    }

 }

 #pragma warning restore GX0100

}
