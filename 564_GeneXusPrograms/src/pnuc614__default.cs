/*
 * Declares the SQL Server statements of one procedure: an insert of a user row into TNUC002, and
 * reads of a company by code, the first GALRORIO row, a user's rights on an object, and a
 * profile's rights on an object for a company's EmpRuc. getResults copies the columns of those
 * reads into the caller's buffers. Cursor numbers equal def indexes here because getCursors has no
 * null slots, and the definitions are built once into a static array shared by all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pnuc614 (a new user), written from its use and the reorganization's tables: the
   /// insert into TNUC002 (its other required columns zero or blank), the company (TNUC007), the
   /// first parameter row (GALRORIO), the user's object rights (TNUC004) and the profile's object
   /// rights (TNUC006).
   /// </summary>
   public class pnuc614__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 is the insert; cursors 1 to 4 are the queries, in the order of def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Filled on the first call only; later instances reuse the static array.
         if ( def == null )
         {
            Object[] prmP01BU2;
            // Thirteen values in the column order of the INSERT, of which the last four may be
            // null and UsrSal is a GUID. The four trailing columns of the statement take literals,
            // so they have no parameter.
            prmP01BU2 = new Object[] {
            new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
            new ParDef("@UsrEmail",GXType.VarChar,80,0) ,
            new ParDef("@UsrSenha",GXType.VarChar,250,0) ,
            new ParDef("@UsrNome",GXType.VarChar,120,0) ,
            new ParDef("@UsrCorporativo",GXType.Boolean,4,0) ,
            new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
            new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@UsrWebEliminar",GXType.Boolean,4,0) ,
            new ParDef("@UsrTipo",GXType.VarChar,1,0) ,
            new ParDef("@UsrChaveParceiro",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@UsrEmailConfirmado",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmP01BU3;
            prmP01BU3 = new Object[] {
            new ParDef("@AV29EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01BU4;
            // P01BU4 has no WHERE, so it needs no parameters and returns the row with the lowest
            // ParCodigo.
            prmP01BU4 = new Object[] {
            };
            Object[] prmP01BU5;
            prmP01BU5 = new Object[] {
            new ParDef("@AV25SisObjNome",GXType.VarChar,100,0) ,
            new ParDef("@AV8UsrCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01BU6;
            // EmpRuc is declared NChar of 12, the same width getResults reads it back with.
            prmP01BU6 = new Object[] {
            new ParDef("@AV24EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV25SisObjNome",GXType.VarChar,100,0) ,
            new ParDef("@AV27PerCodigo",GXType.Decimal,10,0)
            };
            // P01BU5 is the only query here without TOP 1 or ORDER BY. It can return several
            // TNUC004 rows for the object and user, and it passes 100 where the single-row queries
            // pass 1.
            def= new CursorDef[] {
                new CursorDef("P01BU2", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrWebSincronizar], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrSal], [UsrEmailConfirmado], [UsrTpoLogin], [UsrAutenticacao], [UsrWebCodigo], [UsrChaveWhiteLabel], [UsrSSORetrato]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrWebSincronizar, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrSal, @UsrEmailConfirmado, @UsrTpoLogin, convert(int, 0), convert(int, 0), '', '')", GxErrorMask.GX_NOMASK,prmP01BU2)
               ,new CursorDef("P01BU3", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV29EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BU3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01BU4", "SELECT TOP 1 [ParWebTipo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BU4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01BU5", "SELECT [ObjUsrConsultar], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [EmpCodigo] FROM [TNUC004] WITH (NOLOCK) WHERE [SisObjNome] = @AV25SisObjNome AND [UsrCodigo] = @AV8UsrCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BU5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01BU6", "SELECT TOP 1 [PerConsultar], [PerCodigo], [SisObjNome], [EmpRuc], [PerAlterar] FROM [TNUC006] WITH (NOLOCK) WHERE [EmpRuc] = @AV24EmpRuc and [SisObjNome] = @AV25SisObjNome and [PerCodigo] = @AV27PerCodigo ORDER BY [EmpRuc], [SisObjNome], [PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BU6,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Case numbers are cursor numbers; cursor 0, the insert, returns no row and so has no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01BU3 returns EmpCodigo and EmpRuc, the latter as a 12-character string.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // P01BU4 returns ParWebTipo as a short, then ParCodigo.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P01BU5 returns the consult and alter rights as shorts around the key columns; no
               // column has a null flag.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // P01BU6 has the same shape as case 3, with EmpRuc in place of EmpCodigo, read as a
               // 12-character string.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
