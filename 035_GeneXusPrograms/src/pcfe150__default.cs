/*
 * Defines four database cursors over the tables TENT001 and TNUC016, and copies query rows into
 * buffers supplied by the caller. getCursors builds the cursor objects from static definitions
 * shared by all instances. Cursor 0 finds one TENT001 row by company RUC, issuer RUT, type, series
 * and number, and locks it for update. Cursor 1 sets that row's EntEstado, cursor 2 inserts a new
 * TENT001 row, and cursor 3 reads one TNUC016 row by RUC. Callers use a cursor's position as its
 * index, so the array in getCursors and the def array must stay in the same order.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;


namespace GeneXus.Programs
{
   public class pcfe150__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indices 0 and 3 are read cursors and indices 1 and 2 are write cursors. Each one wraps the
      /// def entry at the same index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come first, because def is null until cursorDefinitions fills it and
         // indexing it earlier would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and then reused by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls return right away and keep the
       // existing array.
       if ( def == null )
       {
          // Parameters bind by position to the @ markers in the SQL. These five are the key values
          // for the WHERE clause of the lookup.
          Object[] prmP00YW2;
          prmP00YW2 = new Object[] {
          new ParDef("@AV9EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV8DatosCFE__Rucemisor",GXType.NChar,12,0) ,
          new ParDef("@AV8DatosCFE__Tipocfe",GXType.Int16,3,0) ,
          new ParDef("@AV8DatosCFE__Serie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8DatosCFE__Nro",GXType.Int32,7,0)
          };
          // The first value is the new EntEstado and may be null. The other five are the key
          // columns, in the same order as the WHERE clause.
          Object[] prmP00YW3;
          prmP00YW3 = new Object[] {
          new ParDef("@EntEstado",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@EntTipo",GXType.Int16,3,0) ,
          new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
          new ParDef("@EntNumero",GXType.Int32,7,0)
          };
          // These 19 parameters fill the first 19 columns of the insert, in the same order.
          // EntEstRespuesta, EntEstado, EntMndEncriptar, EntDtaHraImportacao and ENTMrcTerceiros
          // may be null. Every other column gets a literal in the SQL: zero, an empty string, a
          // zero bit or a fixed datetime.
          Object[] prmP00YW4;
          prmP00YW4 = new Object[] {
          new ParDef("@EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
          new ParDef("@EntTipo",GXType.Int16,3,0) ,
          new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
          new ParDef("@EntNumero",GXType.Int32,7,0) ,
          new ParDef("@EntEstRespuesta",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EntEstSobre",GXType.NVarChar,2,0) ,
          new ParDef("@EntEstado",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@EntFchEmis",GXType.Date,8,0) ,
          new ParDef("@EntEmiRazSocial",GXType.NVarChar,150,0) ,
          new ParDef("@EntTotTipMoneda",GXType.NVarChar,3,0) ,
          new ParDef("@EntTotMntNetoIVATasaBasica",GXType.Decimal,18,2) ,
          new ParDef("@EntTotMntIVATasaBasica",GXType.Decimal,18,2) ,
          new ParDef("@EntTotMntTotal",GXType.Decimal,18,2) ,
          new ParDef("@EntTotMntTotRetenido",GXType.Decimal,18,2) ,
          new ParDef("@EntTotMntCreditoFiscal",GXType.Decimal,18,2) ,
          new ParDef("@EntMndEncriptar",GXType.NVarChar,1,0){Nullable=true} ,
          new ParDef("@EntDtaHraImportacao",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ENTMrcTerceiros",GXType.Boolean,4,0){Nullable=true}
          };
          // The single issuer RUT that is matched against RecRUC.
          Object[] prmP00YW5;
          prmP00YW5 = new Object[] {
          new ParDef("@AV12EntRutEmi",GXType.NChar,12,0)
          };
          // P00YW2 reads with UPDLOCK, so on SQL Server the matched row stays locked against other
          // updaters while the transaction lasts, until the status update through cursor 1. P00YW5
          // reads with NOLOCK and may see uncommitted data. Its TOP 1 with ORDER BY RecCodigo
          // returns the match with the lowest RecCodigo. For example, if two rows share a RUC with
          // codes 7 and 3, the row with code 3 is returned.
          def= new CursorDef[] {
              new CursorDef("P00YW2", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntEstSobre], [EntEstado] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRUC and [EntRutEmi] = @AV8DatosCFE__Rucemisor and [EntTipo] = @AV8DatosCFE__Tipocfe and [EntSerie] = @AV8DatosCFE__Serie and [EntNumero] = @AV8DatosCFE__Nro ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YW2,1, GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00YW3", "UPDATE [TENT001] SET [EntEstado]=@EntEstado  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00YW3)
             ,new CursorDef("P00YW4", " INSERT INTO [TENT001]([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntEstRespuesta], [EntEstSobre], [EntEstado], [EntFchEmis], [EntEmiRazSocial], [EntTotTipMoneda], [EntTotMntNetoIVATasaBasica], [EntTotMntIVATasaBasica], [EntTotMntTotal], [EntTotMntTotRetenido], [EntTotMntCreditoFiscal], [EntMndEncriptar], [EntDtaHraImportacao], [ENTMrcTerceiros], [EntCodDGISucursal], [EntNSU], [EntHASH], [EntCodigoSeguridad], [RepCodigo], [EntCAEId], [EntCAENroIni], [EntCAENroFim], [EntCAEFchVencimiento], [EntFchHorFirma], [EntPerDesde], [EntPerHasta], [EntMntBruto], [EntFmaPago], [EntFchVencimiento], [EntTipTraslado], [EntIdEmisor], [EntIdRespuesta], [EntExpClaVenta], [EntExpModVenta], [EntExpViaTransporte], [EntEmiNomComercial], [EntEmiGiroEmis], [EntEmiTelefono], [EntEmiTelefono2], [EntEmiCorreo], [EntEmiRemCorreo], [EntEmiNomSucursal], [EntEmiDomFiscal], [EntEmiCiudad], [EntEmiDepartamento], [EntEmiInfAdicional], [EntRcpTipDocumento], [EntRcpCodPais], [EntRcpNroDocumento], [EntRcpRazSocial], [EntRcpDireccion], [EntRcpCiudad], [EntRcpDepartamento], [EntRcpCodPostal], [EntRcpInfAdicional], [EntRcpDirPais], [EntRcpDstEntrega], [EntTotTipCambio], [EntTotMntNoGravado], [EntTotMntExpoyAsim], [EntTotMntImpPercibido], [EntTotMntIVASuspenso], [EntTotMntNetoIVATasaMin], [EntTotMntNetoIVAOtra], [EntTotIVATasaMin], [EntTotIVATasaBasica], [EntTotMntIVATasaMin], [EntTotMntIVAOtra], [EntTotMntNoFacturable], [EntTotMntPagar], [EntAdenda], [EntIdCompra], [EntFrmValida], [EntMndRutEmi], [EntMndTipDoc], [EntMndCodPais], [EntMndNroDocumento], [EntMndRazSocial], [EntOrigem], [EntInfAdicional], [EntFchHorRespuesta], [EntAnlRepCodigo], [EntAckCFERepCodigo], [EntAcuRepCodigo], [EntEstRespondido], [EntDtaHraArqEE], [EntIvaAlDia], [EntCAEEspecial], [EntCausalCAEEsp], [EntNroDGIConsultas], [ENTPrmTipDoc],  [ENTPrmNumDoc], [ENTPrmRznSoc], [ENTPrmCodPais], [EntCobranzaPropia], [EntPagoCuentaTerceros], [EntSecretoProfesional], [EntCAETipoEspecial], [EntMigradoInHouse], [EntIndCompraME], [EntFechaValor], [EntNumReferencia], [EntEmailRemCorreo], [EntEmailRemNombre], [EntEmailRemIP], [EntEmailDestCorreo], [EntEmailTitulo], [EntEmailFchHorRecep], [EntEmailObjectKey]) VALUES(@EmpRuc, @EntRutEmi, @EntTipo, @EntSerie, @EntNumero, @EntEstRespuesta, @EntEstSobre, @EntEstado, @EntFchEmis, @EntEmiRazSocial, @EntTotTipMoneda, @EntTotMntNetoIVATasaBasica, @EntTotMntIVATasaBasica, @EntTotMntTotal, @EntTotMntTotRetenido, @EntTotMntCreditoFiscal, @EntMndEncriptar, @EntDtaHraImportacao, @ENTMrcTerceiros, convert(int, 0), convert(int, 0), '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), '', '', '', '', '', '', '', '', '', '', '', convert(int, 0), '', '', '', '', '', '', convert(int, 0), '', '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', '', convert(int, 0), '', '', '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), convert(bit, 0), convert( DATETIME, '17530101', 112 ), '', '', convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', convert(int, 0), convert(int, 0), '', convert(int, 0), convert(bit, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), '', '', '', '', '', '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK, prmP00YW4)
             ,new CursorDef("P00YW5", "SELECT TOP 1 [RecRUC], [RecRazSocial], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV12EntRutEmi ORDER BY [RecCodigo], [RecRUC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YW5,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by position: each buf entry is a one-element typed array,
    /// and the caller must supply matching types. Cursors 1 and 2 return no rows, so no case
    /// handles them and nothing is written for them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Column order follows the SELECT of P00YW2. getString(n, 12) reads the
                // fixed-length NChar(12) keys. EntEstado is stored as a short, and buf[7] records
                // whether it was null, since a null reads as an ordinary short value.
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((String[]) buf[1])[0] = rslt.getVarchar(2);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   ((String[]) buf[3])[0] = rslt.getString(4, 12);
                   ((String[]) buf[4])[0] = rslt.getString(5, 12);
                   ((String[]) buf[5])[0] = rslt.getVarchar(6);
                   ((short[]) buf[6])[0] = rslt.getShort(7);
                   ((bool[]) buf[7])[0] = rslt.wasNull(7);
                   break;
                // Columns follow P00YW5: RecRUC as a 12-character string, RecRazSocial with its
                // null flag in buf[2], and RecCodigo read as a long.
                case 3 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 12);
                   ((String[]) buf[1])[0] = rslt.getVarchar(2);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((long[]) buf[3])[0] = rslt.getLong(3);
                   break;
       }
    }

 }

}
