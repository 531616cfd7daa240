/*
 * Defines the read-only SQL Server statements that a point-of-emission synchronization procedure
 * runs, and copies each fetched row into that procedure's buffers. getCursors builds the static
 * table of statement definitions once per process and wraps each definition in a ForEachCursor. A
 * cursor's position in that array is the number the data layer later passes to getResults.
 * getResults switches on that number and writes column n of the current row into slot zero of a
 * one-element typed array in buf, often followed by a null flag for the same column. The
 * definitions, their parameter lists and the cases of getResults must therefore stay aligned by
 * position and by column order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc124 (020_GeneXusPrograms/src), the point of emission's synchronization,
   /// which no part holds: each statement reads the columns that the procedure's buffers name, in their
   /// order, filtered by the values it passes. The parameters' first row (GALRORIO); the UI's value of
   /// this year and the next (TNUC043); the tax office's certificate (TNUC037, type 1); the first service
   /// address (TNUC011); the point (TNUC026) and the count of its branches not removed
   /// (TNUC026Empresas); each such branch with its company row (TNUC007) and its tax-office codes
   /// (TNUC007CodigosSucursal); a branch whose data version is newer than the point's; the company's
   /// CAE (TCAE001, with the CCE's description) and their ranges given to the connector (emission type 3,
   /// the "Conector" of gxdomaintipoemissao) with their branches; the RUT (TNUC007RUT), its schema's
   /// environment (TNUC008), its active certificates (TNUC007Certificados); the logo's report
   /// (TNUC009) and the keys (TNUC007, TNUC007Produtos).
   /// </summary>
   public class pnuc124__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of 23 cursors on every call, but all of them share the static
      /// definitions. Position i in this array is case i in getResults, so inserting, removing or
      /// reordering an entry shifts every later case and breaks the buffer layout the caller
      /// expects.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def is null until the first call fills it,
         // and indexing def would then throw.
         cursorDefinitions();
         // The wrappers run from def[0] to def[22] with no gaps. Indexes 0 to 5 carry P00FB2 to
         // P00FB7, and indexes 6 to 22 carry P00FB9 to P00FB25. Map a statement to its case by its
         // position, not by subtracting a fixed amount from its name.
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
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
       };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one table. It is filled on first use and
      /// nothing in the shown code changes it afterwards.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and statements only once. Any later call finds def already set
      /// and returns without work.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call gets past this test. Every statement and parameter list below is
         // created inside it.
         if ( def == null )
         {
            // Empty list because the parameters statement has no input. It keeps only the row with
            // the lowest ParCodigo.
            Object[] prmP00FB2;
            prmP00FB2 = new Object[] {

            };
            // Holds today's date as the caller passes it. The statement compares CotUIAno with
            // YEAR of this date, so a date in year Y matches the row stored for Y.
            Object[] prmP00FB3;
            prmP00FB3 = new Object[] {
            new ParDef("@AV125DataHoje",GXType.Date,8,0)
            };
            // Takes the same date input as the previous list, but the statement adds one to the
            // year. A date in year Y therefore reads the row stored for Y + 1.
            Object[] prmP00FB4;
            prmP00FB4 = new Object[] {
            new ParDef("@AV125DataHoje",GXType.Date,8,0)
            };
            // No input, because the constant type 1 in the statement picks the tax-office
            // certificate. The row with the lowest CerDGISeq is returned first.
            Object[] prmP00FB5;
            prmP00FB5 = new Object[] {

            };
            // No input. The service address with the lowest WsvCodigo is read.
            Object[] prmP00FB6;
            prmP00FB6 = new Object[] {

            };
            // The point code, up to 10 digits with no decimals. P00FB7 uses it to read that single
            // point row.
            Object[] prmP00FB7;
            prmP00FB7 = new Object[] {
            new ParDef("@AV9PdeCodigo",GXType.Decimal,10,0)
            };
            // The same point code drives the count of the point's branches whose removal date is
            // null or equals the fixed date literal.
            Object[] prmP00FB9;
            prmP00FB9 = new Object[] {
            new ParDef("@AV9PdeCodigo",GXType.Decimal,10,0)
            };
            // The same point code drives the loop over those branches joined to their company
            // rows. The count and this loop apply the identical removal filter, so both see the
            // same set of branches.
            Object[] prmP00FB10;
            prmP00FB10 = new Object[] {
            new ParDef("@AV9PdeCodigo",GXType.Decimal,10,0)
            };
            // The current branch's company code. It selects that company's tax-office codes,
            // ordered by EmpSucSequencial.
            Object[] prmP00FB11;
            prmP00FB11 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            // Two inputs, bound in this order: a branch's company code and the data version the
            // caller already holds, up to 18 digits. The statement returns the company row only
            // when its stored version is strictly greater. For example, a known version 5 returns
            // a row stored at 7 but nothing for a row still at 5.
            Object[] prmP00FB12;
            prmP00FB12 = new Object[] {
            new ParDef("@AV82SDTSincronizacionPDE_Sucursal__Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV82SDTSincronizacionPDE_Sucursal__Empsucverdados",GXType.Decimal,18,0)
            };
            // Takes the same single company code as the list for P00FB11. Its statement text is
            // identical, and getResults reads both cursors with the same column layout.
            Object[] prmP00FB13;
            prmP00FB13 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            // A 12-character RUT taken from the caller's company buffer. It lists that RUT's CAE
            // sequence numbers in ascending order.
            Object[] prmP00FB14;
            prmP00FB14 = new Object[] {
            new ParDef("@AV94AuxSDTSincronizacionPDE_Empresa__Empruc",GXType.Char,12,0)
            };
            // The RUT as a fixed 12-character value. P00FB15 uses it to read the RUT row with
            // EmpVerDados as its second column.
            Object[] prmP00FB15;
            prmP00FB15 = new Object[] {
            new ParDef("@AV19EmpRuc",GXType.Char,12,0)
            };
            // Same RUT input. P00FB16 lists only certificates whose CerAtivoInativo is 'A'.
            Object[] prmP00FB16;
            prmP00FB16 = new Object[] {
            new ParDef("@AV19EmpRuc",GXType.Char,12,0)
            };
            // Same RUT input and same 'A' filter as P00FB16. P00FB17 selects the columns in a
            // different order, so its case in getResults differs.
            Object[] prmP00FB17;
            prmP00FB17 = new Object[] {
            new ParDef("@AV19EmpRuc",GXType.Char,12,0)
            };
            // Same RUT input. P00FB18 reads the RUT row with EmpVerDados as its last column and
            // without EmpResMes.
            Object[] prmP00FB18;
            prmP00FB18 = new Object[] {
            new ParDef("@AV19EmpRuc",GXType.Char,12,0)
            };
            // The RUT whose CAE rows are listed, each left-joined to its CCE description and
            // ordered by CAESeq.
            Object[] prmP00FB19;
            prmP00FB19 = new Object[] {
            new ParDef("@AV83CAERuc",GXType.Char,12,0)
            };
            // A single CAE sequence number that selects the ranges of that CAE. The statement
            // keeps only ranges whose emission type is 3.
            Object[] prmP00FB20;
            prmP00FB20 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // Three inputs, bound in this order: the CAE sequence, the version the caller already
            // holds and the RUT. A row comes back only when all three match and the stored
            // CAEVerDados is strictly greater, so an unchanged CAE yields no row.
            Object[] prmP00FB21;
            prmP00FB21 = new Object[] {
            new ParDef("@AV84EntradaCAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV74EntradaCAEVerDados",GXType.Decimal,18,0) ,
            new ParDef("@AV83CAERuc",GXType.Char,12,0)
            };
            // Takes the same sequence input as the list for P00FB20. The statement text and its
            // getResults layout are identical too.
            Object[] prmP00FB22;
            prmP00FB22 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // The report code, up to 10 digits, that selects the logo's report row.
            Object[] prmP00FB23;
            prmP00FB23 = new Object[] {
            new ParDef("@AV15RepCodigo",GXType.Decimal,10,0)
            };
            // The RUT whose schema code, and that schema's environment, are read through a left
            // join.
            Object[] prmP00FB24;
            prmP00FB24 = new Object[] {
            new ParDef("@AV19EmpRuc",GXType.Char,12,0)
            };
            // The company code whose first product row, by EmpCodigo, is read together with the
            // company's access key.
            Object[] prmP00FB25;
            prmP00FB25 = new Object[] {
            new ParDef("@AV26EmpCodigo",GXType.Decimal,10,0)
            };
            // Each definition pairs a name and statement with its parameter list, and the list
            // must name the same @ markers the statement uses. TOP 1 lookups carry 1 and true in
            // the later arguments. Multi-row statements, including the COUNT, carry 100 and false.
            // Every statement reads WITH (NOLOCK) and runs with caching OFF.
            def= new CursorDef[] {
                new CursorDef("P00FB2", "SELECT TOP 1 [ParFchHorCambiado], [ParVerDados], [ParUICotizacion], [ParVerConector], [ParVerHASHNovo], [ParVerHASH], [ParVerHASHNovoSimplificado], [ParAlgoritmoFirma], [ParFormatoV21], [ParValToleranciaMontos], [ParSincNubeFchHoraUlt], [ParFusoHorario], [ParFormatoV221], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB3", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = YEAR(@AV125DataHoje) ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB4", "SELECT TOP 1 [CotUIAno], [CotUIValor] FROM [TNUC043] WITH (NOLOCK) WHERE [CotUIAno] = YEAR(@AV125DataHoje) + 1 ORDER BY [CotUIAno] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB5", "SELECT TOP 1 [CerDGITipo], [CerDGIX509Certificate], [CerDGISeq] FROM [TNUC037] WITH (NOLOCK) WHERE [CerDGITipo] = 1 ORDER BY [CerDGISeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB6", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB7", "SELECT TOP 1 [PdeCodigo], [PdeEstado], [PdeFuncion], [PdeApodo], [PdeMaxSincronizacion], [PdeVerDados], [PdeSOInstalado], [PdeNETInstalado], [PdeFchHorCambiado] FROM [TNUC026] WITH (NOLOCK) WHERE [PdeCodigo] = @AV9PdeCodigo ORDER BY [PdeCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB9", "SELECT COUNT(*) FROM [TNUC026Empresas] WITH (NOLOCK) WHERE ([PdeCodigo] = @AV9PdeCodigo) AND ([PdeFchHorEliminado] IS NULL or [PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB10", "SELECT T1.[EmpCodigo], T1.[PdeFchHorEliminado], T1.[PdeCodigo], T2.[EmpRuc], T2.[EmpSucStatus], T2.[EmpBase64PDF], T2.[EmpBase64QRCode], T2.[EmpSucVerDadLimpeza], T2.[EmpRepImpLogo], T2.[EmpDtaHraLimpeza], T2.[EmpHstRetLinks], T2.[EmpEndDorraviaWeb], T2.[EmpNomSucursal], T2.[EmpCFEDatosAvanzados], T2.[EmpValidarDadosV15], T2.[EmpImpTipo], T2.[EmpImpNvoFormato], T2.[EmpImpColCodigo], T2.[EmpImpIndFaturacao], T2.[EmpImpParceiro], T2.[EmpImpParSoftware], T2.[EmpImpSitio], T2.[EmpImpEmail], T2.[EmpImpDadosEmissor], T2.[EmpSucEmlImpressao], T2.[EmpImpCotacao], T2.[EmpImpMontoTotal], T2.[EmpImpDtaVenCAE], T2.[EmpSucVerDados], T2.[EmpImpDesRecItens], T2.[EmpImpFonte], T2.[EmpImpPercIVARollo], T2.[EmpImpMedPagamento], T2.[EmpImpSubTotTopoHoja], T2.[EmpImpDescRecAcimaNetoHoja], T2.[EmpImpSubTotTopoRollo110], T2.[EmpImpDescRecAcimaNetoRollo110], T2.[EmpImpDestacarAdenda], T2.[EmpImpAdendaAbajoTot], T2.[EmpImpValorPesoVuelto], T2.[EmpImpMontoTotalA5], T2.[EmpImpSubTotTopoA5], T2.[EmpImpDescRecAcimaNetoA5], T2.[EmpImpDadosEmissorA5] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T1.[PdeCodigo] = @AV9PdeCodigo) AND (T1.[PdeFchHorEliminado] IS NULL or T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )) ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB11", "SELECT [EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB12", "SELECT [EmpCodigo], [EmpSucVerDados], [EmpRuc], [EmpDtaHraLimpeza], [EmpHstRetLinks], [EmpFchHorCambiado], [EmpSucStatus], [EmpBase64PDF], [EmpBase64QRCode], [EmpRepImpLogo], [EmpEndDorraviaWeb], [EmpNomSucursal], [EmpSucVerDadLimpeza], [EmpCFEDatosAvanzados], [EmpValidarDadosV15], [EmpImpTipo], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpImpDadosEmissor], [EmpSucEmlImpressao], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDtaVenCAE], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpValorPesoVuelto], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV82SDTSincronizacionPDE_Sucursal__Empcodigo) AND ([EmpSucVerDados] > @AV82SDTSincronizacionPDE_Sucursal__Empsucverdados) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB12,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB13", "SELECT [EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo], [EmpSucSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB13,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB14", "SELECT [CAERuc], [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV94AuxSDTSincronizacionPDE_Empresa__Empruc ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB14,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB15", "SELECT TOP 1 [EmpRuc], [EmpVerDados], [RutResFchHorCambiado], [EmpRazSocial], [EmpStatus], [EmpResNumero], [EmpResAno], [EmpSite], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpResMes] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV19EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB15,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB16", "SELECT [CerType], [CerAtivoInativo], [EmpRuc], [CerVerDados], [CerRepCodigo], [CerFchHorCambiado], [EmpSenhaCert], [CerSequencial], [CerFchVencimiento] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV19EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB16,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB17", "SELECT [CerType], [CerAtivoInativo], [EmpRuc], [CerRepCodigo], [CerFchHorCambiado], [EmpSenhaCert], [CerSequencial], [CerFchVencimiento], [CerVerDados] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV19EmpRuc and [CerAtivoInativo] = 'A' ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB18", "SELECT TOP 1 [EmpRuc], [RutResFchHorCambiado], [EmpRazSocial], [EmpStatus], [EmpResNumero], [EmpResAno], [EmpSite], [EmpContriExonerado], [EmpNormaExoneracion], [EmpIvaAlDia], [EmpVerDados] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV19EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB18,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB19", "SELECT T2.[CCECodigo], T1.[CAESeq], T1.[CAERuc], T1.[CAEId], T1.[CAETipoCFE], T1.[CAESerie], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaAutorizacao], T1.[CAEDtaVencimento], T1.[CAEEspecial], T1.[CAENormaExoneracion], T1.[CAEVerDados], T1.[CAETipoCAEEspecial], T1.[CAECCECodigo], T2.[CCEDescricao] FROM ([TCAE001] T1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = T1.[CAECCECodigo]) WHERE T1.[CAERuc] = @AV83CAERuc ORDER BY T1.[CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB19,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB20", "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T1.[FxaCodigo], T2.[FxaApelido], T1.[FsuEmpCodigo], T2.[EmpCAENroIni], T2.[EmpCAENroFim] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo]) WHERE (T1.[CAESeq] = @CAESeq) AND (T2.[EmpCAETpoEmissao] = 3) ORDER BY T1.[CAESeq], T1.[FxaCodigo], T1.[FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB20,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB21", "SELECT TOP 1 T2.[CCECodigo], T1.[CAESeq], T1.[CAEVerDados], T1.[CAERuc], T1.[CAEId], T1.[CAETipoCFE], T1.[CAESerie], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaAutorizacao], T1.[CAEDtaVencimento], T1.[CAEEspecial], T1.[CAENormaExoneracion], T1.[CAETipoCAEEspecial], T1.[CAECCECodigo], T2.[CCEDescricao] FROM ([TCAE001] T1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = T1.[CAECCECodigo]) WHERE (T1.[CAESeq] = @AV84EntradaCAESeq) AND (T1.[CAEVerDados] > @AV74EntradaCAEVerDados) AND (T1.[CAERuc] = @AV83CAERuc) ORDER BY T1.[CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB21,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB22", "SELECT T1.[CAESeq], T2.[EmpCAETpoEmissao], T1.[FxaCodigo], T2.[FxaApelido], T1.[FsuEmpCodigo], T2.[EmpCAENroIni], T2.[EmpCAENroFim] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo]) WHERE (T1.[CAESeq] = @CAESeq) AND (T2.[EmpCAETpoEmissao] = 3) ORDER BY T1.[CAESeq], T1.[FxaCodigo], T1.[FsuEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB22,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00FB23", "SELECT TOP 1 [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepTipo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV15RepCodigo ORDER BY [RepCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB23,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB24", "SELECT TOP 1 T1.[EmpEsqCodigo], T1.[EmpRuc], T2.[EsqAmbiente] FROM ([TNUC007RUT] T1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV19EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB24,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00FB25", "SELECT TOP 1 T1.[ProCodigo], T1.[EmpCodigo], T2.[EmpChaveAcesso], T1.[EmpChaveParceiro] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpCodigo] = @AV26EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB25,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor numbered cursor into buf. Each buf entry is a
      /// one-element typed array supplied by the caller, and the cast throws at run time if the
      /// caller's array type differs from the one named here. Columns are 1-based, as in the
      /// statement's SELECT list. Buf slots are 0-based and move one further on for every null flag
      /// written before them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The case numbers are the positions used in getCursors. A number with no matching case
         // writes nothing and leaves buf as it was.
         switch ( cursor )
         {
               // Parameters row: 14 columns into 23 slots. Column 1 goes to buf[0] with its null
               // flag in buf[1]. Columns 8 to 10 have no flags, so column 8 lands in buf[14] and
               // column 9 in buf[15]. ParCodigo, column 14, ends in buf[22] as a long.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((short[]) buf[14])[0] = rslt.getShort(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((long[]) buf[22])[0] = rslt.getLong(14);
                  return;
               // This year's UI row: CotUIAno as a short and CotUIValor as a decimal, neither with
               // a null flag.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  return;
               // Next year's UI row, with the same layout as case 1, because P00FB4 differs from
               // P00FB3 only in its WHERE clause.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  return;
               // Type 1 certificate: the type as a short, the certificate text as a varchar and
               // CerDGISeq as a long, all without null flags.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Service address: the code as a long, then the address as a varchar with its null
               // flag in buf[2].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Point row: 9 columns into 12 slots. Only columns 6, 7 and 8 get null flags.
               // PdeVerDados, column 6, is in buf[5] with its flag in buf[6]. PdeFchHorCambiado,
               // column 9, lands in buf[11].
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                  return;
               // Branch count as an int in buf[0]. COUNT(*) always returns one row, holding 0 when
               // no branch qualifies, so the flag in buf[1] stays false.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Branch joined with its company row: 44 columns into 69 slots. EmpRuc, column 4,
               // is read with getString and width 12 because it is a fixed-width char.
               // EmpSucVerDados, column 29, lands in buf[44] with its flag in buf[45]. The last
               // column, EmpImpDadosEmissorA5, lands in buf[68].
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((long[]) buf[10])[0] = rslt.getLong(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getVarchar(13);
                  ((string[]) buf[21])[0] = rslt.getVarchar(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((short[]) buf[23])[0] = rslt.getShort(16);
                  ((bool[]) buf[24])[0] = rslt.wasNull(16);
                  ((string[]) buf[25])[0] = rslt.getVarchar(17);
                  ((string[]) buf[26])[0] = rslt.getVarchar(18);
                  ((string[]) buf[27])[0] = rslt.getVarchar(19);
                  ((string[]) buf[28])[0] = rslt.getVarchar(20);
                  ((string[]) buf[29])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[30])[0] = rslt.wasNull(21);
                  ((string[]) buf[31])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[32])[0] = rslt.wasNull(22);
                  ((string[]) buf[33])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[34])[0] = rslt.wasNull(23);
                  ((string[]) buf[35])[0] = rslt.getVarchar(24);
                  ((string[]) buf[36])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[37])[0] = rslt.wasNull(25);
                  ((string[]) buf[38])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[39])[0] = rslt.wasNull(26);
                  ((string[]) buf[40])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((string[]) buf[42])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((long[]) buf[44])[0] = rslt.getLong(29);
                  ((bool[]) buf[45])[0] = rslt.wasNull(29);
                  ((string[]) buf[46])[0] = rslt.getVarchar(30);
                  ((string[]) buf[47])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[48])[0] = rslt.wasNull(31);
                  ((string[]) buf[49])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[50])[0] = rslt.wasNull(32);
                  ((string[]) buf[51])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[52])[0] = rslt.wasNull(33);
                  ((string[]) buf[53])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[54])[0] = rslt.wasNull(34);
                  ((string[]) buf[55])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[56])[0] = rslt.wasNull(35);
                  ((string[]) buf[57])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[58])[0] = rslt.wasNull(36);
                  ((string[]) buf[59])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[60])[0] = rslt.wasNull(37);
                  ((string[]) buf[61])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[62])[0] = rslt.wasNull(38);
                  ((string[]) buf[63])[0] = rslt.getVarchar(39);
                  ((string[]) buf[64])[0] = rslt.getVarchar(40);
                  ((string[]) buf[65])[0] = rslt.getVarchar(41);
                  ((string[]) buf[66])[0] = rslt.getVarchar(42);
                  ((string[]) buf[67])[0] = rslt.getVarchar(43);
                  ((string[]) buf[68])[0] = rslt.getVarchar(44);
                  return;
               // Tax-office code of a branch: the company code and EmpSucSequencial as longs,
               // EmpSucCodDGI as a short, and the validity date with its null flag in buf[4].
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // Company row newer than the known version: 43 columns into 68 slots, in P00FB12's
               // own column order. It reads the same company columns as case 7 without the
               // branch-link columns, but their slots differ. For example, EmpSucVerDados is
               // column 2 in buf[1] with its flag in buf[2], and EmpRuc is column 3 in buf[3].
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((long[]) buf[20])[0] = rslt.getLong(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((string[]) buf[22])[0] = rslt.getVarchar(14);
                  ((string[]) buf[23])[0] = rslt.getVarchar(15);
                  ((short[]) buf[24])[0] = rslt.getShort(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((string[]) buf[27])[0] = rslt.getVarchar(18);
                  ((string[]) buf[28])[0] = rslt.getVarchar(19);
                  ((string[]) buf[29])[0] = rslt.getVarchar(20);
                  ((string[]) buf[30])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[31])[0] = rslt.wasNull(21);
                  ((string[]) buf[32])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[33])[0] = rslt.wasNull(22);
                  ((string[]) buf[34])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[35])[0] = rslt.wasNull(23);
                  ((string[]) buf[36])[0] = rslt.getVarchar(24);
                  ((string[]) buf[37])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[38])[0] = rslt.wasNull(25);
                  ((string[]) buf[39])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[40])[0] = rslt.wasNull(26);
                  ((string[]) buf[41])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[42])[0] = rslt.wasNull(27);
                  ((string[]) buf[43])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[44])[0] = rslt.wasNull(28);
                  ((string[]) buf[45])[0] = rslt.getVarchar(29);
                  ((string[]) buf[46])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[47])[0] = rslt.wasNull(30);
                  ((string[]) buf[48])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[49])[0] = rslt.wasNull(31);
                  ((string[]) buf[50])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[51])[0] = rslt.wasNull(32);
                  ((string[]) buf[52])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[53])[0] = rslt.wasNull(33);
                  ((string[]) buf[54])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[55])[0] = rslt.wasNull(34);
                  ((string[]) buf[56])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[57])[0] = rslt.wasNull(35);
                  ((string[]) buf[58])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[59])[0] = rslt.wasNull(36);
                  ((string[]) buf[60])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[61])[0] = rslt.wasNull(37);
                  ((string[]) buf[62])[0] = rslt.getVarchar(38);
                  ((string[]) buf[63])[0] = rslt.getVarchar(39);
                  ((string[]) buf[64])[0] = rslt.getVarchar(40);
                  ((string[]) buf[65])[0] = rslt.getVarchar(41);
                  ((string[]) buf[66])[0] = rslt.getVarchar(42);
                  ((string[]) buf[67])[0] = rslt.getVarchar(43);
                  return;
               // Same layout as case 8, because P00FB13 has the same statement text as P00FB11.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // CAE list of a RUT: the 12-character RUT and CAESeq as a long, neither with a null
               // flag.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // RUT row read with the version second: EmpVerDados, column 2, is in buf[1] with
               // its flag in buf[2]. EmpResMes, column 12, takes the last pair, buf[18] and
               // buf[19].
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((short[]) buf[18])[0] = rslt.getShort(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  return;
               // Active certificates as P00FB16 lists them. CerVerDados is column 4, in buf[5]
               // with its flag in buf[6]. CerSequencial, column 8, is a long without a flag in
               // buf[13].
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               // The same certificates in P00FB17's column order. CerVerDados moves to column 9,
               // in buf[14] and buf[15]. CerSequencial becomes column 7, in buf[11].
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               // RUT row with the version last: EmpVerDados is column 11, in buf[16] and buf[17].
               // EmpResMes is not read by this statement.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  return;
               // CAE row of a RUT. CCECodigo comes from the left-joined table and is read as a
               // long without a null flag. CAENroIni and CAENroFim, columns 7 and 8, are ints in
               // buf[6] and buf[7]. CCEDescricao, column 16, has its flag in buf[21], which is set
               // when no CCE row matches.
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((long[]) buf[14])[0] = rslt.getLong(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  ((short[]) buf[16])[0] = rslt.getShort(14);
                  ((bool[]) buf[17])[0] = rslt.wasNull(14);
                  ((long[]) buf[18])[0] = rslt.getLong(15);
                  ((bool[]) buf[19])[0] = rslt.wasNull(15);
                  ((string[]) buf[20])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[21])[0] = rslt.wasNull(16);
                  return;
               // Connector range of a CAE: EmpCAETpoEmissao, column 2, has its flag in buf[2].
               // FxaApelido is a varchar in buf[4], FsuEmpCodigo is a long in buf[5], and the
               // range limits are ints in buf[6] and buf[7].
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  return;
               // CAE row newer than the known version. It reads the same fields as case 16, but
               // CAEVerDados is column 3, in buf[2] with its flag in buf[3], so the fields after
               // it sit in other slots. CCEDescricao is again last, in buf[20] and buf[21].
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  ((int[]) buf[9])[0] = rslt.getInt(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  ((short[]) buf[16])[0] = rslt.getShort(14);
                  ((bool[]) buf[17])[0] = rslt.wasNull(14);
                  ((long[]) buf[18])[0] = rslt.getLong(15);
                  ((bool[]) buf[19])[0] = rslt.wasNull(15);
                  ((string[]) buf[20])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[21])[0] = rslt.wasNull(16);
                  return;
               // Same layout as case 17, because P00FB22 repeats P00FB20's statement text.
               case 19 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  return;
               // Logo report. ReqArqBase64 and RepArquivo, columns 5 and 7, are read with
               // getLongVarchar, with flags in buf[8] and buf[11]. RepTipo, column 6, is a short
               // in buf[9] without a flag.
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Schema environment: EmpEsqCodigo as a long with a flag, then the fixed
               // 12-character RUT. EsqAmbiente is a short whose flag in buf[4] is set when the
               // left join finds no schema row.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Keys: ProCodigo and EmpCodigo as longs, then EmpChaveAcesso and EmpChaveParceiro
               // as varchars, with no null flags for any of them.
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

   }

}
