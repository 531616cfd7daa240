/*
 * Builds, on each call, the query that selects TNUC021 tasks by the fields of the filter object,
 * together with one flag for each parameter telling whether the text uses it, and reads each row
 * into the caller's buffers. getDynamicStatement unpacks the twelve dynamic values for
 * conditional_P002Q2, which writes a condition only for each filter that is given. getCursors
 * defines the single cursor once, and getResults maps the eleven columns. dp_filatarefas__default
 * builds its paged statement on top of this text and these flags.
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
   /// The statement of dp_filatarefascount (505): TNUC021's tasks that pass the task filters, with
   /// the columns it reads into its P002Q2 buffers. Written from its dynamic parameters: the date
   /// range applies to the execution date (TipoData 2) or the creation date (TipoData 1), each bound
   /// alone or both, as pelnora119_new filters them; the e-mail text is a prefix of FilErrDesc, the
   /// column its parameters name; the other filters are equalities, each only when given.
   /// </summary>
   public class dp_filatarefascount__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def exists before the cursor is made from def[0].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Returns the SQL text and 17 flags, one for each ParDef entry, where 1 marks a parameter
      /// whose condition was left out. A filter counts as absent at its empty value: zero, a blank
      /// or space-only string, or DateTime.MinValue. So a search for CFENumero 0, for example,
      /// cannot be expressed, and with every filter empty the whole table comes back in key order.
      /// </summary>
      protected Object[] conditional_P002Q2( IGxContext context ,
                                             short AV5SDTFiltrosTarefas_gxTpr_Tipodata ,
                                             DateTime AV5SDTFiltrosTarefas_gxTpr_Dataini ,
                                             DateTime AV5SDTFiltrosTarefas_gxTpr_Datafim ,
                                             string AV5SDTFiltrosTarefas_gxTpr_Filemailenvio ,
                                             int AV5SDTFiltrosTarefas_gxTpr_Cfenumero ,
                                             string AV5SDTFiltrosTarefas_gxTpr_Cfeserie ,
                                             short AV5SDTFiltrosTarefas_gxTpr_Cfetipo ,
                                             string AV5SDTFiltrosTarefas_gxTpr_Filstatus ,
                                             short AV5SDTFiltrosTarefas_gxTpr_Filtipotarefa ,
                                             string AV5SDTFiltrosTarefas_gxTpr_Filruc ,
                                             long AV5SDTFiltrosTarefas_gxTpr_Filsequencial ,
                                             long AV5SDTFiltrosTarefas_gxTpr_Empcodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int1 = new short[17];
         Object[] GXv_Object2 = new Object[2];
         bool hasIni = ! (DateTime.MinValue==AV5SDTFiltrosTarefas_gxTpr_Dataini);
         bool hasFim = ! (DateTime.MinValue==AV5SDTFiltrosTarefas_gxTpr_Datafim);
         // WITH (NOLOCK) is the SQL Server table hint for reading without shared locks. The column
         // order here is the order getResults reads.
         scmdbuf = "SELECT [EmpCodigo], [FilSequencial], [FilRuc], [FilTipoTarefa], [FilStatus], [CFEtipo], [CFESerie], [CFENumero], [FilErrDesc], [FilFchHorCreacion], [FilFchHorEjecucion] FROM [TNUC021] WITH (NOLOCK)";
         // Pass k = 0 handles the execution date (TipoData 2, parameters 1 to 4) and pass k = 1
         // the creation date (TipoData 1, parameters 5 to 8). first is the flag index of the
         // pass's first parameter.
         string[] columns = new string[] {"[FilFchHorEjecucion]", "[FilFchHorCreacion]"};
         short[] tipos = new short[] {2, 1};
         for ( int k = 0 ; k < 2 ; k++ )
         {
            int first = 4 * k;
            // At most one pass applies. With a TipoData other than 1 or 2 neither does, so no date
            // condition is written and all eight date flags become 1.
            bool applies = ( AV5SDTFiltrosTarefas_gxTpr_Tipodata == tipos[k] );
            // At most one of the three branches writes text: end only, start only, or both.
            // Example: TipoData 1 with only Dataini set writes "[FilFchHorCreacion] >=
            // @AV5SDTF_6Dataini" in pass 1, leaves flag 5 at 0 and sets flags 0 to 4, 6 and 7.
            if ( applies && ! hasIni && hasFim )
            {
               AddWhere(sWhereString, "(" + columns[k] + " <= @AV5SDTF_" + (first+1) + "Datafim)");
            }
            else
            {
               GXv_int1[first] = 1;
            }
            if ( applies && hasIni && ! hasFim )
            {
               AddWhere(sWhereString, "(" + columns[k] + " >= @AV5SDTF_" + (first+2) + "Dataini)");
            }
            else
            {
               GXv_int1[first+1] = 1;
            }
            // Both bounds are inclusive, so a task dated exactly at Datafim is returned. Both of
            // their flags stay 0, so two parameters are bound: 3 and 4, or 7 and 8.
            if ( applies && hasIni && hasFim )
            {
               AddWhere(sWhereString, "(" + columns[k] + " >= @AV5SDTF_" + (first+3) + "Dataini and " + columns[k] + " <= @AV5SDTF_" + (first+4) + "Datafim)");
            }
            else
            {
               GXv_int1[first+2] = 1;
               GXv_int1[first+3] = 1;
            }
         }
         // The LIKE pattern is whatever the caller binds; dp_filatarefas adds a trailing percent
         // sign, which makes it a prefix match. Only trailing spaces are trimmed before the test,
         // so "  " counts as no filter.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosTarefas_gxTpr_Filemailenvio)) )
         {
            AddWhere(sWhereString, "([FilErrDesc] like @lV5SDTFiltrosTarefas_gxTpr_Filemailenvio)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Each remaining filter is an equality written only when its value is non-zero or, for a
         // string, non-blank after trimming. Its flag index is its parameter number minus one:
         // Cfenumero is parameter 10 and flag 9.
         if ( ! (0==AV5SDTFiltrosTarefas_gxTpr_Cfenumero) )
         {
            AddWhere(sWhereString, "([CFENumero] = @AV5SDTF_10Cfenumero)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosTarefas_gxTpr_Cfeserie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV5SDTF_11Cfeserie)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ! (0==AV5SDTFiltrosTarefas_gxTpr_Cfetipo) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV5SDTF_12Cfetipo)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosTarefas_gxTpr_Filstatus)) )
         {
            AddWhere(sWhereString, "([FilStatus] = @AV5SDTF_13Filstatus)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ! (0==AV5SDTFiltrosTarefas_gxTpr_Filtipotarefa) )
         {
            AddWhere(sWhereString, "([FilTipoTarefa] = @AV5SDTF_14Filtipotarefa)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SDTFiltrosTarefas_gxTpr_Filruc)) )
         {
            AddWhere(sWhereString, "([FilRuc] = @AV5SDTF_15Filruc)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ! (0==AV5SDTFiltrosTarefas_gxTpr_Filsequencial) )
         {
            AddWhere(sWhereString, "([FilSequencial] = @AV5SDTF_16Filsequencial)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ! (0==AV5SDTFiltrosTarefas_gxTpr_Empcodigo) )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV5SDTF_17Empcodigo)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // This gives a fixed row order, and dp_filatarefas appends OFFSET/FETCH after it, which
         // needs this ORDER BY at the very end of the text.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [FilSequencial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Case 0 unboxes dynConstraints in the order the caller packed them, so each type must
         // match exactly: a boxed int where a long is expected fails the cast.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P002Q2(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each column goes to its buffer in select order, and nullable columns also get a wasNull
         // flag in the next buffer. FilRuc is read as 12 characters, and EmpCodigo, FilSequencial,
         // FilTipoTarefa and FilStatus get no null flag.
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((short[]) buf[4])[0] = rslt.getShort(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     ((string[]) buf[8])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[9])[0] = rslt.wasNull(7);
                     ((int[]) buf[10])[0] = rslt.getInt(8);
                     ((bool[]) buf[11])[0] = rslt.wasNull(8);
                     ((string[]) buf[12])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[13])[0] = rslt.wasNull(9);
                     ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                     ((bool[]) buf[15])[0] = rslt.wasNull(10);
                     ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
                     ((bool[]) buf[17])[0] = rslt.wasNull(11);
                     return;
         }
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call of any instance and then shared.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002Q2;
            // The names and their order must match the placeholders written in conditional_P002Q2,
            // because flag i refers to entry i.
            prmP002Q2 = new Object[] {
            new ParDef("@AV5SDTF_1Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_2Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_3Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_4Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_5Datafim",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_6Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_7Dataini",GXType.DateTime,8,5) ,
            new ParDef("@AV5SDTF_8Datafim",GXType.DateTime,8,5) ,
            new ParDef("@lV5SDTFiltrosTarefas_gxTpr_Filemailenvio",GXType.VarChar,5000,0) ,
            new ParDef("@AV5SDTF_10Cfenumero",GXType.Int32,8,0) ,
            new ParDef("@AV5SDTF_11Cfeserie",GXType.VarChar,2,0) ,
            new ParDef("@AV5SDTF_12Cfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV5SDTF_13Filstatus",GXType.VarChar,1,0) ,
            new ParDef("@AV5SDTF_14Filtipotarefa",GXType.Int16,4,0) ,
            new ParDef("@AV5SDTF_15Filruc",GXType.NChar,12,0) ,
            new ParDef("@AV5SDTF_16Filsequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV5SDTF_17Empcodigo",GXType.Decimal,10,0)
            };
            def = new CursorDef[] {
                new CursorDef("P002Q2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Q2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }
   }

}
