/*
 * Holds eight statements, addressed by their position in def, from 0 for H00IJ2 up to 7 for
 * H00IJ9, and copies each fetched row into that cursor's buffers. Six statements have fixed text.
 * H00IJ8 and H00IJ9 hold "scmdbuf" and get their text from getDynamicStatement, which builds an IN
 * list from a collection passed as a constraint. getResults groups cursors by row shape, so the
 * cursors that return the same TNUC035 columns share one mapping.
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
   /// Statements of the interchange billing page (dralevex), in the order its data store lists
   /// their buffers: H00IJ2 every partner (TNUC035), H00IJ3 the logged user's partner, H00IJ4 the
   /// partners that have billing records (TNUC053), H00IJ5 a partner's records of the year and
   /// month, H00IJ6 a partner's name, H00IJ7 the branches of a taxpayer ID (TNUC007), H00IJ8 the
   /// partner keys of their products (TNUC007Produtos; only the chosen partner's when one is chosen) and H00IJ9 the partners of those
   /// keys.
   /// </summary>
   public class dralevex__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the text and a one-entry flag array. The text keeps products whose EmpCodigo is in
      /// the collection and adds the partner filter only when the key has text.
      /// </summary>
      protected Object[] conditional_H00IJ8( IGxContext context ,
                                             long A1EmpCodigo ,
                                             GxSimpleCollection<long> AV36EmpCodigoCollection ,
                                             string AV26BilIntParceiro ,
                                             string A508EmpChaveParceiro )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [EmpCodigo], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (NOLOCK)";
         // ValueList writes the codes into the text as literals rather than bound parameters, so
         // the IN clause grows with the collection.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV36EmpCodigoCollection, "[EmpCodigo] IN (", ")") + ")");
         // RTrim makes a key of only spaces count as blank, so such a key adds no filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26BilIntParceiro)) )
         {
            AddWhere(sWhereString, "([EmpChaveParceiro] = @AV26BilIntParceiro)");
         }
         else
         {
            // Index 0 is @AV26BilIntParceiro, the only parameter of H00IJ8, and the 1 marks it as
            // absent from the text, so every product of the listed companies is returned.
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by company, then product, keeps each company's partner keys together.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [ProCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Selects the partners whose key is in the collection, ordered by sequence; no parameter is
      /// bound, so only the text is set.
      /// </summary>
      protected Object[] conditional_H00IJ9( IGxContext context ,
                                             string A1575SocClaveSocio ,
                                             GxSimpleCollection<string> AV45EmpChaveParceiroCollection )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK)";
         // As with the company codes, the keys are written into the text as literals by ValueList.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV45EmpChaveParceiroCollection, "[SocClaveSocio] IN (", ")") + ")");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [SocSequencial]";
         GXv_Object3[0] = scmdbuf;
         return GXv_Object3 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               // The case numbers are positions in def: 6 is H00IJ8 and 7 is H00IJ9. The
               // constraints must arrive in the order of the conditional method's parameters.
               case 6 :
                  return conditional_H00IJ8(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 7 :
                  return conditional_H00IJ9(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] );
         }
         // The other six cursors have fixed text, so the base class handles them.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // The cursor order here must follow def, because cursor numbers in getDynamicStatement
         // and getResults refer to these positions.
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
            // Only cursors with placeholders get a parameter list; the others pass an empty array.
            Object[] prmH00IJ3 = new Object[] {
            new ParDef("@AV25Vari_1Usrchaveparceiro",GXType.NVarChar,40,0)
            };
            // H00IJ5 binds year, month and partner key in this order, matching the order of its
            // WHERE clause.
            Object[] prmH00IJ5 = new Object[] {
            new ParDef("@AV32BilIntAno",GXType.Int16,4,0) ,
            new ParDef("@AV33BilIntMes",GXType.Int16,2,0) ,
            new ParDef("@AV29aUXBilIntParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmH00IJ6 = new Object[] {
            new ParDef("@AV49SDT_1Chaveparceiro",GXType.NVarChar,40,0)
            };
            // The RUC is a fixed 12-character value, like the EmpRuc column that case 5 reads with
            // getString(1, 12).
            Object[] prmH00IJ7 = new Object[] {
            new ParDef("@AV57auxRuc",GXType.NChar,12,0)
            };
            Object[] prmH00IJ8 = new Object[] {
            new ParDef("@AV26BilIntParceiro",GXType.NVarChar,40,0)
            };
            // H00IJ2 lists partners by name. H00IJ3 and H00IJ6 each take the lowest-sequence
            // partner of one key. H00IJ4 gives each billing partner key once.
            def= new CursorDef[] {
                new CursorDef("H00IJ2", "SELECT [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) ORDER BY [SocRazaoSocial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IJ3", "SELECT TOP 1 [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV25Vari_1Usrchaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IJ3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00IJ4", "SELECT DISTINCT [BilIntParceiro] FROM [TNUC053] WITH (NOLOCK) ORDER BY [BilIntParceiro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IJ5", "SELECT [BilIntSequencial], [BilIntAno], [BilIntMes], [BilIntParceiro], [BilIntRUC], [BilIntOrigem], [BilIntSalt], [BilIntQtd], [BilIntTipoDorravia] FROM [TNUC053] WITH (NOLOCK) WHERE ([BilIntAno] = @AV32BilIntAno) AND ([BilIntMes] = @AV33BilIntMes) AND ([BilIntParceiro] = @AV29aUXBilIntParceiro) ORDER BY [BilIntSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IJ5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IJ6", "SELECT TOP 1 [SocSequencial], [SocClaveSocio], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV49SDT_1Chaveparceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IJ6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00IJ7", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV57auxRuc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IJ7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IJ8", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00IJ8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00IJ9", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1, 4 and 7 all select sequence, key and name from TNUC035, so one
               // mapping fills them.
               case 0 :
               case 1 :
               case 4 :
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Single column: each distinct partner key of TNUC053.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Nine columns in select order; the RUC is read as fixed 12 characters, while year,
               // month and the last column are read as shorts.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // The RUC of the branch comes first, then its company code.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Company code first, then that product's partner key.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
