/*
 * Supplies the SQL, parameter definitions and column readers for eight read-only cursors over
 * TNUC035, TNUC035Modelos, TNUC036 and GALRORIO, all read WITH (NOLOCK). getCursors wraps the
 * lazily built static definitions in ForEachCursor objects. Cursor 6 has no fixed text, so
 * getDynamicStatement builds it at run time through conditional_H00FX8 from the constraint values
 * the caller passes. getResults then copies each fetched row, by position, into the buffer arrays
 * registered for that cursor.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {

   public class pelnora152__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 6's text. For user type "P" it filters TNUC035 to the partner key, returning
      /// only that partner's rows ordered by SocSequencial; any other type returns every row in
      /// that order. The second element returned holds flags for the declared parameters, and its
      /// first entry is set to 1 exactly when the filter, and with it the only placeholder, is left
      /// out.
      /// </summary>
      protected Object[] conditional_H00FX8(IGxContext context, string AV56VariaveisGlobais_gxTpr_Usrtipo ,
                                             string A1575SocClaveSocio ,
                                             string AV56VariaveisGlobais_gxTpr_Usrchaveparceiro )
      {
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         short[] GXv_int7 = new short[1];
         Object[] GXv_Object8 = new Object[2];
         sSelectString = "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
         if ( StringUtil.StrCmp(AV56VariaveisGlobais_gxTpr_Usrtipo, "P") == 0 )
         {
            // Only this branch uses the @AV56Vari_1Usrchaveparceiro placeholder declared in
            // prmH00FX8.
            AddWhere(scmdbuf, "([SocClaveSocio] = @AV56Vari_1Usrchaveparceiro)");
         }
         else
         {
            // Set only on this path, where the query text contains no placeholder.
            GXv_int7[0] = 1;
         }
         // The select is prepended after the filter is added so the WHERE text lands after FROM,
         // and ORDER BY is appended last.
         scmdbuf.Insert(0, sSelectString);
         scmdbuf.Append(" ORDER BY [SocSequencial]");
         GXv_Object8[0] = scmdbuf.ToString();
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // For cursor 6, dynConstraints must hold the user type, SocClaveSocio and partner key in
         // that order.
         switch ( cursor )
         {
               case 6 :
                     return conditional_H00FX8(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
         }
         // Every other cursor has static SQL, which the base class handles.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The position of each cursor in this array is the index used by getResults, by
      /// getDynamicStatement and by the buffer list given to DataStoreProvider in
      /// pelnora152.initialize. Reordering any one of these breaks the others.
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
         ,new ForEachCursor(def[7])
        };
     }

     private static CursorDef[] def;
     /// <summary>
     /// Runs once per process because def is static; the prm arrays' declaration order does not
     /// matter, only each CursorDef's position does.
     /// </summary>
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmH00FX2;
           prmH00FX2 = new Object[] {
           new ParDef("@AV56Vari_1Usrchaveparceiro",GXType.NVarChar,40,0)
           };
           Object[] prmH00FX3;
           prmH00FX3 = new Object[] {
           new ParDef("@AV17auxSocSequencialSocio",GXType.Decimal,10,0)
           };
           Object[] prmH00FX4;
           prmH00FX4 = new Object[] {
           new ParDef("@AV7auxCodigosModelos_itens",GXType.Decimal,10,0)
           };
           Object[] prmH00FX5;
           prmH00FX5 = new Object[] {
           };
           Object[] prmH00FX6;
           prmH00FX6 = new Object[] {
           };
           Object[] prmH00FX7;
           prmH00FX7 = new Object[] {
           };
           Object[] prmH00FX9;
           prmH00FX9 = new Object[] {
           new ParDef("@AV25FilEmpModComercial",GXType.Decimal,10,0)
           };
           Object[] prmH00FX8;
           prmH00FX8 = new Object[] {
           new ParDef("@AV56Vari_1Usrchaveparceiro",GXType.NVarChar,40,0)
           };
           // Index 6 is H00FX8, whose "scmdbuf" text gives way to the statement from
           // getDynamicStatement, and index 7 is H00FX9; the TOP 1 queries return at most one row
           // each.
           def= new CursorDef[] {
               new CursorDef("H00FX2", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV56Vari_1Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX2,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("H00FX3", "SELECT [SocSequencial], [ModComSequencial] FROM [TNUC035Modelos] WITH (NOLOCK) WHERE [SocSequencial] = @AV17auxSocSequencialSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX3,100, GxCacheFrequency.OFF ,false,false )
              ,new CursorDef("H00FX4", "SELECT [ModComSequencial], [ModComNome], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV7auxCodigosModelos_itens ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX4,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("H00FX5", "SELECT TOP 1 [SocSequencial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX5,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("H00FX6", "SELECT [ModComNome], [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX6,100, GxCacheFrequency.OFF ,false,false )
              ,new CursorDef("H00FX7", "SELECT TOP 1 [ParCodigo], [ParDtaHraTarPerComEmitidos] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX7,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("H00FX8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX8,100, GxCacheFrequency.OFF ,false,false )
              ,new CursorDef("H00FX9", "SELECT TOP 1 [ModComSequencial], [ModComNome] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV25FilEmpModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00FX9,1, GxCacheFrequency.OFF ,false,true )
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Each case writes columns into buf in the same order as the buffer arrays that
              // pelnora152.initialize registered for that cursor.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
              // ModComSigla is read as fixed-length text of 3 characters, as in case 4.
              case 2 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 3);
                 return;
              case 3 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
              case 4 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 3);
                 return;
              // Case 5 is the only one here that captures a column's NULL state, for
              // ParDtaHraTarPerComEmitidos.
              case 5 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                 ((bool[]) buf[2])[0] = rslt.wasNull(2);
                 return;
              // Reads the dynamic cursor's three columns in the order of the fixed SELECT list
              // that conditional_H00FX8 prepends.
              case 6 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((string[]) buf[2])[0] = rslt.getVarchar(3);
                 return;
              case 7 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 return;
        }
     }

     void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
     {
        // Binding is left entirely to the base class.
        base.setParameters(cursor, stmt, parms);
     }

   }
}
