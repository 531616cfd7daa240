/*
 * Supplies the SQL of an update step over mail providers, their domains and per-RUC mail settings,
 * and unpacks the rows its selects return. getCursors builds an 18-slot table over 13 definitions
 * and leaves some slots null, so from cursor 4 on the cursor number no longer equals the def
 * index. The statement name is always the cursor number plus 2. Selects marked UPDLOCK hold one
 * row until the transaction ends, for an UPDATE that follows. The NOLOCK selects read without
 * shared locks. getResults is keyed by cursor number, not by def index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of update step apupd139 (033), which no part holds, written from the values it
   /// passes and the columns it reads: P017C2/P017C3 the mail provider by SMTP host or by name (TNUC041),
   /// P017C4/P017C5 its Google flag read for update and set, P017C7 a domain of it inserted (TNUC042),
   /// P017C8 its SMTP and POP3 hosts, P017C9 every RUC's sending and receiving hosts (TNUC007RUT),
   /// P017C10/P017C11, P017C13/P017C14 and P017C16/P017C17 a RUC's Google flags read for update and set
   /// (both, sending, receiving). No routine runs cursors 4, 10, 13 and 16. Cursor 17 (S181,
   /// 'Refresh_RVGTC001', which runs on DorraVia types 2 and 3) is a statement over TNUC007RUT without
   /// parameters whose text stands in no part, and no line shows what it sets: it is not written, so on
   /// those types the step stops there with error 101.
   /// </summary>
   public class apupd139__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// For example, cursor 5 is def[4] (P017C7), cursor 9 is def[8] (P017C11) and cursor 15 is
      /// def[12] (P017C17). The entries at 4, 10, 13, 16 and 17 hold no cursor object. A new
      /// definition placed in the middle of def shifts the def indexes of every later slot.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,null
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,null
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,null
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,null
         ,null
       };
      }

      /// <summary>
      /// Static and shared by every instance; it is filled once on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017C2;
            // Bound as NVarChar, which SQL Server treats as Unicode, unlike the Char parameters of
            // other steps.
            prmP017C2 = new Object[] {
            new ParDef("@AV87AuxHostSMTP",GXType.NVarChar,50,0)
            };
            Object[] prmP017C3;
            prmP017C3 = new Object[] {
            new ParDef("@AV88AuxProvNome",GXType.NVarChar,120,0)
            };
            Object[] prmP017C4;
            prmP017C4 = new Object[] {
            new ParDef("@AV86AuxProvSequencial",GXType.Decimal,10,0)
            };
            // The order follows the statement: the new flag value first, then the key used in the
            // WHERE.
            Object[] prmP017C5;
            prmP017C5 = new Object[] {
            new ParDef("@ProvIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@ProvSequencial",GXType.Decimal,10,0)
            };
            // All three values come from the caller, including the key DomSequencial; nothing here
            // generates it.
            Object[] prmP017C7;
            prmP017C7 = new Object[] {
            new ParDef("@DomSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
            new ParDef("@DomNome",GXType.NVarChar,120,0)
            };
            // Empty because P017C9 has no WHERE and scans the whole table.
            Object[] prmP017C9;
            prmP017C9 = new Object[] {
            };
            Object[] prmP017C10;
            // NChar(12), the same width as the RUC that getResults reads for cursor 7, so a RUC
            // from that scan fits here. P017C13 and P017C16 reuse this list.
            prmP017C10 = new Object[] {
            new ParDef("@AV26EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP017C11;
            prmP017C11 = new Object[] {
            new ParDef("@EmpEmailIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // P017C14 and P017C17 each set one flag, and both end with the RUC used in the WHERE.
            Object[] prmP017C14;
            prmP017C14 = new Object[] {
            new ParDef("@EmpEmailIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP017C17;
            prmP017C17 = new Object[] {
            new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            // P017C2 and P017C3 return at most one row each: among providers with that host or
            // that name, the one with the lowest ProvSequencial. P017C8 reuses prmP017C4 because
            // it filters on the same key, but it reads without a lock. P017C9 returns every RUC in
            // order.
            def= new CursorDef[] {
                new CursorDef("P017C2", "SELECT TOP 1 [ProvHostSMTP], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvHostSMTP] = @AV87AuxHostSMTP ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017C2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P017C3", "SELECT TOP 1 [ProvNome], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvNome] = @AV88AuxProvNome ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017C3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P017C4", "SELECT TOP 1 [ProvSequencial], [ProvIsGoogle] FROM [TNUC041] WITH (UPDLOCK) WHERE [ProvSequencial] = @AV86AuxProvSequencial ORDER BY [ProvSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017C4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017C5", "UPDATE [TNUC041] SET [ProvIsGoogle]=@ProvIsGoogle  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK,prmP017C5)
               ,new CursorDef("P017C7", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP017C7)
               ,new CursorDef("P017C8", "SELECT TOP 1 [ProvSequencial], [ProvHostSMTP], [ProvHostPOP3] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvSequencial] = @AV86AuxProvSequencial ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017C4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P017C9", "SELECT [EmpRuc], [EmpEmailHost], [EmpEmlEntHost] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017C9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P017C10", "SELECT TOP 1 [EmpRuc], [EmpEmailIsGoogle], [EmpEmlIsGoogle] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV26EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017C10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017C11", "UPDATE [TNUC007RUT] SET [EmpEmailIsGoogle]=@EmpEmailIsGoogle, [EmpEmlIsGoogle]=@EmpEmlIsGoogle  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP017C11)
               ,new CursorDef("P017C13", "SELECT TOP 1 [EmpRuc], [EmpEmailIsGoogle] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV26EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017C10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017C14", "UPDATE [TNUC007RUT] SET [EmpEmailIsGoogle]=@EmpEmailIsGoogle  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP017C14)
               ,new CursorDef("P017C16", "SELECT TOP 1 [EmpRuc], [EmpEmlIsGoogle] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV26EmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017C10,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P017C17", "UPDATE [TNUC007RUT] SET [EmpEmlIsGoogle]=@EmpEmlIsGoogle  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP017C17)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cases are cursor numbers, not def indexes: case 6 unpacks P017C8 (def[5]) and case
         // 14 unpacks P017C16 (def[11]).
         switch ( cursor )
         {
               // Cursors 0 and 1 share a layout: the matched host or name goes in buf[0] and
               // ProvSequencial, as a long, in buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P017C4 row, read under UPDLOCK: the key and its ProvIsGoogle flag as a bool.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  return;
               // P017C8 row. Both hosts are read without null flags, unlike the host columns of
               // cursor 7.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // P017C9 row. EmpRuc is read as 12 characters. Each host can be null, so its
               // wasNull flag follows it: EmpEmailHost goes in buf[1] with its flag in buf[2], and
               // EmpEmlEntHost in buf[3] with its flag in buf[4].
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // P017C10 row. The two flags come in the same order that P017C11 writes them.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  return;
               // Cursors 11 and 14 share a layout, each reading one flag: EmpEmailIsGoogle for
               // P017C13 and EmpEmlIsGoogle for P017C16.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  return;
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  return;
         }
      }

   }

}
