/*
 * Defines the nine SQL Server statements behind one procedure and copies their result columns into
 * caller buffers. getCursors builds the statement definitions into a shared static array and wraps
 * each one in a cursor object. The position of each cursor in the returned array is the index the
 * caller later passes to getResults, which copies one fetched row into the caller's one-element
 * typed arrays. Cursors 0 and 5 to 8 read a single row, and cursors 1 to 4 update columns of one
 * TNUC026 row chosen by the same code parameter.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc130__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by every instance; it stays null until cursorDefinitions first
      /// runs, and later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because on the first call def is still null.
         cursorDefinitions();
         // The order here must match the def order and the case labels in getResults. Positions 1
         // to 4 are updates that return no rows, so getResults has no case for them.
         return new Cursor[] {new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; once def is set, this whole block is
       // skipped.
       if ( def == null )
       {
          Object[] prmP00FS2;
          // Each ParDef gives a parameter name, a GXType, a length and a scale. Each array is
          // handed to its matching CursorDef further down.
          prmP00FS2 = new Object[] {
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS3;
          // Fifteen parameters: fourteen SET values and then the key. Only PdeEstado,
          // PdeFchHorComunicacion and the key lack Nullable=true, so those three always need a
          // value.
          prmP00FS3 = new Object[] {
          new ParDef("@PdeNETInstalado",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@PdeSOInstalado",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@PdeNomeMaquina",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@PdeMacAddress",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@PdeFalhaAtualizacao",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@PdeLmtAtualizacoes",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@PdeTimeoutBloqueio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@PdeTimeout",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@PdeEmissaoOffline",GXType.NVarChar,1,0){Nullable=true} ,
          new ParDef("@PdeDtaHraAtualizacao",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@PdeVersao",GXType.NVarChar,20,0){Nullable=true} ,
          new ParDef("@PdeEstado",GXType.Int16,2,0) ,
          new ParDef("@PdeIP",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@PdeFchHorComunicacion",GXType.DateTime,8,8) ,
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS4;
          prmP00FS4 = new Object[] {
          new ParDef("@PdeFchHorSincOffline",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS5;
          prmP00FS5 = new Object[] {
          new ParDef("@PdeApodo",GXType.NVarChar,200,0) ,
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS6;
          prmP00FS6 = new Object[] {
          new ParDef("@PdeMaxSincronizacion",GXType.Decimal,18,0) ,
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS7;
          prmP00FS7 = new Object[] {
          new ParDef("@AV11PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS8;
          prmP00FS8 = new Object[] {
          new ParDef("@AV69EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00FS9;
          // Empty because P00FS9 has no WHERE clause; it reads the first GALRORIO row by
          // ParCodigo.
          prmP00FS9 = new Object[] {
          };
          Object[] prmP00FS10;
          prmP00FS10 = new Object[] {
          new ParDef("@AV70EmpChaveParceiro",GXType.NVarChar,40,0)
          };
          // Every SELECT uses TOP 1, so it returns at most one row. WITH (NOLOCK) lets it read
          // rows another transaction has not yet committed. The UPDATE definitions use the shorter
          // constructor, which takes only a name, the SQL, an error mask and parameters.
          def= new CursorDef[] {
              new CursorDef("P00FS2", "SELECT TOP 1 [PdeCodigo], [PdeVerDados] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV11PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00FS3", "UPDATE [TNUC026] SET [PdeNETInstalado]=@PdeNETInstalado, [PdeSOInstalado]=@PdeSOInstalado, [PdeNomeMaquina]=@PdeNomeMaquina, [PdeMacAddress]=@PdeMacAddress, [PdeFalhaAtualizacao]=@PdeFalhaAtualizacao, [PdeLmtAtualizacoes]=@PdeLmtAtualizacoes, [PdeTimeoutBloqueio]=@PdeTimeoutBloqueio, [PdeTimeout]=@PdeTimeout, [PdeEmissaoOffline]=@PdeEmissaoOffline, [PdeDtaHraAtualizacao]=@PdeDtaHraAtualizacao, [PdeVersao]=@PdeVersao, [PdeEstado]=@PdeEstado, [PdeIP]=@PdeIP, [PdeFchHorComunicacion]=@PdeFchHorComunicacion  WHERE [PdeCodigo] = @AV11PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FS3)
             ,new CursorDef("P00FS4", "UPDATE [TNUC026] SET [PdeFchHorSincOffline]=@PdeFchHorSincOffline  WHERE [PdeCodigo] = @AV11PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FS4)
             ,new CursorDef("P00FS5", "UPDATE [TNUC026] SET [PdeApodo]=@PdeApodo  WHERE [PdeCodigo] = @AV11PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FS5)
             ,new CursorDef("P00FS6", "UPDATE [TNUC026] SET [PdeMaxSincronizacion]=@PdeMaxSincronizacion  WHERE [PdeCodigo] = @AV11PdeCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FS6)
             ,new CursorDef("P00FS7", "SELECT TOP 1 [PdeCodigo], [EmpCodigo] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE [PdeCodigo] = @AV11PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00FS8", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV69EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00FS9", "SELECT TOP 1 [ParUseBMSCoreValidations], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS9,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00FS10", "SELECT TOP 1 [SocClaveSocio], [SocProdutosBmsCore], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV70EmpChaveParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS10,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // An index with no case, such as 1 to 4, returns without writing to buf.
       switch ( cursor )
       {
             // PdeVerDados can be null, and getLong alone cannot show that, so the wasNull result
             // goes into buf[2] for the caller to check.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Reads PdeCodigo and EmpCodigo from TNUC026Empresas. The caller can pass EmpCodigo
             // on as the key for cursor 6.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // buf[1] receives EmpChaveParceiro. That text matches the @AV70EmpChaveParceiro
             // parameter type of cursor 8.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Buffers follow the SELECT column order. ParUseBMSCoreValidations, the first column,
             // is read as text into buf[0], and ParCodigo goes into buf[1].
             case 7 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // SocProdutosBmsCore is read with getLongVarchar, and its null flag goes into buf[2].
             // This moves SocSequencial to buf[3] even though it is column 3.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
