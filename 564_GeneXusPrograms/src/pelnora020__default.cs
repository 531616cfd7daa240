/*
 * Defines eight cursors, and each one's position in def is the index the caller uses in
 * getDynamicStatement and getResults. Seven have fixed SQL with at most one bound parameter. The
 * one at index 5 is written on each call by conditional_H00437, with the partner keys placed in
 * the text itself. cursorDefinitions builds the shared static array once, getCursors wraps each
 * entry in a ForEachCursor in that same order, and getResults copies the columns of a fetched row
 * into the buffers for the matching index.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the control panel (pelnora020), in the order its data store lists their
   /// buffers: H00432 the company's PDF mode (TNUC007), H00433 the logged user's partner and
   /// white-label keys (TNUC002), H00434 the partner's sequential number (TNUC035), H00435 the last
   /// cloud synchronization (GALRORIO), H00436 every partner key, H00437 the extension hashes of the
   /// partners gathered (TNUC051, a list written into the text), H00438 the BMS core switch
   /// (GALRORIO) and H00439 the partner's BMS core products.
   /// </summary>
   public class pelnora020__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// H00437: the hashes of the synchronization extension (type 3, as pint008 reads the same
      /// hash with the same key) of the partners in the collection.
      /// </summary>
      protected Object[] conditional_H00437( IGxContext context ,
                                             string A2332ExtInSocio ,
                                             GxSimpleCollection<string> AV70SocClaveSocioCollection )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         Object[] GXv_Object1 = new Object[2];
         scmdbuf = "SELECT [ExtInTipo], [ExtInSocio], [ExtInHash] FROM [TNUC051] WITH (NOLOCK)";
         // The type is written into the text as a literal rather than bound; H00437 declares no
         // parameters.
         AddWhere(sWhereString, "([ExtInTipo] = 3)");
         // ValueList writes each string of the collection into the text inside "[ExtInSocio] IN (
         // ... )". The outer parentheses keep the whole list a single condition when AddWhere
         // joins it to the type with AND.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV70SocClaveSocioCollection, "[ExtInSocio] IN (", ")") + ")");
         scmdbuf = scmdbuf + sWhereString;
         // Rows come sorted by type and then by partner key; with the type fixed at 3, that is by
         // partner key alone.
         scmdbuf = scmdbuf + " ORDER BY [ExtInTipo], [ExtInSocio]";
         // Only the text is returned and the second slot stays null, since there are no parameters
         // to flag.
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               // Index 5 is the position of H00437 in def. The casts must follow the order of
               // conditional_H00437's parameters, or the unboxing throws.
               case 5 :
                  return conditional_H00437(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] );
         }
         // Every other cursor has fixed text and goes to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def is built only on the first call and shared by all instances; a fresh ForEachCursor
         // wraps each definition on every call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each single-parameter statement gets its own array. H00434 and H00439 bind the same
            // partner-key name, type and length.
            Object[] prmH00432 = new Object[] {
            new ParDef("@AV5Varia_1Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH00433 = new Object[] {
            new ParDef("@AV5Varia_2Usuariologado",GXType.Decimal,10,0)
            };
            Object[] prmH00434 = new Object[] {
            new ParDef("@AV5Varia_3Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH00439 = new Object[] {
            new ParDef("@AV5Varia_3Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            // TOP 1 with ORDER BY fixes which row is read when several match. H00434 and H00439
            // take the lowest SocSequencial for the key. H00435 and H00438 take the row of
            // GALRORIO with the lowest ParCodigo, with no filter. H00436 has no TOP and lists
            // every partner row in SocSequencial order.
            def= new CursorDef[] {
                new CursorDef("H00432", "SELECT TOP 1 [EmpCodigo], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV5Varia_1Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00432,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00433", "SELECT TOP 1 [UsrCodigo], [UsrChaveWhiteLabel], [UsrChaveParceiro] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV5Varia_2Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00433,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00434", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV5Varia_3Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00434,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00435", "SELECT TOP 1 [ParCodigo], [ParSincNubeFchHoraUlt] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00436", "SELECT [SocSequencial], [SocClaveSocio] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00437", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00438", "SELECT TOP 1 [ParCodigo], [ParUseBMSCoreValidations] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00439", "SELECT TOP 1 [SocSequencial], [SocClaveSocio], [SocProdutosBmsCore] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV5Varia_3Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00439,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each nullable text column carries a null flag in the next slot; the key columns
               // do not.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // SocClaveSocio and SocSequencial of H00434 come back without null flags.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // ExtInTipo is read as a short, and only ExtInHash has a null flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // ParUseBMSCoreValidations is read as text into a string buffer, with no null flag.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // SocProdutosBmsCore, column 3, is the only column here with a null flag.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
