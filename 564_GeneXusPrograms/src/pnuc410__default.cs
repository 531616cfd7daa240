/*
 * Writes one installation's sync data to SQL Server, level by level. That covers the installation
 * row keyed by InsId, its companies keyed by InsId and RUC, their branches keyed additionally by
 * InsSucEmpCodigo, and the monthly counts, rewritten by FacSeq. getCursors lazily builds the
 * shared definitions and returns them as cursors; each cursor's array position is the handle
 * callers use. Reads take an update lock so the row found can be rewritten in the same
 * transaction. getResults copies a read's columns into the caller's typed buffers, pairing each
 * nullable column with a null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the on-premise sync package: for the installation (TINH001), each company
   /// (TINH001Empresas), each branch (TINH001EmpresasSucursales) and each monthly count (TINH002, by RUC
   /// and by branch) a locking read, the update of a stored row (written by the first of two equal
   /// statements) and the insert of a new one; P00ZO22 reads the company code of the package's RUC
   /// (TNUC007).
   /// </summary>
   public class pnuc410__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; after the first call it only returns, so every
         // instance reuses the same definitions.
         cursorDefinitions();
         // Positions come in groups of four: a locking read, then updates, then an insert. TINH001
         // is at 0 to 3, TINH001Empresas at 4 to 7, TINH001EmpresasSucursales at 8 to 11, TINH002
         // by RUC at 12 to 15, TINH002 by branch at 16 to 19, and the TNUC007 lookup at 20. The
         // read positions are the case labels in getResults, so inserting or reordering an entry
         // here shifts every handle.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance; it stays null until
      /// cursorDefinitions first runs and is never rebuilt afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the parameter lists and statements; later calls return at
         // once, keeping def the same array for cursors already handed out.
         if ( def == null )
         {
            // The installation read binds only the key. WITH (UPDLOCK) makes SQL Server hold an
            // update lock on the matching row until the transaction ends, so a second session
            // reading the same InsId this way waits. TOP 1 with an equality on InsId yields zero
            // or one row.
            Object[] prmP00ZO2;
            prmP00ZO2 = new Object[] {
            new ParDef("@AV10InsId",GXType.UniqueIdentifier,4,0)
            };
            // Entries follow the order of the placeholders: the ten SET values, then InsId for the
            // WHERE clause. The two sync timestamps are not Nullable, which matches getResults
            // reading no null flag for them; the other eight may be written as null.
            Object[] prmP00ZO3;
            prmP00ZO3 = new Object[] {
            new ParDef("@InsFchHorUltimaSincronizacion",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsVerDatabase",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@InsFchHorActualizacionVersion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsVersionSQLServer",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@InsWinSistemaOperativo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinNombreServidor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinIPInterno",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@InsWinIPExterno",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0)
            };
            // Same list as the previous update. The two statements share text, so a column added
            // to one needs adding to the other and to both parameter lists.
            Object[] prmP00ZO4;
            prmP00ZO4 = new Object[] {
            new ParDef("@InsFchHorUltimaSincronizacion",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsVerDatabase",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@InsFchHorActualizacionVersion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsVersionSQLServer",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@InsWinSistemaOperativo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinNombreServidor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinIPInterno",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@InsWinIPExterno",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0)
            };
            // Only the insert writes InsStatus and InsFchHorRegistro, so both keep the values
            // given when the row was created. InsFchHorTarPerComEmitidos comes last here but third
            // in the update lists, because each list follows its own statement's column order.
            Object[] prmP00ZO5;
            prmP00ZO5 = new Object[] {
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsStatus",GXType.NVarChar,1,0) ,
            new ParDef("@InsFchHorRegistro",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorUltimaSincronizacion",GXType.DateTime,8,5) ,
            new ParDef("@InsFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsVerDatabase",GXType.Decimal,19,4){Nullable=true} ,
            new ParDef("@InsFchHorActualizacionVersion",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsVersionSQLServer",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@InsWinSistemaOperativo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinNombreServidor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@InsWinIPInterno",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@InsWinIPExterno",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsFchHorTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true}
            };
            // Company key: the installation GUID plus the RUC as a fixed-length NChar(12), which
            // getResults reads back with getString and a length of 12.
            Object[] prmP00ZO6;
            prmP00ZO6 = new Object[] {
            new ParDef("@AV10InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV22InsEmpRUC",GXType.NChar,12,0)
            };
            // Seven SET values, then the two-part key. InsEmpStatus is a 16-bit number and, like
            // the two sync timestamps, is not Nullable; the name, e-mail, site and last daily
            // report date may be null.
            Object[] prmP00ZO7;
            prmP00ZO7 = new Object[] {
            new ParDef("@InsEmpFchHorUltimaSincronizaci",GXType.DateTime,8,5) ,
            new ParDef("@InsEmpStatus",GXType.Int16,4,0) ,
            new ParDef("@InsEmpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@InsEmpEmailResponsableRUT",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpSitioWeb",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpFechaUltimoReporteDiario",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsEmpFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0)
            };
            // Mirrors the previous list entry for entry.
            Object[] prmP00ZO8;
            prmP00ZO8 = new Object[] {
            new ParDef("@InsEmpFchHorUltimaSincronizaci",GXType.DateTime,8,5) ,
            new ParDef("@InsEmpStatus",GXType.Int16,4,0) ,
            new ParDef("@InsEmpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@InsEmpEmailResponsableRUT",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpSitioWeb",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpFechaUltimoReporteDiario",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@InsEmpFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0)
            };
            // Key columns come first here. InsEmpFchHorRegistro is written only by this insert, so
            // a company's registration time is set when the row is created and kept by later
            // updates.
            Object[] prmP00ZO9;
            prmP00ZO9 = new Object[] {
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@InsEmpStatus",GXType.Int16,4,0) ,
            new ParDef("@InsEmpFchHorRegistro",GXType.DateTime,8,5) ,
            new ParDef("@InsEmpFchHorUltimaSincronizaci",GXType.DateTime,8,5) ,
            new ParDef("@InsEmpFchHorUltimaPersistencia",GXType.DateTime,8,5) ,
            new ParDef("@InsEmpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@InsEmpEmailResponsableRUT",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpSitioWeb",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsEmpFechaUltimoReporteDiario",GXType.DateTime,8,5){Nullable=true}
            };
            // Branch key: installation, company RUC and InsSucEmpCodigo bound as Decimal(18,0).
            // getResults reads that code back as a long, which holds every 18-digit value.
            Object[] prmP00ZO10;
            prmP00ZO10 = new Object[] {
            new ParDef("@AV10InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV22InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV34InsSucEmpCodigo",GXType.Decimal,18,0)
            };
            // Thirteen SET values followed by the three-part key. Only InsSucStatus is required;
            // the other twelve values may be written as null.
            Object[] prmP00ZO11;
            prmP00ZO11 = new Object[] {
            new ParDef("@InsSucStatus",GXType.Int16,4,0) ,
            new ParDef("@InsSucCodDGIActual",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucNomComercial",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucNomSucursal",GXType.NVarChar,34,0){Nullable=true} ,
            new ParDef("@InsSucCiudad",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucEmailResponsable",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsSucClaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsSucModComSigla",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@InsSucAmbiente",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucStatusSolLicencia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEEmision",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEImpresion",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@InsSucEmpCodigo",GXType.Decimal,18,0)
            };
            // Same list as the update before it.
            Object[] prmP00ZO12;
            prmP00ZO12 = new Object[] {
            new ParDef("@InsSucStatus",GXType.Int16,4,0) ,
            new ParDef("@InsSucCodDGIActual",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucNomComercial",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucNomSucursal",GXType.NVarChar,34,0){Nullable=true} ,
            new ParDef("@InsSucCiudad",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucEmailResponsable",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsSucClaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsSucModComSigla",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@InsSucAmbiente",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucStatusSolLicencia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEEmision",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEImpresion",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@InsSucEmpCodigo",GXType.Decimal,18,0)
            };
            // The insert puts the three key values first, then the same thirteen values the
            // updates set, so a new branch row starts with exactly the data an update would write.
            Object[] prmP00ZO13;
            prmP00ZO13 = new Object[] {
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@InsSucEmpCodigo",GXType.Decimal,18,0) ,
            new ParDef("@InsSucStatus",GXType.Int16,4,0) ,
            new ParDef("@InsSucCodDGIActual",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucNomComercial",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucNomSucursal",GXType.NVarChar,34,0){Nullable=true} ,
            new ParDef("@InsSucCiudad",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucDepartamento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@InsSucEmailResponsable",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@InsSucClaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@InsSucModComSigla",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@InsSucAmbiente",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucStatusSolLicencia",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEEmision",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@InsSucTienePDEImpresion",GXType.Boolean,4,0){Nullable=true}
            };
            // The RUC-level count read matches InsId, year, month, RUC and FacOrigem, but not
            // FacCodDGISucursal. The WHERE clause fixes every other ORDER BY column, so the branch
            // code decides which row TOP 1 returns. Rows for branches 2 and 5 with the same RUC,
            // month and origin yield the row for branch 2.
            Object[] prmP00ZO14;
            prmP00ZO14 = new Object[] {
            new ParDef("@AV10InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV52FacAno",GXType.Int16,4,0) ,
            new ParDef("@AV54FacMes",GXType.Int16,4,0) ,
            new ParDef("@AV22InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV53FacOrigem",GXType.NVarChar,1,0)
            };
            // Count updates change only the amount, the integrity flag, FacChaveParceiro and
            // FacModComercial, and they find the row by FacSeq alone. The read returns FacSeq as
            // its last column, which supplies this key.
            Object[] prmP00ZO15;
            prmP00ZO15 = new Object[] {
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@FacSeq",GXType.Decimal,18,0)
            };
            // Identical to the preceding list.
            Object[] prmP00ZO16;
            prmP00ZO16 = new Object[] {
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@FacSeq",GXType.Decimal,18,0)
            };
            // The insert binds FacSeq itself as its first value. It is also the only RUC-level
            // count statement that writes FacCodDGISucursal, since the updates never change it.
            Object[] prmP00ZO17;
            prmP00ZO17 = new Object[] {
            new ParDef("@FacSeq",GXType.Decimal,18,0) ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@FacAno",GXType.Int16,4,0) ,
            new ParDef("@FacMes",GXType.Int16,4,0) ,
            new ParDef("@FacRUC",GXType.NChar,12,0) ,
            new ParDef("@FacCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@FacOrigem",GXType.NVarChar,1,0) ,
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true}
            };
            // Branch-level count key: the five RUC-level values plus FacCodDGISucursal. Every
            // ORDER BY column is then fixed by an equality, so the ordering adds no further choice
            // among matching rows.
            Object[] prmP00ZO18;
            prmP00ZO18 = new Object[] {
            new ParDef("@AV10InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@AV52FacAno",GXType.Int16,4,0) ,
            new ParDef("@AV54FacMes",GXType.Int16,4,0) ,
            new ParDef("@AV22InsEmpRUC",GXType.NChar,12,0) ,
            new ParDef("@AV66FacCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@AV53FacOrigem",GXType.NVarChar,1,0)
            };
            // Same shape as the RUC-level updates: four values, then FacSeq.
            Object[] prmP00ZO19;
            prmP00ZO19 = new Object[] {
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@FacSeq",GXType.Decimal,18,0)
            };
            // Identical to the preceding list.
            Object[] prmP00ZO20;
            prmP00ZO20 = new Object[] {
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@FacSeq",GXType.Decimal,18,0)
            };
            // Writes the same eleven columns as the RUC-level insert; only the read before it
            // differs.
            Object[] prmP00ZO21;
            prmP00ZO21 = new Object[] {
            new ParDef("@FacSeq",GXType.Decimal,18,0) ,
            new ParDef("@InsId",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@FacAno",GXType.Int16,4,0) ,
            new ParDef("@FacMes",GXType.Int16,4,0) ,
            new ParDef("@FacRUC",GXType.NChar,12,0) ,
            new ParDef("@FacCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@FacOrigem",GXType.NVarChar,1,0) ,
            new ParDef("@FacCantidad",GXType.Decimal,18,0) ,
            new ParDef("@FacDatosIntegros",GXType.Boolean,4,0) ,
            new ParDef("@FacChaveParceiro",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@FacModComercial",GXType.NChar,3,0){Nullable=true}
            };
            // Company lookup by RUC. It reads WITH (NOLOCK), so it neither takes nor waits for
            // shared locks, unlike the UPDLOCK reads above. If several TNUC007 rows carry the RUC,
            // ordering by EmpCodigo returns the smallest code: 14 and 9 give 9.
            Object[] prmP00ZO22;
            prmP00ZO22 = new Object[] {
            new ParDef("@AV23SDTS_1Insempruc",GXType.NChar,12,0)
            };
            // Each definition lands at the position getCursors wraps, so this order fixes the
            // handles. Reads use the longer constructor that passes this helper; writes pass only
            // the statement, an error mask and parameters. The inserts carry GX_NOMASK alone,
            // without the GX_MASKLOOPLOCK that reads and updates add.
            def= new CursorDef[] {
                new CursorDef("P00ZO2", "SELECT TOP 1 [InsId], [InsFchHorUltimaSincronizacion], [InsFchHorUltimaPersistencia], [InsFchHorTarPerComEmitidos], [InsVerDatabase], [InsFchHorActualizacionVersion], [InsVersionSQLServer], [InsWinSistemaOperativo], [InsWinNombreServidor], [InsWinIPInterno], [InsWinIPExterno] FROM [TINH001] WITH (UPDLOCK) WHERE [InsId] = @AV10InsId ORDER BY [InsId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZO3", "UPDATE [TINH001] SET [InsFchHorUltimaSincronizacion]=@InsFchHorUltimaSincronizacion, [InsFchHorUltimaPersistencia]=@InsFchHorUltimaPersistencia, [InsFchHorTarPerComEmitidos]=@InsFchHorTarPerComEmitidos, [InsVerDatabase]=@InsVerDatabase, [InsFchHorActualizacionVersion]=@InsFchHorActualizacionVersion, [InsVersionSQLServer]=@InsVersionSQLServer, [InsWinSistemaOperativo]=@InsWinSistemaOperativo, [InsWinNombreServidor]=@InsWinNombreServidor, [InsWinIPInterno]=@InsWinIPInterno, [InsWinIPExterno]=@InsWinIPExterno  WHERE [InsId] = @InsId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO3)
               ,new CursorDef("P00ZO4", "UPDATE [TINH001] SET [InsFchHorUltimaSincronizacion]=@InsFchHorUltimaSincronizacion, [InsFchHorUltimaPersistencia]=@InsFchHorUltimaPersistencia, [InsFchHorTarPerComEmitidos]=@InsFchHorTarPerComEmitidos, [InsVerDatabase]=@InsVerDatabase, [InsFchHorActualizacionVersion]=@InsFchHorActualizacionVersion, [InsVersionSQLServer]=@InsVersionSQLServer, [InsWinSistemaOperativo]=@InsWinSistemaOperativo, [InsWinNombreServidor]=@InsWinNombreServidor, [InsWinIPInterno]=@InsWinIPInterno, [InsWinIPExterno]=@InsWinIPExterno  WHERE [InsId] = @InsId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO4)
               ,new CursorDef("P00ZO5", "INSERT INTO [TINH001]([InsId], [InsStatus], [InsFchHorRegistro], [InsFchHorUltimaSincronizacion], [InsFchHorUltimaPersistencia], [InsVerDatabase], [InsFchHorActualizacionVersion], [InsVersionSQLServer], [InsWinSistemaOperativo], [InsWinNombreServidor], [InsWinIPInterno], [InsWinIPExterno], [InsFchHorTarPerComEmitidos]) VALUES(@InsId, @InsStatus, @InsFchHorRegistro, @InsFchHorUltimaSincronizacion, @InsFchHorUltimaPersistencia, @InsVerDatabase, @InsFchHorActualizacionVersion, @InsVersionSQLServer, @InsWinSistemaOperativo, @InsWinNombreServidor, @InsWinIPInterno, @InsWinIPExterno, @InsFchHorTarPerComEmitidos)", GxErrorMask.GX_NOMASK,prmP00ZO5)
               ,new CursorDef("P00ZO6", "SELECT TOP 1 [InsEmpRUC], [InsId], [InsEmpFchHorUltimaSincronizaci], [InsEmpStatus], [InsEmpRazSocial], [InsEmpEmailResponsableRUT], [InsEmpSitioWeb], [InsEmpFechaUltimoReporteDiario], [InsEmpFchHorUltimaPersistencia] FROM [TINH001Empresas] WITH (UPDLOCK) WHERE [InsId] = @AV10InsId and [InsEmpRUC] = @AV22InsEmpRUC ORDER BY [InsId], [InsEmpRUC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZO7", "UPDATE [TINH001Empresas] SET [InsEmpFchHorUltimaSincronizaci]=@InsEmpFchHorUltimaSincronizaci, [InsEmpStatus]=@InsEmpStatus, [InsEmpRazSocial]=@InsEmpRazSocial, [InsEmpEmailResponsableRUT]=@InsEmpEmailResponsableRUT, [InsEmpSitioWeb]=@InsEmpSitioWeb, [InsEmpFechaUltimoReporteDiario]=@InsEmpFechaUltimoReporteDiario, [InsEmpFchHorUltimaPersistencia]=@InsEmpFchHorUltimaPersistencia  WHERE [InsId] = @InsId AND [InsEmpRUC] = @InsEmpRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO7)
               ,new CursorDef("P00ZO8", "UPDATE [TINH001Empresas] SET [InsEmpFchHorUltimaSincronizaci]=@InsEmpFchHorUltimaSincronizaci, [InsEmpStatus]=@InsEmpStatus, [InsEmpRazSocial]=@InsEmpRazSocial, [InsEmpEmailResponsableRUT]=@InsEmpEmailResponsableRUT, [InsEmpSitioWeb]=@InsEmpSitioWeb, [InsEmpFechaUltimoReporteDiario]=@InsEmpFechaUltimoReporteDiario, [InsEmpFchHorUltimaPersistencia]=@InsEmpFchHorUltimaPersistencia  WHERE [InsId] = @InsId AND [InsEmpRUC] = @InsEmpRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO8)
               ,new CursorDef("P00ZO9", "INSERT INTO [TINH001Empresas]([InsId], [InsEmpRUC], [InsEmpStatus], [InsEmpFchHorRegistro], [InsEmpFchHorUltimaSincronizaci], [InsEmpFchHorUltimaPersistencia], [InsEmpRazSocial], [InsEmpEmailResponsableRUT], [InsEmpSitioWeb], [InsEmpFechaUltimoReporteDiario]) VALUES(@InsId, @InsEmpRUC, @InsEmpStatus, @InsEmpFchHorRegistro, @InsEmpFchHorUltimaSincronizaci, @InsEmpFchHorUltimaPersistencia, @InsEmpRazSocial, @InsEmpEmailResponsableRUT, @InsEmpSitioWeb, @InsEmpFechaUltimoReporteDiario)", GxErrorMask.GX_NOMASK,prmP00ZO9)
               ,new CursorDef("P00ZO10", "SELECT TOP 1 [InsSucEmpCodigo], [InsEmpRUC], [InsId], [InsSucStatus], [InsSucCodDGIActual], [InsSucNomComercial], [InsSucNomSucursal], [InsSucCiudad], [InsSucDepartamento], [InsSucEmailResponsable], [InsSucClaveSocio], [InsSucModComSigla], [InsSucAmbiente], [InsSucStatusSolLicencia], [InsSucTienePDEEmision], [InsSucTienePDEImpresion] FROM [TINH001EmpresasSucursales] WITH (UPDLOCK) WHERE [InsId] = @AV10InsId and [InsEmpRUC] = @AV22InsEmpRUC and [InsSucEmpCodigo] = @AV34InsSucEmpCodigo ORDER BY [InsId], [InsEmpRUC], [InsSucEmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZO11", "UPDATE [TINH001EmpresasSucursales] SET [InsSucStatus]=@InsSucStatus, [InsSucCodDGIActual]=@InsSucCodDGIActual, [InsSucNomComercial]=@InsSucNomComercial, [InsSucNomSucursal]=@InsSucNomSucursal, [InsSucCiudad]=@InsSucCiudad, [InsSucDepartamento]=@InsSucDepartamento, [InsSucEmailResponsable]=@InsSucEmailResponsable, [InsSucClaveSocio]=@InsSucClaveSocio, [InsSucModComSigla]=@InsSucModComSigla, [InsSucAmbiente]=@InsSucAmbiente, [InsSucStatusSolLicencia]=@InsSucStatusSolLicencia, [InsSucTienePDEEmision]=@InsSucTienePDEEmision, [InsSucTienePDEImpresion]=@InsSucTienePDEImpresion  WHERE [InsId] = @InsId AND [InsEmpRUC] = @InsEmpRUC AND [InsSucEmpCodigo] = @InsSucEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO11)
               ,new CursorDef("P00ZO12", "UPDATE [TINH001EmpresasSucursales] SET [InsSucStatus]=@InsSucStatus, [InsSucCodDGIActual]=@InsSucCodDGIActual, [InsSucNomComercial]=@InsSucNomComercial, [InsSucNomSucursal]=@InsSucNomSucursal, [InsSucCiudad]=@InsSucCiudad, [InsSucDepartamento]=@InsSucDepartamento, [InsSucEmailResponsable]=@InsSucEmailResponsable, [InsSucClaveSocio]=@InsSucClaveSocio, [InsSucModComSigla]=@InsSucModComSigla, [InsSucAmbiente]=@InsSucAmbiente, [InsSucStatusSolLicencia]=@InsSucStatusSolLicencia, [InsSucTienePDEEmision]=@InsSucTienePDEEmision, [InsSucTienePDEImpresion]=@InsSucTienePDEImpresion  WHERE [InsId] = @InsId AND [InsEmpRUC] = @InsEmpRUC AND [InsSucEmpCodigo] = @InsSucEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO12)
               ,new CursorDef("P00ZO13", "INSERT INTO [TINH001EmpresasSucursales]([InsId], [InsEmpRUC], [InsSucEmpCodigo], [InsSucStatus], [InsSucCodDGIActual], [InsSucNomComercial], [InsSucNomSucursal], [InsSucCiudad], [InsSucDepartamento], [InsSucEmailResponsable], [InsSucClaveSocio], [InsSucModComSigla], [InsSucAmbiente], [InsSucStatusSolLicencia], [InsSucTienePDEEmision], [InsSucTienePDEImpresion]) VALUES(@InsId, @InsEmpRUC, @InsSucEmpCodigo, @InsSucStatus, @InsSucCodDGIActual, @InsSucNomComercial, @InsSucNomSucursal, @InsSucCiudad, @InsSucDepartamento, @InsSucEmailResponsable, @InsSucClaveSocio, @InsSucModComSigla, @InsSucAmbiente, @InsSucStatusSolLicencia, @InsSucTienePDEEmision, @InsSucTienePDEImpresion)", GxErrorMask.GX_NOMASK,prmP00ZO13)
               ,new CursorDef("P00ZO14", "SELECT TOP 1 [FacOrigem], [FacRUC], [FacMes], [FacAno], [InsId], [FacCantidad], [FacDatosIntegros], [FacChaveParceiro], [FacModComercial], [FacSeq] FROM [TINH002] WITH (UPDLOCK) WHERE [InsId] = @AV10InsId and [FacAno] = @AV52FacAno and [FacMes] = @AV54FacMes and [FacRUC] = @AV22InsEmpRUC and [FacOrigem] = @AV53FacOrigem ORDER BY [InsId], [FacAno] DESC, [FacMes] DESC, [FacRUC], [FacCodDGISucursal], [FacOrigem] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO14,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZO15", "UPDATE [TINH002] SET [FacCantidad]=@FacCantidad, [FacDatosIntegros]=@FacDatosIntegros, [FacChaveParceiro]=@FacChaveParceiro, [FacModComercial]=@FacModComercial  WHERE [FacSeq] = @FacSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO15)
               ,new CursorDef("P00ZO16", "UPDATE [TINH002] SET [FacCantidad]=@FacCantidad, [FacDatosIntegros]=@FacDatosIntegros, [FacChaveParceiro]=@FacChaveParceiro, [FacModComercial]=@FacModComercial  WHERE [FacSeq] = @FacSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO16)
               ,new CursorDef("P00ZO17", "INSERT INTO [TINH002]([FacSeq], [InsId], [FacAno], [FacMes], [FacRUC], [FacCodDGISucursal], [FacOrigem], [FacCantidad], [FacDatosIntegros], [FacChaveParceiro], [FacModComercial]) VALUES(@FacSeq, @InsId, @FacAno, @FacMes, @FacRUC, @FacCodDGISucursal, @FacOrigem, @FacCantidad, @FacDatosIntegros, @FacChaveParceiro, @FacModComercial)", GxErrorMask.GX_NOMASK,prmP00ZO17)
               ,new CursorDef("P00ZO18", "SELECT TOP 1 [FacOrigem], [FacCodDGISucursal], [FacRUC], [FacMes], [FacAno], [InsId], [FacCantidad], [FacDatosIntegros], [FacChaveParceiro], [FacModComercial], [FacSeq] FROM [TINH002] WITH (UPDLOCK) WHERE [InsId] = @AV10InsId and [FacAno] = @AV52FacAno and [FacMes] = @AV54FacMes and [FacRUC] = @AV22InsEmpRUC and [FacCodDGISucursal] = @AV66FacCodDGISucursal and [FacOrigem] = @AV53FacOrigem ORDER BY [InsId], [FacAno] DESC, [FacMes] DESC, [FacRUC], [FacCodDGISucursal], [FacOrigem] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO18,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00ZO19", "UPDATE [TINH002] SET [FacCantidad]=@FacCantidad, [FacDatosIntegros]=@FacDatosIntegros, [FacChaveParceiro]=@FacChaveParceiro, [FacModComercial]=@FacModComercial  WHERE [FacSeq] = @FacSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO19)
               ,new CursorDef("P00ZO20", "UPDATE [TINH002] SET [FacCantidad]=@FacCantidad, [FacDatosIntegros]=@FacDatosIntegros, [FacChaveParceiro]=@FacChaveParceiro, [FacModComercial]=@FacModComercial  WHERE [FacSeq] = @FacSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ZO20)
               ,new CursorDef("P00ZO21", "INSERT INTO [TINH002]([FacSeq], [InsId], [FacAno], [FacMes], [FacRUC], [FacCodDGISucursal], [FacOrigem], [FacCantidad], [FacDatosIntegros], [FacChaveParceiro], [FacModComercial]) VALUES(@FacSeq, @InsId, @FacAno, @FacMes, @FacRUC, @FacCodDGISucursal, @FacOrigem, @FacCantidad, @FacDatosIntegros, @FacChaveParceiro, @FacModComercial)", GxErrorMask.GX_NOMASK,prmP00ZO21)
               ,new CursorDef("P00ZO22", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV23SDTS_1Insempruc ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ZO22,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row of a read cursor into buf, whose slots are one-element arrays of
      /// the exact type cast here. Values are taken by 1-based column position, so slot order
      /// mirrors the SELECT list, with a bool null flag right after each nullable column. Update
      /// and insert handles have no case and leave buf unchanged.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Installation row: the GUID and the two sync timestamps have no null flag. From
               // InsFchHorTarPerComEmitidos on, every column is followed by its wasNull slot,
               // giving 19 slots for 11 columns.
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
               // Company row: the RUC as a 12-character string, then the key GUID, sync timestamp
               // and status, all without flags. Name, e-mail, site and report date each get a
               // flag; InsEmpFchHorUltimaPersistencia comes last with none, for 13 slots.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
                  return;
               // Branch row: InsSucEmpCodigo as a long, then RUC, GUID and status without flags.
               // Twelve nullable columns follow, each with a flag, for 28 slots. InsSucModComSigla
               // is a 3-character string, and the two PDE columns arrive as bool values with their
               // own bool null flags.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 3);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((short[]) buf[20])[0] = rslt.getShort(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((short[]) buf[22])[0] = rslt.getShort(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((bool[]) buf[24])[0] = rslt.getBool(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((bool[]) buf[26])[0] = rslt.getBool(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  return;
               // RUC-level count row. The SELECT lists FacMes before FacAno, so slot 2 holds the
               // month and slot 3 the year. FacSeq, the key the updates need, is last in slot 11,
               // and only FacChaveParceiro and FacModComercial carry flags.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((Guid[]) buf[4])[0] = rslt.getGuid(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getString(9, 3);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((long[]) buf[11])[0] = rslt.getLong(10);
                  return;
               // Branch-level count row: the RUC-level layout with FacCodDGISucursal inserted at
               // slot 1. Every later slot shifts by one, so month and year sit in slots 3 and 4
               // and FacSeq in slot 12.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((long[]) buf[12])[0] = rslt.getLong(11);
                  return;
               // Company lookup row: EmpRuc as a 12-character string in slot 0 and EmpCodigo as a
               // long in slot 1, with no null flags.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
