/*
 * Builds and reads the SQL for the task queue page: getDynamicStatement sends cursors 0 and 1 to
 * conditional_H00D62 and cursor 5 to conditional_H00D67, cursorDefinitions declares the seven
 * cursors with their parameter lists once, and getResults copies each fetched row into the
 * caller's buffers. The page and count statements share one builder, and the count's parameter
 * list is the page's without its four paging entries, so both filter alike. Each builder returns
 * the text with one flag per parameter, where a 1 marks a parameter whose condition was left out;
 * the flag numbers are indexes into prmH00D63.
 */
namespace GeneXus.Programs {
   using System;
   using System.Text;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   /// <summary>
   /// Statements of the task queue page (pelnora120), from the buffers its pieces read and the values
   /// they pass: H00D62 one page of TNUC021's tasks and H00D63 their count, both built over the
   /// filter switches in the order the page hands them (a filter in error shows no task; the date
   /// range applies to the creation date (TipoData 1) or the execution date (TipoData 2) unless a
   /// whole CFE or a task number is given; the RUC alone, the branch alone, or both; then each CFE,
   /// task and status filter only when given); H00D64 a company's name by RUC (TNUC007RUT), H00D65 a
   /// branch's name, H00D66 the branches of a RUC, H00D67 the companies of the partner's key
   /// (TNUC007Produtos, all of them for a user who is no partner), H00D68 the logged user's e-mail.
   /// </summary>
   public class pelnora120__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Writes the conditions in the order prmH00D63 lists their parameters, flagging each one it
      /// leaves out, then wraps them in the count or the page statement. Flags 0-3 are the two date
      /// ranges, 4-7 the company cases, and 8-14 the seven optional filters.
      /// </summary>
      protected Object[] conditional_H00D62( IGxContext context ,
                                             bool AV66isErroFiltros ,
                                             short AV57Filtro_TipoData ,
                                             bool AV79isInformouCFE ,
                                             long AV48Filtro_FilSequencial ,
                                             bool AV83isFiltraApenasEmpRuC ,
                                             bool AV84isFiltraApenasEmpCodigo ,
                                             bool AV85isFiltraRutXEmpCodigo ,
                                             short AV54Filtro_CFETipo ,
                                             string AV55Filtro_CFESerie ,
                                             int AV56Filtro_CFENumero ,
                                             short AV49Filtro_FilTipoTarefa ,
                                             string AV50Filtro_FilStatus ,
                                             long AV103FiltroFilEnvIntentos ,
                                             bool isCount )
      {
         StringBuilder sWhereString = new StringBuilder();
         // There are 15 flags for prmH00D63's 15 parameters; H00D62's four paging parameters come
         // after them and have no flag.
         short[] GXv_int1 = new short[15];
         // This condition uses no parameter, so it takes no flag, and the later conditions are
         // still written after it.
         if ( AV66isErroFiltros )
         {
            AddWhere(sWhereString, "([FilSequencial] = 0 and [EmpCodigo] = 0)");
         }
         // Index k picks the column and, through its 0 or 1 suffix, a separate pair of parameter
         // names, since the two ranges hold separate places in the list.
         string[] columns = new string[] {"[FilFchHorCreacion]", "[FilFchHorEjecucion]"};
         for ( int k = 0 ; k < 2 ; k++ )
         {
            // For example, TipoData 2 with no CFE and task number 0: pass k 0 flags places 0 and
            // 1, and pass k 1 writes the execution range with @AV81DataHorIni1 and
            // @AV82DataHorFim1. A task number other than 0 drops both ranges and leaves only the
            // FilSequencial filter. Both ends are inclusive.
            if ( ( AV57Filtro_TipoData == k + 1 ) && ! AV79isInformouCFE && ( 0 == AV48Filtro_FilSequencial ) )
            {
               AddWhere(sWhereString, "(" + columns[k] + " >= @AV81DataHorIni" + k + " and " + columns[k] + " <= @AV82DataHorFim" + k + ")");
            }
            else
            {
               GXv_int1[2*k] = 1;
               GXv_int1[2*k+1] = 1;
            }
         }
         // The three company switches are read independently. The combined case has its own
         // suffix-1 parameters at places 6 and 7, apart from the single cases' places 4 and 5.
         if ( AV83isFiltraApenasEmpRuC )
         {
            AddWhere(sWhereString, "([FilRuc] = @AV51Filtro_EmpRUC)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV84isFiltraApenasEmpCodigo )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV87CondEmpCodigo)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV85isFiltraRutXEmpCodigo )
         {
            AddWhere(sWhereString, "([FilRuc] = @AV51Filtro_EmpRUC1 and [EmpCodigo] = @AV87CondEmpCodigo1)");
         }
         else
         {
            GXv_int1[6] = 1;
            GXv_int1[7] = 1;
         }
         // Filter k uses flag place 8 + k, and filters and given are read by the same index. A
         // filter added here therefore needs a given entry at the same index and a parameter at
         // place 8 + k.
         string[] filters = new string[] {"[CFEtipo] = @AV54Filtro_CFETipo", "[CFESerie] = @AV55Filtro_CFESerie", "[CFENumero] = @AV56Filtro_CFENumero", "[FilTipoTarefa] = @AV49Filtro_FilTipoTarefa", "[FilStatus] = @AV50Filtro_FilStatus", "[FilSequencial] = @AV48Filtro_FilSequencial", "[FilEnvIntentos] = @AV103FiltroFilEnvIntentos"};
         // Zero or a blank string means not given; for example, CFE type 0 flags place 8, and a
         // status of one blank flags place 12.
         bool[] given = new bool[] {AV54Filtro_CFETipo != 0, ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Filtro_CFESerie)), AV56Filtro_CFENumero != 0, AV49Filtro_FilTipoTarefa != 0, ! String.IsNullOrEmpty(StringUtil.RTrim( AV50Filtro_FilStatus)), AV48Filtro_FilSequencial != 0, AV103FiltroFilEnvIntentos != 0};
         for ( int k = 0 ; k < filters.Length ; k++ )
         {
            if ( given[k] )
            {
               AddWhere(sWhereString, "(" + filters[k] + ")");
            }
            else
            {
               GXv_int1[8+k] = 1;
            }
         }
         string scmdbuf;
         if ( isCount )
         {
            scmdbuf = "SELECT COUNT(*) FROM [TNUC021] WITH (NOLOCK)" + sWhereString;
         }
         else
         {
            // SQL's AND binds before OR, so a row is kept if its number lies between From and To,
            // or, when To is below From, if its number is at least From. For example, From 11 and
            // To 20 give rows 11-20, while From 1 and To 0 give all rows. Numbering follows
            // EmpCodigo, then FilSequencial, and counts only filtered rows.
            scmdbuf = "SELECT * FROM (SELECT [EmpCodigo], [FilRuc], [CFEtipo], [FilStatus], [FilTipoTarefa], [FilFchHorEjecucion], [FilEnvIntentos], [FilFchHorCreacion], [CFENumero], [CFESerie], [FilSequencial], ROW_NUMBER() OVER ( ORDER BY [EmpCodigo], [FilSequencial] ) AS GX_ROW_NUMBER FROM [TNUC021] WITH (NOLOCK)" + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN @GXPagingFrom2 AND @GXPagingTo2 OR @GXPagingTo2b < @GXPagingFrom2b AND GX_ROW_NUMBER >= @GXPagingFrom2b ORDER BY GX_ROW_NUMBER";
         }
         return new Object[] {scmdbuf, GXv_int1} ;
      }

      /// <summary>
      /// Lists product rows with their company's RUC, ordered by RUC. A partner sees only rows
      /// carrying its key; otherwise all rows come back and the key parameter is flagged unused.
      /// </summary>
      protected Object[] conditional_H00D67( IGxContext context ,
                                             bool AV67isParceiro )
      {
         StringBuilder sWhereString = new StringBuilder();
         short[] GXv_int1 = new short[1];
         if ( AV67isParceiro )
         {
            AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV36VariaveisGlobais__Usrchaveparceiro)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         return new Object[] {"SELECT T1.[ProCodigo], T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])" + sWhereString + " ORDER BY T2.[EmpRuc]", GXv_int1} ;
      }

      /// <summary>
      /// For cursors 0 and 1, dynConstraints holds the 13 switches in conditional_H00D62's order,
      /// and isCount is true only for cursor 1. For cursor 5 it holds the partner switch alone.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
                     return conditional_H00D62(context, (bool)dynConstraints[0] , (short)dynConstraints[1] , (bool)dynConstraints[2] , (long)dynConstraints[3] , (bool)dynConstraints[4] , (bool)dynConstraints[5] , (bool)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (long)dynConstraints[12] , cursor == 1 );
               case 5 :
                     return conditional_H00D67(context, (bool)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// A cursor's position in this array is its number in getDynamicStatement and getResults.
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

      /// <summary>
      /// Shared by all instances and built on the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00D63 = new Object[] {
            new ParDef("@AV81DataHorIni0",GXType.DateTime,8,5) ,
            new ParDef("@AV82DataHorFim0",GXType.DateTime,8,5) ,
            new ParDef("@AV81DataHorIni1",GXType.DateTime,8,5) ,
            new ParDef("@AV82DataHorFim1",GXType.DateTime,8,5) ,
            new ParDef("@AV51Filtro_EmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV87CondEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV51Filtro_EmpRUC1",GXType.NChar,12,0) ,
            new ParDef("@AV87CondEmpCodigo1",GXType.Decimal,10,0) ,
            new ParDef("@AV54Filtro_CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV55Filtro_CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV56Filtro_CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV49Filtro_FilTipoTarefa",GXType.Int16,4,0) ,
            new ParDef("@AV50Filtro_FilStatus",GXType.VarChar,1,0) ,
            new ParDef("@AV48Filtro_FilSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV103FiltroFilEnvIntentos",GXType.Decimal,10,0)
            };
            // The page's list is the count's list followed by the four paging parameters at places
            // 15-18. Those places are fixed, so they only follow the copy while prmH00D63 holds
            // exactly 15 entries.
            Object[] prmH00D62 = new Object[prmH00D63.Length + 4];
            prmH00D63.CopyTo(prmH00D62, 0);
            prmH00D62[15] = new ParDef("GXPagingFrom2",GXType.Int32,9,0);
            prmH00D62[16] = new ParDef("GXPagingTo2",GXType.Int32,9,0);
            prmH00D62[17] = new ParDef("GXPagingFrom2b",GXType.Int32,9,0);
            prmH00D62[18] = new ParDef("GXPagingTo2b",GXType.Int32,9,0);
            Object[] prmH00D64 = new Object[] {
            new ParDef("@AV88subempresa",GXType.NChar,12,0)
            };
            Object[] prmH00D65 = new Object[] {
            new ParDef("@AV89subsucursal",GXType.Decimal,10,0)
            };
            Object[] prmH00D66 = new Object[] {
            new ParDef("@AV51Filtro_EmpRUC",GXType.NChar,12,0)
            };
            Object[] prmH00D67 = new Object[] {
            new ParDef("@AV36VariaveisGlobais__Usrchaveparceiro",GXType.VarChar,40,0)
            };
            Object[] prmH00D68 = new Object[] {
            new ParDef("@AV36VariaveisGlobais__Usuariologado",GXType.Decimal,10,0)
            };
            // Cursors 0, 1 and 5 are declared "scmdbuf" and get their text from
            // getDynamicStatement; the rest carry fixed lookups with one parameter each.
            def= new CursorDef[] {
                new CursorDef("H00D62", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D62,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00D63", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D63,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00D64", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV88subempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D64,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00D65", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV89subsucursal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D65,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00D66", "SELECT [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV51Filtro_EmpRUC ORDER BY [EmpRuc], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D66,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00D67", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D67,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00D68", "SELECT TOP 1 [UsrCodigo], [UsrEmail] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV36VariaveisGlobais__Usuariologado ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D68,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies columns into the caller's one-element arrays. A nullable column's wasNull flag
      /// takes the next slot, shifting later slots; for example, column 9 (CFENumero) lands in
      /// buf[13] after five flags.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 12, the row number, is not read; EmpCodigo and FilSequencial have no null
               // flags.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((long[]) buf[9])[0] = rslt.getLong(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((int[]) buf[13])[0] = rslt.getInt(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((long[]) buf[17])[0] = rslt.getLong(11);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Product code, company code, partner key and RUC, in H00D67's select order.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
