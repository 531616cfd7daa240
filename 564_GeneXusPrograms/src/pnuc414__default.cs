/*
 * Holds the fifteen SQL Server statements behind pnuc414's synchronization payload and copies
 * fetched rows into the caller's typed buffers. Thirteen statements have fixed text, built once
 * into the static def array. Cursors 4 (P00ZV6) and 14 (P00ZV16) filter by a list of values known
 * only at run time, so getDynamicStatement builds their text on each call through the conditional_
 * methods. getCursors fixes the cursor numbers that getDynamicStatement and getResults switch on.
 * Slots 10 and 11 are the UPDATE and INSERT of the extension hash and return no rows.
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
   /// The statements of pnuc414 (035, the installation's companies, branches and monthly counts sent to the
   /// cloud synchronization), which no part holds, written from its buffers and the values it passes:
   /// P00ZV2/P00ZV4 the first parameter row (GALRORIO), P00ZV3 the sending web service (TNUC011), P00ZV5 the
   /// RUCs (TNUC007RUT), P00ZV6 the RUC's latest daily report in the statuses listed (TRPT001), P00ZV7 the
   /// RUC's companies (TNUC007), P00ZV8 a company's first product (TNUC007Produtos), P00ZV9 its commercial
   /// model's acronym (TNUC036), P00ZV10 its points of emission not deleted (TNUC026Empresas with TNUC026's
   /// function), P00ZV11 the RUC's extension of a type and partner (TNUC051Empresas), P00ZV12/P00ZV13 a
   /// partner's extension hash updated, else inserted (TNUC051), P00ZV14 the RUC's counts of the month of a
   /// date (TNUC029), P00ZV15 a company's DGI branch codes (TNUC007CodigosSucursal), P00ZV16 the RUC's counts
   /// of that month for the branch codes gathered.
   /// </summary>
   public class pnuc414__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds P00ZV6 for one RUC and a set of report statuses: the fixed SELECT, a WHERE holding
      /// the RUC placeholder and an IN list from AV60RptStatusBusca, then an ORDER BY. With
      /// statuses 2 and 5 in the collection, only reports in those two statuses are considered.
      /// </summary>
      protected Object[] conditional_P00ZV6( IGxContext context ,
                                             short A393RptStatus ,
                                             GxSimpleCollection<short> AV60RptStatusBusca ,
                                             string A388RptRucEmi ,
                                             string A156EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Has one slot, as the statement has one placeholder (@EmpRuc); it is returned as
         // created, as the second element of the result.
         short[] GXv_int1 = new short[1];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK)";
         // The RUC is bound as a parameter, while ValueList writes the statuses into the text as a
         // literal list, so the statement text changes whenever the collection does.
         AddWhere(sWhereString, "([RptRucEmi] = @EmpRuc)");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV60RptStatusBusca), "[RptStatus] IN (", ")")+")");
         scmdbuf = scmdbuf + sWhereString;
         // Sorting by signing date and then sequence, both descending, puts the newest report
         // first and breaks ties by the highest RptSeq; TOP 1 keeps only that row. RptRucEmi leads
         // the key but is fixed by the WHERE.
         scmdbuf = scmdbuf + " ORDER BY [RptRucEmi], [RptDtaAssinatura] DESC, [RptSeq] DESC";
         // The caller expects this layout: the text at index 0 and the short array at index 1.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds P00ZV16: the TNUC029 counts for one RUC in the year and month of
      /// AV62auxdataUltimaSin, limited to the DGI branch codes gathered in AV66insSucEmpCodigo and
      /// returned in TCoSequencial order. A date in March matches only rows with TCoMes 3 and
      /// TCoAno equal to that date's year.
      /// </summary>
      protected Object[] conditional_P00ZV16( IGxContext context ,
                                              short A1394TCoCodDGISucursal ,
                                              GxSimpleCollection<long> AV66insSucEmpCodigo ,
                                              short A1391TCoAno ,
                                              DateTime AV62auxdataUltimaSin ,
                                              short A1392TCoMes ,
                                              string AV43SDTSincronizaciorenviDex_datosEmpresa_gxTpr_Insempruc ,
                                              string A1393TCoRUC )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Three slots, one per placeholder in the generated WHERE: the RUC, then the date twice.
         // The three ParDef entries of prmP00ZV16 follow the same order.
         short[] GXv_int3 = new short[3];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [TCoCodDGISucursal], [TCoRUC], [TCoMes], [TCoAno], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoDadosIntegros], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK)";
         AddWhere(sWhereString, "([TCoRUC] = @AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc)");
         // YEAR and MONTH are taken from the bound date on the server, so the time of day in the
         // parameter has no effect on which rows match.
         AddWhere(sWhereString, "([TCoAno] = YEAR(@AV62auxdataUltimaSin))");
         AddWhere(sWhereString, "([TCoMes] = MONTH(@AV62auxdataUltimaSin))");
         // Branch codes go into the text as a literal IN list; with codes 1 and 4 in the
         // collection, only rows of those two branches come back.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV66insSucEmpCodigo), "[TCoCodDGISucursal] IN (", ")")+")");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [TCoSequencial]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Returns statement text for the cursors whose SQL depends on runtime values. The caller
      /// must supply dynConstraints in the order of the matching conditional_ method's parameters,
      /// or the casts below fail. Every other cursor number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 4 :
                     // Cursor 4 is P00ZV6; index 1 must be the collection of statuses.
                     return conditional_P00ZV6(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
               case 14 :
                     // Cursor 14 is P00ZV16; index 1 holds the branch codes and index 3 the date
                     // whose year and month filter the rows.
                     return conditional_P00ZV16(context, (short)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor numbers equal positions both in this array and in def, so getResults case n reads
      /// the columns of the nth CursorDef.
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
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         };
      }

      /// <summary>
      /// Static: filled once, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Builds the parameters and statements on the first call; later calls skip straight
         // through.
         if ( def == null )
         {
            Object[] prmP00ZV2;
            // An empty list, reused by every statement with no placeholder: P00ZV2, P00ZV4 and
            // P00ZV5.
            prmP00ZV2 = new Object[] {
            } ;
            Object[] prmP00ZV3;
            prmP00ZV3 = new Object[] {
            new ParDef("@AV35ParWsvNubeEnvio",GXType.Decimal,10,0)
            } ;
            Object[] prmP00ZV6;
            // Only the RUC is declared for P00ZV6; the status filter needs no parameter because it
            // is written into the text.
            prmP00ZV6 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            } ;
            Object[] prmP00ZV7;
            prmP00ZV7 = new Object[] {
            new ParDef("@AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc",GXType.NChar,12,0)
            } ;
            Object[] prmP00ZV8;
            // Shared by P00ZV8, P00ZV10 and P00ZV15, which all filter by the same company code.
            prmP00ZV8 = new Object[] {
            new ParDef("@AV11auxEmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP00ZV9;
            prmP00ZV9 = new Object[] {
            new ParDef("@AV12auxEmpModComercial",GXType.Decimal,10,0)
            } ;
            Object[] prmP00ZV11;
            // Order follows the placeholders in P00ZV11: extension type, then partner key, then
            // RUC.
            prmP00ZV11 = new Object[] {
            new ParDef("@AV81extensoes",GXType.Int16,4,0) ,
            new ParDef("@AV82InsSucClaveSocio",GXType.VarChar,40,0) ,
            new ParDef("@AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc",GXType.NChar,12,0)
            } ;
            Object[] prmP00ZV12;
            // The hash comes first because it is the SET value, and the type and partner key then
            // pick the TNUC051 row. Only the hash may be bound as null.
            prmP00ZV12 = new Object[] {
            new ParDef("@ExtInHash",GXType.VarChar,150,0){Nullable=true} ,
            new ParDef("@AV85Socio__Extensoes__Extintipo",GXType.Int16,4,0) ,
            new ParDef("@AV85Socio__Extensoes__Chaveparceiro",GXType.VarChar,40,0)
            } ;
            Object[] prmP00ZV13;
            // Holds the same three values as P00ZV12, but in the INSERT's column order, so they
            // must be filled in this order and not the update's.
            prmP00ZV13 = new Object[] {
            new ParDef("@ExtInTipo",GXType.Int16,4,0) ,
            new ParDef("@ExtInSocio",GXType.VarChar,40,0) ,
            new ParDef("@ExtInHash",GXType.VarChar,150,0){Nullable=true}
            } ;
            Object[] prmP00ZV14;
            // Declares the RUC once and the date once, although the date placeholder appears twice
            // in the SQL, for YEAR and for MONTH.
            prmP00ZV14 = new Object[] {
            new ParDef("@AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc",GXType.NChar,12,0) ,
            new ParDef("@AV62auxdataUltimaSin",GXType.DateTime,8,5)
            } ;
            Object[] prmP00ZV16;
            // Here the date is declared twice, after the RUC, matching the two placeholders in the
            // text that conditional_P00ZV16 generates.
            prmP00ZV16 = new Object[] {
            new ParDef("@AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc",GXType.NChar,12,0) ,
            new ParDef("@AV62auxdataUltimaSin",GXType.DateTime,8,5) ,
            new ParDef("@AV62auxdataUltimaSin",GXType.DateTime,8,5)
            } ;
            // For P00ZV6 and P00ZV16 the SQL that runs is the text getDynamicStatement builds for
            // cursors 4 and 14. P00ZV10 counts a point of emission as not deleted when
            // PdeFchHorEliminado is NULL or equals the fixed date in its literal. P00ZV12 masks
            // the not-found error, so an UPDATE that matches no row is not raised.
            def= new CursorDef[] {
                new CursorDef("P00ZV2", "SELECT TOP 1 [ParSincNubeFchHoraUlt], [ParWsvNubeEnvia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV35ParWsvNubeEnvio ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV4", "SELECT TOP 1 [ParIdentificadorDorraVia], [ParFchHorActualizacionVersion], [ParVerDatabase], [ParDtaHraTarPerComEmitidos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV5", "SELECT [EmpRuc], [EmpStatus], [EmpRazSocial], [EmpEmailResponsavelRUT], [EmpSite] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZV6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV7", "SELECT [EmpRuc], [EmpCodigo], [EmpSucStatus], [EmpNomComercial], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpEmailResponsavel] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc ORDER BY [EmpRuc], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV7,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZV8", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [EmpModComercial], [EmpAmbiente], [EmpStatusLicenca], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11auxEmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV9", "SELECT TOP 1 [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSequencial] = @AV12auxEmpModComercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV10", "SELECT T1.[PdeCodigo], T1.[PdeFchHorEliminado], T1.[EmpCodigo], T2.[PdeFuncion] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC026] T2 WITH (NOLOCK) ON T2.[PdeCodigo] = T1.[PdeCodigo]) WHERE (T1.[EmpCodigo] = @AV11auxEmpCodigo) AND ((T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) or T1.[PdeFchHorEliminado] IS NULL) ORDER BY T1.[EmpCodigo], T1.[PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZV11", "SELECT TOP 1 [ExtInEmpRuc], [ExtInSocio], [ExtInTipo], [ExtInEmpAtiva] FROM [TNUC051Empresas] WITH (NOLOCK) WHERE [ExtInTipo] = @AV81extensoes and [ExtInSocio] = @AV82InsSucClaveSocio and [ExtInEmpRuc] = @AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc ORDER BY [ExtInTipo], [ExtInSocio], [ExtInEmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZV12", "UPDATE [TNUC051] SET [ExtInHash]=@ExtInHash  WHERE [ExtInTipo] = @AV85Socio__Extensoes__Extintipo and [ExtInSocio] = @AV85Socio__Extensoes__Chaveparceiro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00ZV12)
               ,new CursorDef("P00ZV13", "INSERT INTO [TNUC051]([ExtInTipo], [ExtInSocio], [ExtInHash]) VALUES(@ExtInTipo, @ExtInSocio, @ExtInHash)", GxErrorMask.GX_NOMASK,prmP00ZV13)
               ,new CursorDef("P00ZV14", "SELECT [TCoRUC], [TCoMes], [TCoAno], [TCoSal], [TCoOrigem], [TCoCantidad], [TCoDadosIntegros], [TCoSequencial] FROM [TNUC029] WITH (NOLOCK) WHERE ([TCoRUC] = @AV43SDTSincronizaciorenviDex_datosEmpresa__Insempruc) AND ([TCoAno] = YEAR(@AV62auxdataUltimaSin)) AND ([TCoMes] = MONTH(@AV62auxdataUltimaSin)) ORDER BY [TCoSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZV15", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11auxEmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00ZV16", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZV16,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into slot 0 of each buffer array. Columns are read
      /// 1-based in SELECT order, and each nullable column's wasNull flag comes right after it, so
      /// there are more buffers than columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // In P00ZV2, both the last synchronization time and the web service code may be
               // null.
               case 0 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((long[]) buf[4])[0] = rslt.getLong(3);
                     return;
               // P00ZV3 reads WsvProtocolo as a short and WsvPorta as an int; only the port has a
               // null flag.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     return;
               // In P00ZV4, every column but ParCodigo may be null; ParVerDatabase is read as a
               // decimal.
               case 2 :
                     ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((long[]) buf[8])[0] = rslt.getLong(5);
                     return;
               // P00ZV5 reads EmpRuc at fixed width 12, as every RUC column here is read; only the
               // RUT's responsible email is flagged.
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     return;
               // Cursor 4, P00ZV6, reads RptDtaAssinatura through getGXDate, the only date read
               // here that does not use getGXDateTime.
               case 4 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     return;
               // P00ZV7 has eight columns, and only EmpEmailResponsavel carries a null flag.
               case 5 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((string[]) buf[5])[0] = rslt.getVarchar(6);
                     ((string[]) buf[6])[0] = rslt.getVarchar(7);
                     ((string[]) buf[7])[0] = rslt.getVarchar(8);
                     ((bool[]) buf[8])[0] = rslt.wasNull(8);
                     return;
               // In P00ZV8, buf[3] flags a null EmpModComercial.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((short[]) buf[4])[0] = rslt.getShort(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     return;
               // P00ZV9 reads the acronym at fixed width 3.
               case 7 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     return;
               // In P00ZV10, PdeFchHorEliminado is flagged because the filter lets NULL through;
               // PdeFuncion comes from the joined TNUC026.
               case 8 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     return;
               // P00ZV11 reads ExtInEmpAtiva as a bool.
               case 9 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((bool[]) buf[3])[0] = rslt.getBool(4);
                     return;
               // Cursor 12 is P00ZV14, since slots 10 and 11 return no rows. Every column except
               // TCoDadosIntegros and TCoSequencial carries a null flag.
               case 12 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((short[]) buf[4])[0] = rslt.getShort(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((string[]) buf[6])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((bool[]) buf[12])[0] = rslt.getBool(7);
                     ((long[]) buf[13])[0] = rslt.getLong(8);
                     return;
               // P00ZV15 gives the company code, the DGI branch code as a short, and the sequence.
               case 13 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // Cursor 14, P00ZV16, uses the layout of cursor 12 with TCoCodDGISucursal and its
               // flag in front, so every later buffer index is shifted by two.
               case 14 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((string[]) buf[2])[0] = rslt.getString(2, 12);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((short[]) buf[4])[0] = rslt.getShort(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull(3);
                     ((short[]) buf[6])[0] = rslt.getShort(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull(4);
                     ((string[]) buf[8])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull(5);
                     ((string[]) buf[10])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull(6);
                     ((string[]) buf[12])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[13])[0] = rslt.wasNull(7);
                     ((bool[]) buf[14])[0] = rslt.getBool(8);
                     ((long[]) buf[15])[0] = rslt.getLong(9);
                     return;
         }
      }

   }

}
