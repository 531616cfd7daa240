/*
 * Defines the SQL Server statements used to read, update, insert and delete a Declaracion row and
 * its rows in five child tables, all matched on DecRuc, DecAno, DecMes and DecSec. getCursors
 * builds the statement definitions once into the static def array. It then wraps each definition
 * in a new cursor whose index equals its position in def. Cursors 0, 4 and 5 are queries whose
 * rows getResults copies into caller-supplied one-element arrays. The other thirteen cursors run
 * UPDATE, INSERT or DELETE statements and return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies the cursor list and the row-reading logic through the IDataStoreHelper members, on
   /// top of DataStoreHelperBase.
   /// </summary>
   public class pext001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Statement definitions shared by every instance of this class; cursorDefinitions fills the
      /// array on the first getCursors call and later calls reuse it.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Index i of the returned array always wraps def[i]. Indexes 0, 4 and 5 become ForEachCursor
      /// because those statements are SELECTs, and every other index becomes UpdateCursor. Callers
      /// and getResults refer to cursors by these positions, so reordering either list changes
      /// which statement each index runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; on the first call def is still null, so skipping
         // this would throw a NullReferenceException.
         cursorDefinitions();
         // Seventeen slots, one for each entry in def.
         Cursor[] cursors = new Cursor[17];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new UpdateCursor(def[9]);
         cursors[10] = new UpdateCursor(def[10]);
         cursors[11] = new UpdateCursor(def[11]);
         cursors[12] = new UpdateCursor(def[12]);
         cursors[13] = new UpdateCursor(def[13]);
         cursors[14] = new UpdateCursor(def[14]);
         cursors[15] = new UpdateCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         return cursors;
      }

      /// <summary>
      /// Builds one parameter array per statement and then the CursorDef table. Each array lists
      /// its ParDef entries in the order the @ placeholders appear in the matching SQL text.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call does any work; afterwards def is non-null and the method returns at
         // once.
         if ( def == null )
         {
            // Parameters for cursor 0: the four values that select one Declaracion row. DecRuc is
            // NChar of length 12, which matches the 12 passed to getString when the row is read
            // back.
            Object[] prmP01DV2;
            prmP01DV2 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            // Parameters for cursor 1. DecCantRUC is marked Nullable, so the UPDATE may store NULL
            // in that column; the three SET values come before the four WHERE values, following
            // the SQL text.
            Object[] prmP01DV3;
            prmP01DV3 = new Object[] {
            new ParDef("@DecCantSoft",GXType.Int16,3,0) ,
            new ParDef("@DecCantRUC",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@DecZonaInformada",GXType.Int16,1,0) ,
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0)
            } ;
            // Same list as prmP01DV3, because cursors 1 and 2 run the same UPDATE text; each
            // cursor still gets its own array.
            Object[] prmP01DV4;
            prmP01DV4 = new Object[] {
            new ParDef("@DecCantSoft",GXType.Int16,3,0) ,
            new ParDef("@DecCantRUC",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@DecZonaInformada",GXType.Int16,1,0) ,
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0)
            } ;
            // Insert parameters put the four key values first, matching the INSERT column list.
            // There are eight parameters for nine columns because DecFechaHoraXML is filled by a
            // constant expression in the SQL.
            Object[] prmP01DV5;
            prmP01DV5 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecCantSoft",GXType.Int16,3,0) ,
            new ParDef("@DecCantRUC",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@DecZonaInformada",GXType.Int16,1,0) ,
            new ParDef("@DecPrimeiraDeclaracion",GXType.NVarChar,1,0)
            } ;
            // Only three values with no sequence number, so cursor 4 looks at every declaration of
            // a given DecRuc, year and month.
            Object[] prmP01DV6;
            prmP01DV6 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0)
            } ;
            // The fourth value comes from @AV9DecSec rather than the caller's sequence field, so
            // cursor 5 can search client rows of a declaration chosen separately, for example one
            // found by cursor 4.
            Object[] prmP01DV7;
            prmP01DV7 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV9DecSec",GXType.Int16,2,0)
            } ;
            // Parameters for the DeclaracionSoluciones insert. Only DecSoftModulo and the two
            // dates are Nullable; every other column must be given a value.
            Object[] prmP01DV8;
            prmP01DV8 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecSoftSec",GXType.Int16,2,0) ,
            new ParDef("@DecSoftTipoRegistro",GXType.Int16,4,0) ,
            new ParDef("@DecSoftNombre",GXType.NVarChar,150,0) ,
            new ParDef("@DecSoftModulo",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@DecSoftCodPro",GXType.Char,20,0) ,
            new ParDef("@DecSoftTipo",GXType.Int16,4,0) ,
            new ParDef("@DecSoftFechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@DecSoftFechaHasta",GXType.Date,8,0){Nullable=true}
            } ;
            // Rows for DeclaracionSolucionesProcesos carry the four declaration values plus
            // DecSoftSec, tying each row to a DeclaracionSoluciones row, and then their own
            // DecSoftProcSec.
            Object[] prmP01DV9;
            prmP01DV9 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecSoftSec",GXType.Int16,2,0) ,
            new ParDef("@DecSoftProcSec",GXType.Int16,2,0) ,
            new ParDef("@DecSoftProcTipoRegistro",GXType.Int16,4,0) ,
            new ParDef("@DecSoftProcTipo",GXType.Int16,4,0) ,
            new ParDef("@DecSoftProcFechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@DecSoftProcFechaHasta",GXType.Date,8,0){Nullable=true}
            } ;
            // Rows for DeclaracionClientes carry the four declaration values plus DecCliSec, which
            // is Int32 here and is read back with getInt in cursor 5.
            Object[] prmP01DV10;
            prmP01DV10 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSec",GXType.Int32,5,0) ,
            new ParDef("@DecCliRUC",GXType.NChar,12,0) ,
            new ParDef("@DecClirRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@DecCliTipo",GXType.Int16,1,0) ,
            new ParDef("@DecCliTipoRegistro",GXType.Int16,1,0) ,
            new ParDef("@DecCliFechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@DecCliFechaHasta",GXType.Date,8,0){Nullable=true}
            } ;
            // Rows for DeclaracionClientesSol carry DecCliSec to reach their client row, plus
            // their own DecCliSolSec.
            Object[] prmP01DV11;
            prmP01DV11 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSec",GXType.Int32,5,0) ,
            new ParDef("@DecCliSolSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSolTipoRegistro",GXType.Int16,4,0) ,
            new ParDef("@DecCliSolCodPro",GXType.Char,20,0) ,
            new ParDef("@DecCliSolTipo",GXType.Int16,4,0) ,
            new ParDef("@DecCliSolFechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@DecCliSolFechaHasta",GXType.Date,8,0){Nullable=true}
            } ;
            // Rows for DeclaracionClientesSolProc carry both DecCliSec and DecCliSolSec, plus
            // their own DecCliSolProcSec, so each row sits two levels below a client row.
            Object[] prmP01DV12;
            prmP01DV12 = new Object[] {
            new ParDef("@DecRuc",GXType.NChar,12,0) ,
            new ParDef("@DecAno",GXType.Int16,4,0) ,
            new ParDef("@DecMes",GXType.Int16,2,0) ,
            new ParDef("@DecSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSec",GXType.Int32,5,0) ,
            new ParDef("@DecCliSolSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSolProcSec",GXType.Int16,2,0) ,
            new ParDef("@DecCliSolProcTipoRegistro",GXType.Int16,4,0) ,
            new ParDef("@DecCliSolProcTipo",GXType.Int16,4,0) ,
            new ParDef("@DecCliSolProcFechaDesde",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@DecCliSolProcFechaHasta",GXType.Date,8,0){Nullable=true}
            } ;
            // Cursors 11 through 16 take the same four values; each DELETE removes every row of
            // one table that matches one declaration.
            Object[] prmP01DV13;
            prmP01DV13 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            Object[] prmP01DV14;
            prmP01DV14 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            Object[] prmP01DV15;
            prmP01DV15 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            Object[] prmP01DV16;
            prmP01DV16 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            Object[] prmP01DV17;
            prmP01DV17 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            Object[] prmP01DV18;
            prmP01DV18 = new Object[] {
            new ParDef("@AV8SDTDe_4Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV8SDTDe_3Ano",GXType.Int16,4,0) ,
            new ParDef("@AV8SDTDe_2Mes",GXType.Int16,2,0) ,
            new ParDef("@AV8SDTDe_1Seq",GXType.Int16,2,0)
            } ;
            // def[0] reads one declaration with UPDLOCK, so the row stays locked against other
            // writers until the UPDATE through def[1] or def[2]. def[4] and def[5] combine TOP 1
            // with descending order to return the highest sequence. For example, if a month holds
            // DecSec 1, 2 and 3, def[4] returns the row with 3. Those two reads use NOLOCK, so
            // they take no shared locks and may see uncommitted rows. def[3] sets DecFechaHoraXML
            // to a fixed constant date. def[11] through def[16] delete from the parent table and
            // the five child tables by the same key.
            def= new CursorDef[] {
                new CursorDef("P01DV2", "SELECT TOP 1 [DecSec], [DecMes], [DecAno], [DecRuc], [DecCantSoft], [DecCantRUC], [DecZonaInformada] FROM [Declaracion] WITH (UPDLOCK) WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DV2,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("P01DV3", "UPDATE [Declaracion] SET [DecCantSoft]=@DecCantSoft, [DecCantRUC]=@DecCantRUC, [DecZonaInformada]=@DecZonaInformada  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV3)
                ,new CursorDef("P01DV4", "UPDATE [Declaracion] SET [DecCantSoft]=@DecCantSoft, [DecCantRUC]=@DecCantRUC, [DecZonaInformada]=@DecZonaInformada  WHERE [DecRuc] = @DecRuc AND [DecAno] = @DecAno AND [DecMes] = @DecMes AND [DecSec] = @DecSec", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV4)
                ,new CursorDef("P01DV5", "INSERT INTO [Declaracion]([DecRuc], [DecAno], [DecMes], [DecSec], [DecCantSoft], [DecCantRUC], [DecZonaInformada], [DecPrimeiraDeclaracion], [DecFechaHoraXML]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCantSoft, @DecCantRUC, @DecZonaInformada, @DecPrimeiraDeclaracion, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01DV5)
                ,new CursorDef("P01DV6", "SELECT TOP 1 [DecMes], [DecAno], [DecRuc], [DecSec] FROM [Declaracion] WITH (NOLOCK) WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes ORDER BY [DecRuc] DESC, [DecAno] DESC, [DecMes] DESC, [DecSec] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DV6,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P01DV7", "SELECT TOP 1 [DecSec], [DecMes], [DecAno], [DecRuc], [DecCliSec] FROM [DeclaracionClientes] WITH (NOLOCK) WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV9DecSec ORDER BY [DecRuc] DESC, [DecAno] DESC, [DecMes] DESC, [DecSec] DESC, [DecCliSec] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DV7,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P01DV8", "INSERT INTO [DeclaracionSoluciones]([DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec], [DecSoftTipoRegistro], [DecSoftNombre], [DecSoftModulo], [DecSoftCodPro], [DecSoftTipo], [DecSoftFechaDesde], [DecSoftFechaHasta]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecSoftSec, @DecSoftTipoRegistro, @DecSoftNombre, @DecSoftModulo, @DecSoftCodPro, @DecSoftTipo, @DecSoftFechaDesde, @DecSoftFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV8)
                ,new CursorDef("P01DV9", "INSERT INTO [DeclaracionSolucionesProcesos]([DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec], [DecSoftProcSec], [DecSoftProcTipoRegistro], [DecSoftProcTipo], [DecSoftProcFechaDesde], [DecSoftProcFechaHasta]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecSoftSec, @DecSoftProcSec, @DecSoftProcTipoRegistro, @DecSoftProcTipo, @DecSoftProcFechaDesde, @DecSoftProcFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV9)
                ,new CursorDef("P01DV10", "INSERT INTO [DeclaracionClientes]([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliRUC], [DecClirRazSocial], [DecCliTipo], [DecCliTipoRegistro], [DecCliFechaDesde], [DecCliFechaHasta]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliRUC, @DecClirRazSocial, @DecCliTipo, @DecCliTipoRegistro, @DecCliFechaDesde, @DecCliFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV10)
                ,new CursorDef("P01DV11", "INSERT INTO [DeclaracionClientesSol]([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolTipoRegistro], [DecCliSolCodPro], [DecCliSolTipo], [DecCliSolFechaDesde], [DecCliSolFechaHasta]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliSolSec, @DecCliSolTipoRegistro, @DecCliSolCodPro, @DecCliSolTipo, @DecCliSolFechaDesde, @DecCliSolFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV11)
                ,new CursorDef("P01DV12", "INSERT INTO [DeclaracionClientesSolProc]([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolProcSec], [DecCliSolProcTipoRegistro], [DecCliSolProcTipo], [DecCliSolProcFechaDesde], [DecCliSolProcFechaHasta]) VALUES(@DecRuc, @DecAno, @DecMes, @DecSec, @DecCliSec, @DecCliSolSec, @DecCliSolProcSec, @DecCliSolProcTipoRegistro, @DecCliSolProcTipo, @DecCliSolProcFechaDesde, @DecCliSolProcFechaHasta)", GxErrorMask.GX_NOMASK,prmP01DV12)
                ,new CursorDef("P01DV13", "DELETE FROM [Declaracion]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV13)
                ,new CursorDef("P01DV14", "DELETE FROM [DeclaracionSoluciones]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV14)
                ,new CursorDef("P01DV15", "DELETE FROM [DeclaracionSolucionesProcesos]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV15)
                ,new CursorDef("P01DV16", "DELETE FROM [DeclaracionClientes]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV16)
                ,new CursorDef("P01DV17", "DELETE FROM [DeclaracionClientesSol]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV17)
                ,new CursorDef("P01DV18", "DELETE FROM [DeclaracionClientesSolProc]  WHERE [DecRuc] = @AV8SDTDe_4Ruc and [DecAno] = @AV8SDTDe_3Ano and [DecMes] = @AV8SDTDe_2Mes and [DecSec] = @AV8SDTDe_1Seq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DV18)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into buf. Each buf entry is a typed array, and
      /// only element 0 is written. The buffer layout depends on the cursor index and must match
      /// the SELECT column order of that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns columns in SELECT order, so DecSec goes to buf[0], DecMes to
               // buf[1] and DecAno to buf[2]. buf[6] holds the NULL flag for DecCantRUC from
               // column 6. Because of that extra slot, DecZonaInformada from column 7 also lands
               // in buf[7]. Every later slot sits one place past where it would be without the
               // flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  return;
               // Cursor 4 lists DecMes, DecAno and DecRuc before DecSec. The highest sequence
               // found for the month therefore ends up in buf[3], not buf[0].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // Cursor 5 puts the key values in the same order as cursor 0. DecCliSec is read
               // with getInt into an int array because the column is Int32.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  // Any other index is an update cursor with no result set, so the switch ends
                  // without touching buf.
                  return;
         }
      }

   }

}
