/*
 * Holds the four read statements of the partner query and copies their rows into caller buffers.
 * The SocSequencial returned by P01052 is the @AV17SocSequencial value that P01053 and P01055
 * bind. P01054 has no fixed text; getDynamicStatement composes it per call through
 * conditional_P01054 from a list of model numbers. getCursors calls cursorDefinitions first, then
 * wraps each static definition in a for-each cursor whose index is the number used by
 * getDynamicStatement and getResults.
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
   /// The cursors of pnuc423 (019, the partner query), which no part holds, written from its
   /// statements: P01052 the partner of the key (TNUC035), P01053 its commercial models (TNUC035Modelos),
   /// P01054 those models (TNUC036) among the ones collected, P01055 the origin of the partner's link to
   /// one model.
   /// </summary>
   public class pnuc423__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 2 is composed at run time. Every other cursor number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_P01054(context, (long)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// The model numbers are written into the text as a literal IN list, so the statement binds
      /// nothing. That is why prmP01054 is empty and the flag array in element 1 has no slots.
      /// </summary>
      protected Object[] conditional_P01054( IGxContext context ,
                                             long A1568ModComSequencial ,
                                             GxSimpleCollection<short> AV9auxAtivos )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         Object[] GXv_Object1 = new Object[2];
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV9auxAtivos), "[ModComSequencial] IN (", ")") + ")");
         // Ordering by ModComSequencial returns the models in ascending number, whatever the order
         // of the collection.
         GXv_Object1[0] = "SELECT [ModComSequencial], [ModComAtivo], [ModComNome], [ModComDescricao], [ModComSigla] FROM [TNUC036] WITH (NOLOCK)" + sWhereString + " ORDER BY [ModComSequencial]";
         GXv_Object1[1] = new short[0];
         return GXv_Object1 ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01052;
            prmP01052 = new Object[] {
            new ParDef("@AV15SDTConsultaSocio__Clavesocio",GXType.VarChar,40,0)
            } ;
            Object[] prmP01053;
            // The ORDER BY column of P01053 is fixed by its WHERE, so the statement sets no order
            // among one partner's models.
            prmP01053 = new Object[] {
            new ParDef("@AV17SocSequencial",GXType.Decimal,10,0)
            } ;
            Object[] prmP01054;
            prmP01054 = new Object[] {
            } ;
            Object[] prmP01055;
            prmP01055 = new Object[] {
            new ParDef("@AV17SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@ModComSequencial",GXType.Decimal,10,0)
            } ;
            // P01055 is limited to one row both by TOP 1 and by its row count of 1. It reads the
            // link between one partner and one model.
            def= new CursorDef[] {
                new CursorDef("P01052", "SELECT [SocClaveSocio], [SocSequencial], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV15SDTConsultaSocio__Clavesocio ORDER BY [SocClaveSocio] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01052, 1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01053", "SELECT [SocSequencial], [SocModComOrigem], [ModComSequencial] FROM [TNUC035Modelos] WITH (NOLOCK) WHERE [SocSequencial] = @AV17SocSequencial ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01053, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01054", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01054, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01055", "SELECT TOP 1 [SocSequencial], [ModComSequencial], [SocModComOrigem] FROM [TNUC035Modelos] WITH (NOLOCK) WHERE [SocSequencial] = @AV17SocSequencial and [ModComSequencial] = @ModComSequencial ORDER BY [SocSequencial], [ModComSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01055, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[5] is the null flag of SocEmail, so SocAtivo, column 6, lands in buf[6] and
               // is read as text.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getVarchar(6);
                     return;
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // Only ModComDescricao carries a null flag, in buf[4]. ModComSigla is read as a
               // fixed-width string of 3 characters into buf[5].
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 3);
                     return;
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
         }
      }

      /// <summary>
      /// Shared by every instance and set on the first getCursors call; until then it is null.
      /// </summary>
      private static CursorDef[] def;
   }

}
