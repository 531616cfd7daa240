using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 470's Pent003 (the Windows build: a received envelope's documents stored in TENT001 with
   /// their child rows), which stand in no part: 564's statements of 309's later build, less those that this
   /// build does not run (the receiver's e-mail in TNUC016, the company's codes and partner key) and the
   /// columns it does not pass (EntIteNCM, the references' currency, amount and rate, and TENT001's columns
   /// after ENTPrmCodPais).
   /// </summary>
   public class pent003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004J2;
            prmP004J2 = new Object[] {
            new ParDef("@AV86EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP004J3;
            prmP004J3 = new Object[] {
            new ParDef("@AV107EmpRucXml",GXType.NChar,12,0) ,
            new ParDef("@AV66EntNSU",GXType.Decimal,10,0)
            };
            Object[] prmP004J4;
            prmP004J4 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRetPerSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntRetPerCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@EntRetPerValor",GXType.Decimal,17,2) ,
            new ParDef("@EntRetPerValorCreditoFiscal",GXType.Decimal,17,2)
            };
            Object[] prmP004J5;
            prmP004J5 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteIndFacturacion",GXType.Int16,4,0) ,
            new ParDef("@EntIteIndAgeResponsable",GXType.NVarChar,1,0) ,
            new ParDef("@EntIteNombre",GXType.NVarChar,80,0) ,
            new ParDef("@EntIteDescripcion",GXType.NVarChar,1000,0) ,
            new ParDef("@EntIteCantidad",GXType.Decimal,17,2) ,
            new ParDef("@EntIteUniMedida",GXType.NVarChar,4,0) ,
            new ParDef("@EntItePreUnitario",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@EntItePctDescuento",GXType.Decimal,10,4) ,
            new ParDef("@EntIteMntDescuento",GXType.Decimal,17,2) ,
            new ParDef("@EntItePctRecargo",GXType.Decimal,10,4) ,
            new ParDef("@EntIteMntRecargo",GXType.Decimal,17,2) ,
            new ParDef("@EntIteMonto",GXType.Decimal,17,2)
            };
            Object[] prmP004J6;
            prmP004J6 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteCodSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteCodTipCodigo",GXType.NVarChar,10,0) ,
            new ParDef("@EntIteCodCodigo",GXType.NVarChar,35,0)
            };
            Object[] prmP004J7;
            prmP004J7 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscTipo",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubDscMonto",GXType.Decimal,17,2)
            };
            Object[] prmP004J8;
            prmP004J8 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgTipo",GXType.Int16,4,0) ,
            new ParDef("@EntIteSubRcgMonto",GXType.Decimal,17,2)
            };
            Object[] prmP004J9;
            prmP004J9 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntIteSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteRetPerSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntIteRetPerCodigo",GXType.NVarChar,8,0) ,
            new ParDef("@EntIteRetPerTasa",GXType.Decimal,10,4) ,
            new ParDef("@EntIteRetPerMntSujRetencion",GXType.Decimal,17,2) ,
            new ParDef("@EntIteRetPerMntRecencion",GXType.Decimal,17,2) ,
            new ParDef("@EntIteRetPerInfoAdicional",GXType.NVarChar,150,0){Nullable=true}
            };
            Object[] prmP004J10;
            prmP004J10 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntSubTotSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotNumero",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntSubTotOrden",GXType.Int16,4,0) ,
            new ParDef("@EntSubTotMonto",GXType.Decimal,17,2)
            };
            Object[] prmP004J11;
            prmP004J11 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntDscRcgSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgTipMovimiento",GXType.NVarChar,1,0) ,
            new ParDef("@EntDscRcgTipo",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgCodigo",GXType.Int16,4,0) ,
            new ParDef("@EntDscRcgGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntDscRcgValor",GXType.Decimal,17,2) ,
            new ParDef("@EntDscRcgIndFacturacion",GXType.Int16,4,0)
            };
            Object[] prmP004J12;
            prmP004J12 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntMedPagSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagCodigo",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagGlosa",GXType.NVarChar,100,0) ,
            new ParDef("@EntMedPagOrden",GXType.Int16,4,0) ,
            new ParDef("@EntMedPagValor",GXType.Decimal,17,2)
            };
            Object[] prmP004J13;
            prmP004J13 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRefSecuencial",GXType.Int16,4,0) ,
            new ParDef("@EntRefIndGlobal",GXType.Int16,4,0) ,
            new ParDef("@EntRefCFETipo",GXType.Int16,4,0) ,
            new ParDef("@EntRefCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntRefCFENumero",GXType.Int32,9,0) ,
            new ParDef("@EntRefRazon",GXType.NVarChar,90,0) ,
            new ParDef("@EntRefCFEFecha",GXType.DateTime,8,5)
            };
            Object[] prmP004J14;
            prmP004J14 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntRchSecuencial",GXType.Decimal,10,0) ,
            new ParDef("@EntRchMotivo",GXType.NVarChar,3,0) ,
            new ParDef("@EntRchGlosa",GXType.NVarChar,50,0) ,
            new ParDef("@EntRchDetalle",GXType.NVarChar,500,0){Nullable=true} ,
            new ParDef("@EntRchNivel",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmP004J15;
            prmP004J15 = new Object[] {
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
            new ParDef("@EntTipo",GXType.Int16,4,0) ,
            new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@EntNumero",GXType.Int32,9,0) ,
            new ParDef("@EntEstRespuesta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntCodDGISucursal",GXType.Int16,4,0) ,
            new ParDef("@EntEstSobre",GXType.NVarChar,2,0) ,
            new ParDef("@EntEstado",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntNSU",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntHASH",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EntCodigoSeguridad",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntCAEId",GXType.Decimal,11,0) ,
            new ParDef("@EntCAENroIni",GXType.Int32,9,0) ,
            new ParDef("@EntCAENroFim",GXType.Int32,9,0) ,
            new ParDef("@EntCAEFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@EntFchHorFirma",GXType.DateTime,8,5) ,
            new ParDef("@EntFchEmis",GXType.DateTime,8,5) ,
            new ParDef("@EntPerDesde",GXType.DateTime,8,5) ,
            new ParDef("@EntPerHasta",GXType.DateTime,8,5) ,
            new ParDef("@EntMntBruto",GXType.Int16,4,0) ,
            new ParDef("@EntFmaPago",GXType.Int16,4,0) ,
            new ParDef("@EntFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@EntTipTraslado",GXType.Int16,4,0) ,
            new ParDef("@EntIdEmisor",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntIdRespuesta",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntExpClaVenta",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@EntExpModVenta",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntExpViaTransporte",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntEmiRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@EntEmiNomComercial",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiGiroEmis",GXType.NVarChar,100,0) ,
            new ParDef("@EntEmiTelefono",GXType.NVarChar,20,0) ,
            new ParDef("@EntEmiTelefono2",GXType.NVarChar,20,0) ,
            new ParDef("@EntEmiCorreo",GXType.NVarChar,100,0) ,
            new ParDef("@EntEmiRemCorreo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EntEmiNomSucursal",GXType.NVarChar,34,0) ,
            new ParDef("@EntEmiDomFiscal",GXType.NVarChar,70,0) ,
            new ParDef("@EntEmiCiudad",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@EntEmiInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntRcpTipDocumento",GXType.Int16,4,0) ,
            new ParDef("@EntRcpCodPais",GXType.NChar,2,0) ,
            new ParDef("@EntRcpNroDocumento",GXType.NVarChar,20,0) ,
            new ParDef("@EntRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@EntRcpDireccion",GXType.NVarChar,70,0) ,
            new ParDef("@EntRcpCiudad",GXType.NVarChar,30,0) ,
            new ParDef("@EntRcpDepartamento",GXType.NVarChar,30,0) ,
            new ParDef("@EntRcpCodPostal",GXType.Int32,9,0) ,
            new ParDef("@EntRcpInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntRcpDirPais",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@EntRcpDstEntrega",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EntTotTipMoneda",GXType.NVarChar,3,0) ,
            new ParDef("@EntTotTipCambio",GXType.Decimal,10,4) ,
            new ParDef("@EntTotMntNoGravado",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntExpoyAsim",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntImpPercibido",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVASuspenso",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVATasaBasica",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNetoIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@EntTotIVATasaMin",GXType.Decimal,10,4) ,
            new ParDef("@EntTotIVATasaBasica",GXType.Decimal,10,4) ,
            new ParDef("@EntTotMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVATasaBasica",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntTotal",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntTotRetenido",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntCreditoFiscal",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntNoFacturable",GXType.Decimal,17,2) ,
            new ParDef("@EntTotMntPagar",GXType.Decimal,17,2) ,
            new ParDef("@EntAdenda",GXType.NVarChar,2097152,0) ,
            new ParDef("@EntIdCompra",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@EntFrmValida",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntMndRutEmi",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@EntMndTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntMndCodPais",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@EntMndNroDocumento",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@EntMndRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntOrigem",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EntInfAdicional",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@EntDtaHraImportacao",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntAnlRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@EntEstRespondido",GXType.Boolean,4,0) ,
            new ParDef("@EntDtaHraArqEE",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EntIvaAlDia",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntCAEEspecial",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@EntCausalCAEEsp",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ENTMrcTerceiros",GXType.Boolean,4,0){Nullable=true} ,
            new ParDef("@ENTPrmTipDoc",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ENTPrmNumDoc",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@ENTPrmRznSoc",GXType.NVarChar,150,0){Nullable=true} ,
            new ParDef("@ENTPrmCodPais",GXType.NChar,2,0){Nullable=true}
            };
            Object[] prmP004J16;
            prmP004J16 = new Object[] {
            new ParDef("@AV86EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV20SDTE_1Caratula_1Rucemisor",GXType.NChar,12,0) ,
            new ParDef("@AV51SDTE_2Cfe_2Encabezado_2Id",GXType.Int16,4,0) ,
            new ParDef("@AV51SDTE_3Cfe_3Encabezado_3Id",GXType.NVarChar,2,0) ,
            new ParDef("@AV51SDTE_4Cfe_4Encabezado_4Id",GXType.Int32,9,0)
            };
            Object[] prmP004J17;
            prmP004J17 = new Object[] {
            new ParDef("@AV107EmpRucXml",GXType.NChar,12,0) ,
            new ParDef("@AV73EntTipo",GXType.Int16,4,0) ,
            new ParDef("@AV75EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV74EntNumero",GXType.Int32,9,0) ,
            new ParDef("@AV104EntRutEmi",GXType.NChar,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("P004J2", "SELECT TOP 1 [EmpRuc], [EmpEmailResponsavelRUT], [EmpVOCChave] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV86EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004J3", "SELECT [EntNSU], [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV107EmpRucXml) AND ([EntNSU] = @AV66EntNSU) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004J4", "INSERT INTO [TENT001RetencionesPercepciones]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial], [EntRetPerCodigo], [EntRetPerValor], [EntRetPerValorCreditoFiscal]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRetPerSecuencial, @EntRetPerCodigo, @EntRetPerValor, @EntRetPerValorCreditoFiscal)", GxErrorMask.GX_NOMASK,prmP004J4)
               ,new CursorDef("P004J5", "INSERT INTO [TENT001Items]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteIndFacturacion], [EntIteIndAgeResponsable], [EntIteNombre], [EntIteDescripcion], [EntIteCantidad], [EntIteUniMedida], [EntItePreUnitario], [EntItePctDescuento], [EntIteMntDescuento], [EntItePctRecargo], [EntIteMntRecargo], [EntIteMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteIndFacturacion, @EntIteIndAgeResponsable, @EntIteNombre, @EntIteDescripcion, @EntIteCantidad, @EntIteUniMedida, @EntItePreUnitario, @EntItePctDescuento, @EntIteMntDescuento, @EntItePctRecargo, @EntIteMntRecargo, @EntIteMonto)", GxErrorMask.GX_NOMASK,prmP004J5)
               ,new CursorDef("P004J6", "INSERT INTO [TENT001ItemsCodigos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial], [EntIteCodTipCodigo], [EntIteCodCodigo]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteCodSecuencial, @EntIteCodTipCodigo, @EntIteCodCodigo)", GxErrorMask.GX_NOMASK,prmP004J6)
               ,new CursorDef("P004J7", "INSERT INTO [TENT001ItemsSubDescuentos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial], [EntIteSubDscTipo], [EntIteSubDscMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteSubDscSecuencial, @EntIteSubDscTipo, @EntIteSubDscMonto)", GxErrorMask.GX_NOMASK,prmP004J7)
               ,new CursorDef("P004J8", "INSERT INTO [TENT001ItemsSubRecargos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial], [EntIteSubRcgTipo], [EntIteSubRcgMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteSubRcgSecuencial, @EntIteSubRcgTipo, @EntIteSubRcgMonto)", GxErrorMask.GX_NOMASK,prmP004J8)
               ,new CursorDef("P004J9", "INSERT INTO [TENT001ItemsRetencionesPercepc]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteRetPerSecuencial], [EntIteRetPerCodigo], [EntIteRetPerTasa], [EntIteRetPerMntSujRetencion], [EntIteRetPerMntRecencion], [EntIteRetPerInfoAdicional]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntIteSecuencial, @EntIteRetPerSecuencial, @EntIteRetPerCodigo, @EntIteRetPerTasa, @EntIteRetPerMntSujRetencion, @EntIteRetPerMntRecencion, @EntIteRetPerInfoAdicional)", GxErrorMask.GX_NOMASK,prmP004J9)
               ,new CursorDef("P004J10", "INSERT INTO [TENT001Subtotales]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial], [EntSubTotNumero], [EntSubTotGlosa], [EntSubTotOrden], [EntSubTotMonto]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntSubTotSecuencial, @EntSubTotNumero, @EntSubTotGlosa, @EntSubTotOrden, @EntSubTotMonto)", GxErrorMask.GX_NOMASK,prmP004J10)
               ,new CursorDef("P004J11", "INSERT INTO [TENT001DescuentosRecargos]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial], [EntDscRcgTipMovimiento], [EntDscRcgTipo], [EntDscRcgCodigo], [EntDscRcgGlosa], [EntDscRcgValor], [EntDscRcgIndFacturacion]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntDscRcgSecuencial, @EntDscRcgTipMovimiento, @EntDscRcgTipo, @EntDscRcgCodigo, @EntDscRcgGlosa, @EntDscRcgValor, @EntDscRcgIndFacturacion)", GxErrorMask.GX_NOMASK,prmP004J11)
               ,new CursorDef("P004J12", "INSERT INTO [TENT001MediosPago]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial], [EntMedPagCodigo], [EntMedPagGlosa], [EntMedPagOrden], [EntMedPagValor]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntMedPagSecuencial, @EntMedPagCodigo, @EntMedPagGlosa, @EntMedPagOrden, @EntMedPagValor)", GxErrorMask.GX_NOMASK,prmP004J12)
               ,new CursorDef("P004J13", "INSERT INTO [TENT001Referencias]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRefSecuencial], [EntRefIndGlobal], [EntRefCFETipo], [EntRefCFESerie], [EntRefCFENumero], [EntRefRazon], [EntRefCFEFecha]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRefSecuencial, @EntRefIndGlobal, @EntRefCFETipo, @EntRefCFESerie, @EntRefCFENumero, @EntRefRazon, @EntRefCFEFecha)", GxErrorMask.GX_NOMASK,prmP004J13)
               ,new CursorDef("P004J14", "INSERT INTO [TENT001MotivosRechazo]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRchSecuencial], [EntRchMotivo], [EntRchGlosa], [EntRchDetalle], [EntRchNivel]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntRchSecuencial, @EntRchMotivo, @EntRchGlosa, @EntRchDetalle, @EntRchNivel)", GxErrorMask.GX_NOMASK,prmP004J14)
               ,new CursorDef("P004J15", "INSERT INTO [TENT001]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntEstRespuesta], [EntCodDGISucursal], [EntEstSobre], [EntEstado], [EntNSU], [EntHASH], [EntCodigoSeguridad], [RepCodigo], [EntCAEId], [EntCAENroIni], [EntCAENroFim], [EntCAEFchVencimiento], [EntFchHorFirma], [EntFchEmis], [EntPerDesde], [EntPerHasta], [EntMntBruto], [EntFmaPago], [EntFchVencimiento], [EntTipTraslado], [EntIdEmisor], [EntIdRespuesta], [EntExpClaVenta], [EntExpModVenta], [EntExpViaTransporte], [EntEmiRazSocial], [EntEmiNomComercial], [EntEmiGiroEmis], [EntEmiTelefono], [EntEmiTelefono2], [EntEmiCorreo], [EntEmiRemCorreo], [EntEmiNomSucursal], [EntEmiDomFiscal], [EntEmiCiudad], [EntEmiDepartamento], [EntEmiInfAdicional], [EntRcpTipDocumento], [EntRcpCodPais], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpDireccion], [EntRcpCiudad], [EntRcpDepartamento], [EntRcpCodPostal], [EntRcpInfAdicional], [EntRcpDirPais], [EntRcpDstEntrega], [EntTotTipMoneda], [EntTotTipCambio], [EntTotMntNoGravado], [EntTotMntExpoyAsim], [EntTotMntImpPercibido], [EntTotMntIVASuspenso], [EntTotMntNetoIVATasaMin], [EntTotMntNetoIVATasaBasica], [EntTotMntNetoIVAOtra], [EntTotIVATasaMin], [EntTotIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntIVATasaBasica], [EntTotMntIVAOtra], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntCreditoFiscal], [EntTotMntNoFacturable], [EntTotMntPagar], [EntAdenda], [EntIdCompra], [EntFrmValida], [EntMndRutEmi], [EntMndTipDoc], [EntMndCodPais], [EntMndNroDocumento], [EntMndRazSocial], [EntMndEncriptar], [EntOrigem], [EntInfAdicional], [EntDtaHraImportacao], [EntAnlRepCodigo], [EntEstRespondido], [EntDtaHraArqEE], [EntIvaAlDia], [EntCAEEspecial], [EntCausalCAEEsp], [ENTMrcTerceiros], [ENTPrmTipDoc], [ENTPrmNumDoc], [ENTPrmRznSoc], [ENTPrmCodPais]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntEstRespuesta, @EntCodDGISucursal, @EntEstSobre, @EntEstado, @EntNSU, @EntHASH, @EntCodigoSeguridad, @RepCodigo, @EntCAEId, @EntCAENroIni, @EntCAENroFim, @EntCAEFchVencimiento, @EntFchHorFirma, @EntFchEmis, @EntPerDesde, @EntPerHasta, @EntMntBruto, @EntFmaPago, @EntFchVencimiento, @EntTipTraslado, @EntIdEmisor, @EntIdRespuesta, @EntExpClaVenta, @EntExpModVenta, @EntExpViaTransporte, @EntEmiRazSocial, @EntEmiNomComercial, @EntEmiGiroEmis, @EntEmiTelefono, @EntEmiTelefono2, @EntEmiCorreo, @EntEmiRemCorreo, @EntEmiNomSucursal, @EntEmiDomFiscal, @EntEmiCiudad, @EntEmiDepartamento, @EntEmiInfAdicional, @EntRcpTipDocumento, @EntRcpCodPais, @EntRcpNroDocumento, @EntRcpRazSocial, @EntRcpDireccion, @EntRcpCiudad, @EntRcpDepartamento, @EntRcpCodPostal, @EntRcpInfAdicional, @EntRcpDirPais, @EntRcpDstEntrega, @EntTotTipMoneda, @EntTotTipCambio, @EntTotMntNoGravado, @EntTotMntExpoyAsim, @EntTotMntImpPercibido, @EntTotMntIVASuspenso, @EntTotMntNetoIVATasaMin, @EntTotMntNetoIVATasaBasica, @EntTotMntNetoIVAOtra, @EntTotIVATasaMin, @EntTotIVATasaBasica, @EntTotMntIVATasaMin, @EntTotMntIVATasaBasica, @EntTotMntIVAOtra, @EntTotMntTotal, @EntTotMntTotRetenido, @EntTotMntCreditoFiscal, @EntTotMntNoFacturable, @EntTotMntPagar, @EntAdenda, @EntIdCompra, @EntFrmValida, @EntMndRutEmi, @EntMndTipDoc, @EntMndCodPais, @EntMndNroDocumento, @EntMndRazSocial, @EntMndEncriptar, @EntOrigem, @EntInfAdicional, @EntDtaHraImportacao, @EntAnlRepCodigo, @EntEstRespondido, @EntDtaHraArqEE, @EntIvaAlDia, @EntCAEEspecial, @EntCausalCAEEsp, @ENTMrcTerceiros, @ENTPrmTipDoc, @ENTPrmNumDoc, @ENTPrmRznSoc, @ENTPrmCodPais)", GxErrorMask.GX_NOMASK,prmP004J15)
               ,new CursorDef("P004J16", "DELETE FROM [TENT001]  WHERE [EmpRuc] = @AV86EmpRuc and [EntRutEmi] = @AV20SDTE_1Caratula_1Rucemisor and [EntTipo] = @AV51SDTE_2Cfe_2Encabezado_2Id and [EntSerie] = @AV51SDTE_3Cfe_3Encabezado_3Id and [EntNumero] = @AV51SDTE_4Cfe_4Encabezado_4Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004J16)
               ,new CursorDef("P004J17", "SELECT [RepEmiRuc], [RepEmpRuc], [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE ([RepTipo] = 16) AND ([RepEmpRuc] = @AV107EmpRucXml) AND ([RepTipCFE] = @AV73EntTipo) AND ([RepCFESerie] = @AV75EntSerie) AND ([RepCFENumIni] = @AV74EntNumero) AND ([RepCFENumFim] = @AV74EntNumero) AND ([RepEmiRuc] = @AV104EntRutEmi) ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J17,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((short[]) buf[12])[0] = rslt.getShort(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  return;
         }
      }

   }

}
