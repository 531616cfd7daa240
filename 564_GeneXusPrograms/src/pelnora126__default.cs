/*
 * Holds the SQL statements behind the partner page and maps their results into the caller's
 * buffers. cursorDefinitions builds the seven statement definitions once into a static array.
 * getCursors wraps each one as a forward-only cursor, in the same order. getDynamicStatement
 * supplies the text of the one statement whose WHERE clause depends on its inputs. getResults
 * copies each fetched row into the buffers, chosen by cursor index. The index is the position in
 * def, so 0 is H00DN2 and 6 is H00DN8, and the array and all three switch statements must keep
 * that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the partner page (pelnora126), from its use: H00DN2 the partner (TNUC035) by its
   /// sequence, H00DN3 its commercial models with their origin (TNUC035Modelos), H00DN4 a model's name
   /// (TNUC036), H00DN5 the partners with the tax number asked for, the partner itself left out when
   /// it has a sequence (update), H00DN6 the partner's models, H00DN7 and H00DN8 the active models.
   /// </summary>
   public class pelnora126__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 3 (H00DN5) is built per call. Its four constraints arrive in the order
      /// AV70SocSequencial, A1574SocSequencial, A1576SocRUC, AV65SocRUC and are cast here to long,
      /// long, string and string. A caller that passes them in another order or with another type
      /// gets an InvalidCastException. Every other index falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                     return conditional_H00DN5(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions is called first so that def is filled before it is read. The seven
      /// cursor objects are created on every call, but they share the static definitions.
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
         ,new ForEachCursor(def[6])
       };
      }

      protected Object[] conditional_H00DN5( IGxContext context ,
                                             long AV70SocSequencial ,
                                             long A1574SocSequencial ,
                                             string A1576SocRUC ,
                                             string AV65SocRUC )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object1 = new Object[2];
         // The tax-number condition is always added, so the query only returns partners whose
         // SocRUC equals the given value exactly.
         AddWhere(sWhereString, "([SocRUC] = @AV65SocRUC)");
         // With a sequence of 0 no row is excluded. With 15, the row whose sequence is 15 is left
         // out, so only other partners sharing the tax number come back, and none come back if
         // partner 15 is the only one holding it.
         if ( ! (0==AV70SocSequencial) )
         {
            AddWhere(sWhereString, "([SocSequencial] <> @AV70SocSequencial)");
         }
         else
         {
            // When its condition is not added, the second parameter's flag is set to 1. The flags
            // then tell which declared parameter the built text does not use.
            GXv_int1[1] = 1;
         }
         // The conditions are placed between the fixed SELECT and the ORDER BY, so rows always
         // come back in sequence order. WITH (NOLOCK) reads without taking shared locks, as every
         // statement in this class does.
         GXv_Object1[0] = "SELECT [SocSequencial], [SocRUC] FROM [TNUC035] WITH (NOLOCK)" + sWhereString + " ORDER BY [SocSequencial]";
         GXv_Object1[1] = GXv_int1;
         return GXv_Object1 ;
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance in the process and built only
      /// once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00DN2;
            prmH00DN2 = new Object[] {
            new ParDef("@AV70SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH00DN3;
            prmH00DN3 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH00DN4;
            prmH00DN4 = new Object[] {
            new ParDef("@AV78SDTA_1Modcomsequencial",GXType.Decimal,10,0)
            };
            Object[] prmH00DN5;
            prmH00DN5 = new Object[] {
            new ParDef("@AV65SocRUC",GXType.VarChar,20,0) ,
            new ParDef("@AV70SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH00DN6;
            prmH00DN6 = new Object[] {
            new ParDef("@AV70SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmH00DN7;
            prmH00DN7 = new Object[] {
            };
            Object[] prmH00DN8;
            prmH00DN8 = new Object[] {
            };
            // The order of this array sets the cursor indices used by getResults and
            // getDynamicStatement. H00DN2 and H00DN4 look up one row by key with TOP 1 and pass 1
            // after their parameters; the list statements pass 100. H00DN7 and H00DN8 take no
            // parameters. Both list the models whose ModComAtivo is 'A', ordered by name, and
            // differ only in the order of their columns.
            def= new CursorDef[] {
                new CursorDef("H00DN2", "SELECT TOP 1 [SocSequencial], [SocAtivo], [SocClaveSocio], [SocEmail], [SocRazaoSocial], [SocRUC], [SocClaveWL] FROM [TNUC035] WITH (NOLOCK) WHERE [SocSequencial] = @AV70SocSequencial ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00DN3", "SELECT [SocSequencial], [ModComSequencial], [SocModComOrigem] FROM [TNUC035Modelos] WITH (NOLOCK) WHERE [SocSequencial] = @SocSequencial ORDER BY [SocSequencial], [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00DN4", "SELECT TOP 1 [ModComSequencial], [ModComNome] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV78SDTA_1Modcomsequencial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00DN5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00DN6", "SELECT [SocSequencial], [ModComSequencial] FROM [TNUC035Modelos] WITH (NOLOCK) WHERE [SocSequencial] = @AV70SocSequencial ORDER BY [SocSequencial], [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN6,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00DN7", "SELECT [ModComAtivo], [ModComSequencial], [ModComNome] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComAtivo] = 'A' ORDER BY [ModComNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00DN8", "SELECT [ModComAtivo], [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComAtivo] = 'A' ORDER BY [ModComNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00DN8,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// buf holds one single-element array per output, and each value is written at index 0.
      /// Column numbers count from 1 in SELECT order. For H00DN2 (case 0) buf has nine slots,
      /// because SocEmail (column 4) and SocClaveWL (column 7) are each followed by a flag that
      /// tells whether the value was NULL. No other column here has such a flag.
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
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // SocModComOrigem is read as a short, so the caller's third buffer must be a
               // short[].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cases 5 and 6 read the same three columns, each in its own statement's order.
               // H00DN7 gives status, sequence, name; H00DN8 gives status, name, sequence. Their
               // buffers therefore differ in the type expected in each slot.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
