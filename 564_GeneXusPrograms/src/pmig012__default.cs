/*
 * Holds the SQL Server statements and parameter definitions that a data store provider runs by
 * position for pmig012, and copies fetched rows into that caller's buffers. getCursors builds the
 * static definitions on first use and wraps each one as a ForEachCursor for reading or an
 * UpdateCursor for writing. Slot 4 holds null, so from position 5 onward each position runs the
 * definition one index lower. getResults handles only the reading positions 1, 2 and 5, and pairs
 * every nullable column with a null flag. One company row is inserted, read under lock and updated
 * by its code; the remaining writes insert dependent rows that carry that code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pmig012 (a migrated branch: its company row, certificate expiry, commercial model,
   /// licence, history, branch codes and logo files), which stand in no part, written from the values it
   /// passes and the columns it reads and sets, over TNUC007, TNUC007Certificados, TNUC036, TNUC007Produtos,
   /// TNUC007ProdutosHistorico, TNUC007CodigosSucursal and TNUC009. Position 4 is run by neither build.
   /// </summary>
   public class pmig012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Example of the shift past the null slot: positions 0 to 3 run def[0] to def[3], position 6
      /// runs def[5] (P01308), and position 10 runs def[9] (P013012).
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because it fills the static def that the list below indexes.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,null
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         };
      }

      /// <summary>
      /// Static and filled once on the first getCursors call, then shared by every instance; ten
      /// definitions serve eleven positions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block, so each parameter list is built once per process.
         if ( def == null )
         {
            // Thirty-four parameters, in the order of their placeholders in P01302's insert; those
            // marked Nullable accept a null value. The insert's last eight columns, the names, tax
            // identifier, access key, address fields and EmpFormaEnvio, get empty strings instead,
            // and among these statements only P01305 writes real values to them.
            Object[] prmP01302;
            // EmpCodigo is the first inserted column and the same code that P01304 and P01305 use
            // to find the row again. The many single-character text flags are declared with size
            // 1, and the Boolean synchronisation flags with size 4.
            prmP01302 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpBase64PDF",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@EmpWebSncTicket",GXType.Boolean,4,0) ,
            new ParDef("@EmpWebSncFactura",GXType.Boolean,4,0) ,
            new ParDef("@EmpWebSncRemito",GXType.Boolean,4,0) ,
            new ParDef("@EmpWebSncResguardo",GXType.Boolean,4,0) ,
            new ParDef("@EmpCFEDatosAvanzados",GXType.NVarChar,1,0) ,
            new ParDef("@EmpValidarDadosV15",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpNvoFormato",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpColCodigo",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpIndFaturacao",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpParceiro",GXType.NVarChar,1,0) ,
            new ParDef("@EmpSucStatus",GXType.Int16,4,0) ,
            new ParDef("@EmpIntXMLAdenda",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpDadosEmissor",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpMontoTotal",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpWebSncBoleta",GXType.Boolean,4,0) ,
            new ParDef("@EmpImpDtaVenCAE",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpFonte",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDesRecItens",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpPercIVARollo",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpSubTotTopoHoja",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpSubTotTopoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDestacarAdenda",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpAdendaAbajoTot",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpMontoTotalA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpSubTotTopoA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpDadosEmissorA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpCasaPrincipal",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpValorPesoVuelto",GXType.NVarChar,1,0)
            };
            // The company's tax identifier as 12 fixed-width characters, the same width getResults
            // reads back for EmpRuc in position 1.
            Object[] prmP01303;
            prmP01303 = new Object[] {
            new ParDef("@AV10SDTMigracionDato__Empruc",GXType.NChar,12,0)
            };
            // P01304 finds the company row by this code alone, as a decimal of up to 10 digits.
            Object[] prmP01304;
            prmP01304 = new Object[] {
            new ParDef("@AV11EmpCodigo",GXType.Decimal,10,0)
            };
            // Fifty-six parameters: the 55 SET values, in the same order as P01304's columns after
            // EmpCodigo, then EmpCodigo for the WHERE. A row read at position 2 can therefore be
            // written back column by column at position 3.
            Object[] prmP01305;
            // The Nullable marks agree with the columns that getResults pairs with a null flag for
            // P01304. EmpEmailResponsavel is nullable and flagged, while EmpCidade is not nullable
            // and is read without a flag, so a value read can be written back with its null state
            // intact.
            prmP01305 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EmpNomComercial",GXType.NVarChar,30,0) ,
            new ParDef("@EmpNomSucursal",GXType.NVarChar,34,0) ,
            new ParDef("@EmpEmailResponsavel",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("@EmpSucEmlImpressao",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EmpTelefone",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@EmpTelefone2",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@EmpCidade",GXType.NVarChar,30,0) ,
            new ParDef("@EmpDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@EmpDomFiscal",GXType.NVarChar,70,0) ,
            new ParDef("@EmpEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EmpLimiteCAE",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@EmpChaveAcesso",GXType.NVarChar,128,0) ,
            new ParDef("@EmpSucStatus",GXType.Int16,4,0) ,
            new ParDef("@EmpBase64QRCode",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpBase64PDF",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpCFEDatosAvanzados",GXType.NVarChar,1,0) ,
            new ParDef("@EmpIntXMLAdenda",GXType.NVarChar,1,0) ,
            new ParDef("@EmpFrmRetXMLEE",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpParceiro",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpParSoftware",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EmpImpEmail",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EmpImpSitio",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EmpImpCotacao",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpMedPagamento",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDestacarAdenda",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpFonte",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpColCodigo",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpIndFaturacao",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpMontoTotal",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDesRecItens",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpDadosEmissor",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpSubTotTopoHoja",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDadosEmissorA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpMontoTotalA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpSubTotTopoA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpAdendaAbajoTot",GXType.NVarChar,1,0) ,
            new ParDef("@EmpImpSubTotTopoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpImpPercIVARollo",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpEndDorraviaWeb",GXType.NVarChar,120,0){Nullable=true} ,
            new ParDef("@EmpHstRetLinks",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EmpFormaEnvio",GXType.NVarChar,1,0) ,
            new ParDef("@EmpCerFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpWebLogoTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRepImpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpWebLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpSucVerDados",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpMigradaNube",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // A commercial-model code of three fixed characters, the width getResults reads back
            // for ModComSigla at position 5.
            Object[] prmP01307;
            prmP01307 = new Object[] {
            new ParDef("@AV10SDTMigracionDato__Empsiglamodcomercial",GXType.NChar,3,0)
            };
            // Twelve parameters for P01308's TNUC007Produtos insert; its remaining two columns,
            // EmpDadRelevantes and EmpLic, are inserted as empty strings.
            Object[] prmP01308;
            // EmpChvCript is a fixed 32-character value and EmpLicMigradaInHouse a required
            // Boolean; the licence dates and EmpModComercial may be null.
            prmP01308 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ProCodigo",GXType.Decimal,10,0) ,
            new ParDef("@EmpChvCript",GXType.NChar,32,0) ,
            new ParDef("@EmpAmbiente",GXType.Int16,4,0) ,
            new ParDef("@EmpChaveParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@EmpStatusLicenca",GXType.NVarChar,200,0) ,
            new ParDef("@EmpWLAtivo",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EmpDatSolLicenca",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpModComercial",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpDatAtivacaoLic",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpDatInativacaoLic",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpLicMigradaInHouse",GXType.Boolean,4,0)
            };
            // P01309 and P013010 hold the same insert into TNUC007ProdutosHistorico with the same
            // ten parameters, at positions 7 and 8. Each row carries EmpCodigo, ProCodigo and
            // EmpHistSeq first, then the action, timestamp and licence state.
            Object[] prmP01309;
            prmP01309 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ProCodigo",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistSeq",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistAcao",GXType.Int16,4,0) ,
            new ParDef("@EmpHistDataHora",GXType.DateTime,8,5) ,
            new ParDef("@EmpHistChaveParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@EmpHistModComercial",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistSucStatus",GXType.Int16,4,0) ,
            new ParDef("@EmpHistAmbiente",GXType.Int16,4,0) ,
            new ParDef("@EmpHistStatusLicenca",GXType.Int16,4,0)
            };
            // Same list as prmP01309, built as a separate array for P013010.
            Object[] prmP013010;
            prmP013010 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ProCodigo",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistSeq",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistAcao",GXType.Int16,4,0) ,
            new ParDef("@EmpHistDataHora",GXType.DateTime,8,5) ,
            new ParDef("@EmpHistChaveParceiro",GXType.NVarChar,40,0) ,
            new ParDef("@EmpHistModComercial",GXType.Decimal,10,0) ,
            new ParDef("@EmpHistSucStatus",GXType.Int16,4,0) ,
            new ParDef("@EmpHistAmbiente",GXType.Int16,4,0) ,
            new ParDef("@EmpHistStatusLicenca",GXType.Int16,4,0)
            };
            // Four values for a TNUC007CodigosSucursal row. EmpSucFechaVigencia is the only
            // nullable column besides EmpCodigo.
            Object[] prmP013011;
            prmP013011 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EmpSucSequencial",GXType.Decimal,10,0) ,
            new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,
            new ParDef("@EmpSucFechaVigencia",GXType.DateTime,8,5){Nullable=true}
            };
            // ReqArqBase64 is declared with room for 2097152 characters. EmpCodigo, RepFchHora,
            // ReqArqBase64 and ReqArqTipo may be null, while RepCodigo and RepTipo are required.
            Object[] prmP013012;
            prmP013012 = new Object[] {
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0) ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@RepFchHora",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@ReqArqBase64",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true}
            };
            // The order here is position order with the null slot removed. Reads of
            // TNUC007Certificados and TNUC036 use NOLOCK and take no shared locks. P01304 reads
            // the company row WITH (UPDLOCK), which holds an update lock until the transaction
            // ends, so no other transaction can take an update lock on that row before P01305
            // changes it. P01303 returns certificates in ascending CerSequencial order, and P01307
            // returns models in ascending ModComSequencial order.
            def= new CursorDef[] {
                new CursorDef("P01302", "INSERT INTO [TNUC007]([EmpCodigo], [EmpBase64PDF], [EmpWebSincronizar], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpCFEDatosAvanzados], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpMontoTotal], [EmpWebSncBoleta], [EmpImpDtaVenCAE], [EmpImpFonte], [EmpImpDesRecItens], [EmpImpPercIVARollo], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpCasaPrincipal], [EmpImpValorPesoVuelto], [EmpNomComercial], [EmpRuc], [EmpChaveAcesso], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpFormaEnvio]) VALUES(@EmpCodigo, @EmpBase64PDF, @EmpWebSincronizar, @EmpWebSncTicket, @EmpWebSncFactura, @EmpWebSncRemito, @EmpWebSncResguardo, @EmpCFEDatosAvanzados, @EmpValidarDadosV15, @EmpImpNvoFormato, @EmpImpColCodigo, @EmpImpIndFaturacao, @EmpImpParceiro, @EmpSucStatus, @EmpIntXMLAdenda, @EmpImpDadosEmissor, @EmpImpMontoTotal, @EmpWebSncBoleta, @EmpImpDtaVenCAE, @EmpImpFonte, @EmpImpDesRecItens, @EmpImpPercIVARollo, @EmpImpSubTotTopoHoja, @EmpImpDescRecAcimaNetoHoja, @EmpImpSubTotTopoRollo110, @EmpImpDescRecAcimaNetoRollo110, @EmpImpDestacarAdenda, @EmpImpAdendaAbajoTot, @EmpImpMontoTotalA5, @EmpImpSubTotTopoA5, @EmpImpDescRecAcimaNetoA5, @EmpImpDadosEmissorA5, @EmpCasaPrincipal, @EmpImpValorPesoVuelto, '', '', '', '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP01302)
               ,new CursorDef("P01303", "SELECT [EmpRuc], [CerFchVencimiento], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV10SDTMigracionDato__Empruc ORDER BY [EmpRuc], [CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01303,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01304", "SELECT [EmpCodigo], [EmpRuc], [EmpNomComercial], [EmpNomSucursal], [EmpEmailResponsavel], [EmpSucEmlImpressao], [EmpTelefone], [EmpTelefone2], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpEmiInfAdicional], [EmpLimiteCAE], [EmpChaveAcesso], [EmpSucStatus], [EmpBase64QRCode], [EmpBase64PDF], [EmpCFEDatosAvanzados], [EmpIntXMLAdenda], [EmpFrmRetXMLEE], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpEmail], [EmpImpSitio], [EmpImpCotacao], [EmpImpMedPagamento], [EmpImpDestacarAdenda], [EmpImpFonte], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpMontoTotal], [EmpImpDesRecItens], [EmpImpDadosEmissor], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpDadosEmissorA5], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpAdendaAbajoTot], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpPercIVARollo], [EmpEndDorraviaWeb], [EmpHstRetLinks], [EmpFormaEnvio], [EmpCerFchVencimiento], [EmpLogoTipo], [EmpWebLogoTipo], [EmpRepImpLogoTipo], [EmpLogo], [EmpWebLogo], [EmpRepImpLogo], [EmpSucVerDados], [EmpFchHorCambiado], [EmpMigradaNube] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV11EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01304,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01305", "UPDATE [TNUC007] SET [EmpRuc]=@EmpRuc, [EmpNomComercial]=@EmpNomComercial, [EmpNomSucursal]=@EmpNomSucursal, [EmpEmailResponsavel]=@EmpEmailResponsavel, [EmpSucEmlImpressao]=@EmpSucEmlImpressao, [EmpTelefone]=@EmpTelefone, [EmpTelefone2]=@EmpTelefone2, [EmpCidade]=@EmpCidade, [EmpDepartamento]=@EmpDepartamento, [EmpDomFiscal]=@EmpDomFiscal, [EmpEmiInfAdicional]=@EmpEmiInfAdicional, [EmpLimiteCAE]=@EmpLimiteCAE, [EmpChaveAcesso]=@EmpChaveAcesso, [EmpSucStatus]=@EmpSucStatus, [EmpBase64QRCode]=@EmpBase64QRCode, [EmpBase64PDF]=@EmpBase64PDF, [EmpCFEDatosAvanzados]=@EmpCFEDatosAvanzados, [EmpIntXMLAdenda]=@EmpIntXMLAdenda, [EmpFrmRetXMLEE]=@EmpFrmRetXMLEE, [EmpImpParceiro]=@EmpImpParceiro, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpEmail]=@EmpImpEmail, [EmpImpSitio]=@EmpImpSitio, [EmpImpCotacao]=@EmpImpCotacao, [EmpImpMedPagamento]=@EmpImpMedPagamento, [EmpImpDestacarAdenda]=@EmpImpDestacarAdenda, [EmpImpFonte]=@EmpImpFonte, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpMontoTotal]=@EmpImpMontoTotal, [EmpImpDesRecItens]=@EmpImpDesRecItens, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpImpSubTotTopoHoja]=@EmpImpSubTotTopoHoja, [EmpImpDescRecAcimaNetoHoja]=@EmpImpDescRecAcimaNetoHoja, [EmpImpDadosEmissorA5]=@EmpImpDadosEmissorA5, [EmpImpMontoTotalA5]=@EmpImpMontoTotalA5, [EmpImpSubTotTopoA5]=@EmpImpSubTotTopoA5, [EmpImpDescRecAcimaNetoA5]=@EmpImpDescRecAcimaNetoA5, [EmpImpAdendaAbajoTot]=@EmpImpAdendaAbajoTot, [EmpImpSubTotTopoRollo110]=@EmpImpSubTotTopoRollo110, [EmpImpDescRecAcimaNetoRollo110]=@EmpImpDescRecAcimaNetoRollo110, [EmpImpPercIVARollo]=@EmpImpPercIVARollo, [EmpEndDorraviaWeb]=@EmpEndDorraviaWeb, [EmpHstRetLinks]=@EmpHstRetLinks, [EmpFormaEnvio]=@EmpFormaEnvio, [EmpCerFchVencimiento]=@EmpCerFchVencimiento, [EmpLogoTipo]=@EmpLogoTipo, [EmpWebLogoTipo]=@EmpWebLogoTipo, [EmpRepImpLogoTipo]=@EmpRepImpLogoTipo, [EmpLogo]=@EmpLogo, [EmpWebLogo]=@EmpWebLogo, [EmpRepImpLogo]=@EmpRepImpLogo, [EmpSucVerDados]=@EmpSucVerDados, [EmpFchHorCambiado]=@EmpFchHorCambiado, [EmpMigradaNube]=@EmpMigradaNube  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01305)
               ,new CursorDef("P01307", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) WHERE [ModComSigla] = @AV10SDTMigracionDato__Empsiglamodcomercial ORDER BY [ModComSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01307,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01308", "INSERT INTO [TNUC007Produtos]([EmpCodigo], [ProCodigo], [EmpChvCript], [EmpAmbiente], [EmpChaveParceiro], [EmpStatusLicenca], [EmpWLAtivo], [EmpDatSolLicenca], [EmpModComercial], [EmpDatAtivacaoLic], [EmpDatInativacaoLic], [EmpLicMigradaInHouse], [EmpDadRelevantes], [EmpLic]) VALUES(@EmpCodigo, @ProCodigo, @EmpChvCript, @EmpAmbiente, @EmpChaveParceiro, @EmpStatusLicenca, @EmpWLAtivo, @EmpDatSolLicenca, @EmpModComercial, @EmpDatAtivacaoLic, @EmpDatInativacaoLic, @EmpLicMigradaInHouse, '', '')", GxErrorMask.GX_NOMASK,prmP01308)
               ,new CursorDef("P01309", "INSERT INTO [TNUC007ProdutosHistorico]([EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistSucStatus], [EmpHistAmbiente], [EmpHistStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpHistSeq, @EmpHistAcao, @EmpHistDataHora, @EmpHistChaveParceiro, @EmpHistModComercial, @EmpHistSucStatus, @EmpHistAmbiente, @EmpHistStatusLicenca)", GxErrorMask.GX_NOMASK,prmP01309)
               ,new CursorDef("P013010", "INSERT INTO [TNUC007ProdutosHistorico]([EmpCodigo], [ProCodigo], [EmpHistSeq], [EmpHistAcao], [EmpHistDataHora], [EmpHistChaveParceiro], [EmpHistModComercial], [EmpHistSucStatus], [EmpHistAmbiente], [EmpHistStatusLicenca]) VALUES(@EmpCodigo, @ProCodigo, @EmpHistSeq, @EmpHistAcao, @EmpHistDataHora, @EmpHistChaveParceiro, @EmpHistModComercial, @EmpHistSucStatus, @EmpHistAmbiente, @EmpHistStatusLicenca)", GxErrorMask.GX_NOMASK,prmP013010)
               ,new CursorDef("P013011", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmP013011)
               ,new CursorDef("P013012", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [EmpCodigo], [RepFchHora], [ReqArqBase64], [ReqArqTipo]) VALUES(@RepCodigo, @RepTipo, @EmpCodigo, @RepFchHora, @ReqArqBase64, @ReqArqTipo)", GxErrorMask.GX_NOMASK,prmP013012)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a reading position into the caller's single-element buffers;
      /// write-only positions have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01303: EmpRuc as 12 characters into buf[0], CerFchVencimiento into buf[1],
               // buf[2] set when that date is null, and CerSequencial into buf[3].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // P01304: the 56 columns fill buf[0] to buf[89]. Every nullable column takes two
               // slots, the value and then its wasNull flag, so buffer indexes run ahead of column
               // numbers. Example: column 5, EmpEmailResponsavel, goes to buf[4] with its flag in
               // buf[5]; column 13, EmpLimiteCAE, to buf[17] and buf[18]; column 56,
               // EmpMigradaNube, to buf[88] and buf[89]. Adding or moving a column shifts every
               // later index, and the caller's buffer array must change to match. Text columns are
               // read with getVarchar, but EmpRuc is read as 12 fixed characters.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((string[]) buf[15])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((int[]) buf[17])[0] = rslt.getInt(13);
                  ((bool[]) buf[18])[0] = rslt.wasNull(13);
                  ((string[]) buf[19])[0] = rslt.getVarchar(14);
                  ((short[]) buf[20])[0] = rslt.getShort(15);
                  ((string[]) buf[21])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((string[]) buf[23])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((string[]) buf[25])[0] = rslt.getVarchar(18);
                  ((string[]) buf[26])[0] = rslt.getVarchar(19);
                  ((string[]) buf[27])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[28])[0] = rslt.wasNull(20);
                  ((string[]) buf[29])[0] = rslt.getVarchar(21);
                  ((string[]) buf[30])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[31])[0] = rslt.wasNull(22);
                  ((string[]) buf[32])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[33])[0] = rslt.wasNull(23);
                  ((string[]) buf[34])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[35])[0] = rslt.wasNull(24);
                  ((string[]) buf[36])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[37])[0] = rslt.wasNull(25);
                  ((string[]) buf[38])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[39])[0] = rslt.wasNull(26);
                  ((string[]) buf[40])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[41])[0] = rslt.wasNull(27);
                  ((string[]) buf[42])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[43])[0] = rslt.wasNull(28);
                  ((string[]) buf[44])[0] = rslt.getVarchar(29);
                  ((string[]) buf[45])[0] = rslt.getVarchar(30);
                  ((string[]) buf[46])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[47])[0] = rslt.wasNull(31);
                  ((string[]) buf[48])[0] = rslt.getVarchar(32);
                  ((string[]) buf[49])[0] = rslt.getVarchar(33);
                  ((string[]) buf[50])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[51])[0] = rslt.wasNull(34);
                  ((string[]) buf[52])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[53])[0] = rslt.wasNull(35);
                  ((string[]) buf[54])[0] = rslt.getVarchar(36);
                  ((string[]) buf[55])[0] = rslt.getVarchar(37);
                  ((string[]) buf[56])[0] = rslt.getVarchar(38);
                  ((string[]) buf[57])[0] = rslt.getVarchar(39);
                  ((string[]) buf[58])[0] = rslt.getVarchar(40);
                  ((string[]) buf[59])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[60])[0] = rslt.wasNull(41);
                  ((string[]) buf[61])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[62])[0] = rslt.wasNull(42);
                  ((string[]) buf[63])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[64])[0] = rslt.wasNull(43);
                  ((string[]) buf[65])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[66])[0] = rslt.wasNull(44);
                  ((string[]) buf[67])[0] = rslt.getVarchar(45);
                  ((bool[]) buf[68])[0] = rslt.wasNull(45);
                  ((string[]) buf[69])[0] = rslt.getVarchar(46);
                  ((DateTime[]) buf[70])[0] = rslt.getGXDateTime(47);
                  ((bool[]) buf[71])[0] = rslt.wasNull(47);
                  ((short[]) buf[72])[0] = rslt.getShort(48);
                  ((bool[]) buf[73])[0] = rslt.wasNull(48);
                  ((short[]) buf[74])[0] = rslt.getShort(49);
                  ((bool[]) buf[75])[0] = rslt.wasNull(49);
                  ((short[]) buf[76])[0] = rslt.getShort(50);
                  ((bool[]) buf[77])[0] = rslt.wasNull(50);
                  ((long[]) buf[78])[0] = rslt.getLong(51);
                  ((bool[]) buf[79])[0] = rslt.wasNull(51);
                  ((long[]) buf[80])[0] = rslt.getLong(52);
                  ((bool[]) buf[81])[0] = rslt.wasNull(52);
                  ((long[]) buf[82])[0] = rslt.getLong(53);
                  ((bool[]) buf[83])[0] = rslt.wasNull(53);
                  ((long[]) buf[84])[0] = rslt.getLong(54);
                  ((bool[]) buf[85])[0] = rslt.wasNull(54);
                  ((DateTime[]) buf[86])[0] = rslt.getGXDateTime(55);
                  ((bool[]) buf[87])[0] = rslt.wasNull(55);
                  ((bool[]) buf[88])[0] = rslt.getBool(56);
                  ((bool[]) buf[89])[0] = rslt.wasNull(56);
                  return;
               // Position 5 runs def[4], P01307: ModComSigla as 3 characters into buf[0] and
               // ModComSequencial into buf[1]. Rows arrive in ascending sequence order, so the
               // first row holds the lowest sequence for that code.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
