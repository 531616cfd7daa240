/*
 * Builds the SQL for cursor 0, which reads the companies linked to one user by joining the
 * user-company table with two company tables, and supplies its parameter layout, result reading
 * and parameter binding. conditional_P001I2 adds a WHERE clause for each active search mode. Along
 * with the SQL, it returns a seven-slot array in which 1 marks a parameter whose clause was left
 * out. setParameters reads that array back and binds only the parameters whose slot is 0, so
 * positions in the statement stay contiguous.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Builtin;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class dp_busca_empresas_combo_user_count__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Filters are ANDed together. A name search applies only when neither code mode nor RUC mode
      /// is set and the text is not blank after trimming. RUC mode with isRucLike gives a substring
      /// match, and without it an exact match on the trimmed text. Code mode compares the company
      /// code with the text converted to a decimal, and code and RUC modes can both apply at once.
      /// </summary>
      protected Object[] conditional_P001I2( IGxContext context ,
                                             bool AV9isEmpCodigo ,
                                             bool AV8isRuc ,
                                             String AV5auxIn ,
                                             bool AV11isRucLike ,
                                             String A563EmpNomSucursal ,
                                             String A2EmpNomComercial ,
                                             String A810EmpRazSocial ,
                                             String A156EmpRuc ,
                                             long A1EmpCodigo ,
                                             long AV10UsrCodigo ,
                                             long A491UsrCodigo )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         // NOLOCK lets SQL Server read rows without taking shared locks, so uncommitted rows may
         // appear. Slot 0 of GXv_int1 stays 0 because the user filter is always present.
         scmdbuf = "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpNomComercial], T2.[EmpNomSucursal] FROM (([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc])";
         scmdbuf = scmdbuf + " WHERE (T1.[UsrCodigo] = @AV10UsrCodigo)";
         if ( ! AV9isEmpCodigo && ! AV8isRuc && ! String.IsNullOrEmpty(StringUtil.RTrim( AV5auxIn)) )
         {
            // Case-insensitive substring match on branch name, trade name or legal name; its three
            // parameter uses correspond to slots 1 to 3.
            sWhereString = sWhereString + " and (LOWER(T2.[EmpNomSucursal]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T2.[EmpNomComercial]) like '%' + LOWER(@lV5auxIn) + '%' or LOWER(T3.[EmpRazSocial]) like '%' + LOWER(@lV5auxIn) + '%')";
         }
         else
         {
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
         }
         if ( AV8isRuc && AV11isRucLike )
         {
            sWhereString = sWhereString + " and (T2.[EmpRuc] like '%' + RTRIM(LTRIM(@lV5auxIn)) + '%')";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV8isRuc && ! AV11isRucLike )
         {
            sWhereString = sWhereString + " and (T2.[EmpRuc] = RTRIM(LTRIM(@AV5auxIn)))";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV9isEmpCodigo )
         {
            sWhereString = sWhereString + " and (T1.[EmpCodigo] = CONVERT( DECIMAL(28,14), RTRIM(LTRIM(@AV5auxIn))))";
         }
         else
         {
            GXv_int1[6] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[UsrCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // dynConstraints must hold the flags, the text and the column values in this
                     // order, and each cast assumes the matching type.
                     return conditional_P001I2(context, (bool)dynConstraints[0] , (bool)dynConstraints[1] , (String)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // def is static and built on the first call, so every instance shares the same parameter
         // definitions.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001I2;
            // Parameter definitions in binding order: the user code as decimal(10,0), then six
            // text parameters of up to 100 characters, matching slots 0 to 6.
            prmP001I2 = new Object[] {
            new Object[] {"@AV10UsrCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@lV5auxIn",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV5auxIn",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV5auxIn",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV5auxIn",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV5auxIn",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV5auxIn",SqlDbType.VarChar,100,0}
            };
            def= new CursorDef[] {
                new CursorDef("P001I2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001I2, 100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the user code, company code, RUC as a 12-character fixed string, legal
               // name, trade name and branch name into the first six buffers.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 12);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  sIdx = 0;
                  // parms[0] to parms[6] are the slot flags and parms[7] to parms[13] are the
                  // values. For example, RUC mode with an exact match leaves only slots 0 and 5 at
                  // 0, so the user code binds to position 1 and parms[12] binds to position 2.
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[7]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[8]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[9]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[10]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[11]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[12]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (String)parms[13]);
                  }
                  break;
         }
      }

   }

}
