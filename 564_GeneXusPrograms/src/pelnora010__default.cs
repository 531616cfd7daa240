/*
 * Holds the read-only SQL for a company management screen and copies each row's columns into that
 * screen's buffers. cursorDefinitions builds the static definitions once, and getCursors wraps
 * each one in a ForEachCursor at the same index. getResults switches on that index to read the
 * columns in SELECT order. Every statement reads with NOLOCK, so results may include uncommitted
 * rows.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of Gestión de Empresas (pelnora010), from the buffers that its pieces read and the
   /// values they pass: H000H2 the partners for the partner combo (TNUC035), H000H3 the active
   /// commercial models of a partner key (TNUC035Modelos, TNUC035, TNUC036), H000H4 whether any partner
   /// exists, H000H5 the commercial models, H000H6 the head office of a company code, H000H7 another
   /// active branch of that RUC and H000H8 a company's cloud migration flag (TNUC007).
   /// </summary>
   public class pelnora010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds new cursor objects on each call over the shared definitions; all seven are SELECTs,
      /// hence only ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on first use; without it the indexing below would hit null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so all instances share the seven definitions built by the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // H000H2, H000H4 and H000H5 read whole tables without a condition, so their lists are
            // empty.
            Object[] prmH000H2;
            prmH000H2 = new Object[] {
            } ;
            // The partner key, up to 40 characters, compared for equality with SocClaveSocio.
            Object[] prmH000H3;
            prmH000H3 = new Object[] {
            new ParDef("@AV18Varia_1Usrchaveparceiro",GXType.NVarChar,40,0)
            } ;
            Object[] prmH000H4;
            prmH000H4 = new Object[] {
            } ;
            Object[] prmH000H5;
            prmH000H5 = new Object[] {
            } ;
            Object[] prmH000H6;
            prmH000H6 = new Object[] {
            new ParDef("@AV87EmpCodigoGrid",GXType.Decimal,10,0)
            } ;
            // RUC as a fixed 12-character string plus a company code that H000H7 excludes.
            // Example: companies 5 and 7 share one RUC and both have EmpSucStatus 1; passing 5
            // returns the row of 7, while passing 5 when only 5 is active returns nothing.
            Object[] prmH000H7;
            prmH000H7 = new Object[] {
            new ParDef("@AV158auxRuc",GXType.NChar,12,0) ,
            new ParDef("@AV87EmpCodigoGrid",GXType.Decimal,10,0)
            } ;
            Object[] prmH000H8;
            prmH000H8 = new Object[] {
            new ParDef("@AV87EmpCodigoGrid",GXType.Decimal,10,0)
            } ;
            // Entries with TOP 1 return at most one row and act as lookups; the others return
            // every match ordered by name, SocRazaoSocial or ModComNome. H000H3 keeps only models
            // whose ModComAtivo is 'A', and H000H6 only rows whose EmpCasaPrincipal is 'S'.
            def= new CursorDef[] {
                new CursorDef("H000H2", "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ",true, GxErrorMask.GX_NOMASK, false, this,prmH000H2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000H3", "SELECT T1.[SocSequencial], T3.[ModComAtivo], T2.[SocClaveSocio], T3.[ModComNome], T1.[ModComSequencial] FROM (([TNUC035Modelos] T1 WITH (NOLOCK) INNER JOIN [TNUC035] T2 WITH (NOLOCK) ON T2.[SocSequencial] = T1.[SocSequencial]) INNER JOIN [TNUC036] T3 WITH (NOLOCK) ON T3.[ModComSequencial] = T1.[ModComSequencial]) WHERE (T2.[SocClaveSocio] = @AV18Varia_1Usrchaveparceiro) AND (T3.[ModComAtivo] = 'A') ORDER BY T3.[ModComNome] ",true, GxErrorMask.GX_NOMASK, false, this,prmH000H3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000H4", "SELECT TOP 1 [SocSequencial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000H4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000H5", "SELECT [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComNome] ",true, GxErrorMask.GX_NOMASK, false, this,prmH000H5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000H6", "SELECT TOP 1 [EmpCasaPrincipal], [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV87EmpCodigoGrid) AND ([EmpCasaPrincipal] = 'S') ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000H6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000H7", "SELECT TOP 1 [EmpSucStatus], [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV158auxRuc) AND ([EmpCodigo] <> @AV87EmpCodigoGrid) AND ([EmpSucStatus] = 1) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000H7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000H8", "SELECT TOP 1 [EmpCodigo], [EmpMigradaNube] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV87EmpCodigoGrid ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000H8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element typed arrays. The case is the cursor's position in
      /// def, and the column numbers are 1-based positions in its SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Five columns in SELECT order: partner sequence, ModComAtivo, partner key, model
               // name and model sequence.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // H000H4 selects only SocSequencial, so that single value is all that is copied.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // EmpCasaPrincipal is read as text, EmpCodigo as a long and EmpRuc as a fixed
               // 12-character string.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // Same layout as the previous case, except the first column is EmpSucStatus, read
               // as a short.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // EmpMigradaNube is a nullable bool; buf[2] is true when it is NULL, telling that
               // apart from a stored false.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
