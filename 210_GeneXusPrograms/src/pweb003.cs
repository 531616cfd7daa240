/*
 * Upserts one row of table TWEB001 from a SdtSDTWEB001 record, keyed by WebEmpRuc, WebCFETipo,
 * WebCFESerie and WebCFENumero. Before saving, it parses the record's JSON payload Webcfedatos
 * into SdtSDTCFE001, sets its Empcodigo to the record's Webempwebcodigo, and writes the
 * re-serialized JSON back, so both the caller's object and the stored row carry that value. It
 * first runs an UPDATE, and only when that reports status 101 does it run an INSERT. cleanup
 * commits the default data store before closing cursors. pweb003__default holds both SQL
 * statements and their parameter lists.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pweb003 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds its own context and marks the instance as main, so
      /// cleanup closes the connections; the other constructor shares the caller's context and
      /// leaves its connections open.
      /// </summary>
      public pweb003( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public pweb003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The record is passed by ref because ExecutePrivate rewrites its Webcfedatos field; the
      /// same object reference is handed back.
      /// </summary>
      public void execute( ref SdtSDTWEB001 aP0_SDTWEB001 )
      {
         this.AV8SDTWEB001 = aP0_SDTWEB001;
         initialize();
         ExecutePrivate();
         aP0_SDTWEB001=this.AV8SDTWEB001;
      }

      public SdtSDTWEB001 executeUdp( )
      {
         execute( ref aP0_SDTWEB001);
         return AV8SDTWEB001 ;
      }

      public void executeSubmit( ref SdtSDTWEB001 aP0_SDTWEB001 )
      {
         this.AV8SDTWEB001 = aP0_SDTWEB001;
         SubmitImpl();
         aP0_SDTWEB001=this.AV8SDTWEB001;
      }

      protected override void ExecutePrivate( )
      {
         // Round-trips the JSON payload so that the updated or inserted row stores JSON carrying
         // the same code as the WebEmpCodigo column. For example, a payload with Empcodigo 0 and
         // Webempwebcodigo 42 is saved with Empcodigo 42.
         AV10SDTCFE001.FromJSonString(AV8SDTWEB001.gxTpr_Webcfedatos, null);
         AV10SDTCFE001.gxTpr_Empcodigo = AV8SDTWEB001.gxTpr_Webempwebcodigo;
         AV8SDTWEB001.gxTpr_Webcfedatos = AV10SDTCFE001.ToJSonString(false, true);
         // AV11GXLvl11 records whether the UPDATE handled the row: it stays 0 only when the insert
         // must run.
         AV11GXLvl11 = 0;
         // Every null indicator is cleared, so each nullable column is written with the record's
         // value rather than as SQL NULL.
         n1041WebCFEDatos = false;
         n1040WebCFEXMLEE = false;
         n1056WebCFENSU = false;
         n1039WebCFEPublicar = false;
         n1038WebCFEOrigem = false;
         n1037WebCFECodSeguridad = false;
         n1057WebCFEProcesamiento = false;
         n1036WebCFEEstado = false;
         n1034WebCFETotMntPagar = false;
         n1033WebCFERcpRazSocial = false;
         n1035WebCFEFchEmision = false;
         n1032WebEmpCodigo = false;
         /* Using cursor P00ER2 */
         pr_default.execute(0, new Object[] {n1041WebCFEDatos, AV8SDTWEB001.gxTpr_Webcfedatos, n1040WebCFEXMLEE, AV8SDTWEB001.gxTpr_Webcfexmlee, n1056WebCFENSU, AV8SDTWEB001.gxTpr_Webcfensu, n1039WebCFEPublicar, AV8SDTWEB001.gxTpr_Webcfepublicar, n1038WebCFEOrigem, AV8SDTWEB001.gxTpr_Webcfeorigem, n1037WebCFECodSeguridad, AV8SDTWEB001.gxTpr_Webcfecodseguridad, n1057WebCFEProcesamiento, AV8SDTWEB001.gxTpr_Webcfeprocesamiento, n1036WebCFEEstado, AV8SDTWEB001.gxTpr_Webcfeestado, n1034WebCFETotMntPagar, AV8SDTWEB001.gxTpr_Webcfetotmntpagar, n1033WebCFERcpRazSocial, AV8SDTWEB001.gxTpr_Webcfercprazsocial, AV8SDTWEB001.gxTpr_Webcfefchenvio, n1035WebCFEFchEmision, AV8SDTWEB001.gxTpr_Webcfefchemision, n1032WebEmpCodigo, AV8SDTWEB001.gxTpr_Webempwebcodigo, AV8SDTWEB001.gxTpr_Webempcoddgisucursal, AV8SDTWEB001.gxTpr_Webempruc, AV8SDTWEB001.gxTpr_Webcfetipo, AV8SDTWEB001.gxTpr_Webcfeserie, AV8SDTWEB001.gxTpr_Webcfenumero});
         // In the values array passed above, each nullable parameter of P00ER2 is preceded by its
         // null flag (n1041WebCFEDatos, then Webcfedatos, and so on), while WebCFEFchEnvio,
         // WebEmpCodDGISucursal and the four key values have no flag. Any status other than 101
         // marks the row as updated.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV11GXLvl11 = 1;
         }
         // The cursor is closed and TWEB001 is marked as changed in the smart cache whether or not
         // a row was updated.
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TWEB001") ;
         if ( AV11GXLvl11 == 0 )
         {
            // For the insert, every record field is copied into the A attributes and each null
            // flag is cleared again, so the INSERT writes every column from the record, including
            // the four key values the UPDATE only used to match.
            A1027WebEmpRuc = AV8SDTWEB001.gxTpr_Webempruc;
            A1029WebCFETipo = AV8SDTWEB001.gxTpr_Webcfetipo;
            A1030WebCFESerie = AV8SDTWEB001.gxTpr_Webcfeserie;
            A1031WebCFENumero = AV8SDTWEB001.gxTpr_Webcfenumero;
            A1028WebEmpCodDGISucursal = AV8SDTWEB001.gxTpr_Webempcoddgisucursal;
            A1032WebEmpCodigo = AV8SDTWEB001.gxTpr_Webempwebcodigo;
            n1032WebEmpCodigo = false;
            A1035WebCFEFchEmision = AV8SDTWEB001.gxTpr_Webcfefchemision;
            n1035WebCFEFchEmision = false;
            A1048WebCFEFchEnvio = AV8SDTWEB001.gxTpr_Webcfefchenvio;
            A1033WebCFERcpRazSocial = AV8SDTWEB001.gxTpr_Webcfercprazsocial;
            n1033WebCFERcpRazSocial = false;
            A1034WebCFETotMntPagar = AV8SDTWEB001.gxTpr_Webcfetotmntpagar;
            n1034WebCFETotMntPagar = false;
            A1036WebCFEEstado = AV8SDTWEB001.gxTpr_Webcfeestado;
            n1036WebCFEEstado = false;
            A1057WebCFEProcesamiento = AV8SDTWEB001.gxTpr_Webcfeprocesamiento;
            n1057WebCFEProcesamiento = false;
            A1037WebCFECodSeguridad = AV8SDTWEB001.gxTpr_Webcfecodseguridad;
            n1037WebCFECodSeguridad = false;
            A1038WebCFEOrigem = AV8SDTWEB001.gxTpr_Webcfeorigem;
            n1038WebCFEOrigem = false;
            A1039WebCFEPublicar = AV8SDTWEB001.gxTpr_Webcfepublicar;
            n1039WebCFEPublicar = false;
            A1056WebCFENSU = AV8SDTWEB001.gxTpr_Webcfensu;
            n1056WebCFENSU = false;
            A1040WebCFEXMLEE = AV8SDTWEB001.gxTpr_Webcfexmlee;
            n1040WebCFEXMLEE = false;
            A1041WebCFEDatos = AV8SDTWEB001.gxTpr_Webcfedatos;
            n1041WebCFEDatos = false;
            /* Using cursor P00ER3 */
            pr_default.execute(1, new Object[] {A1027WebEmpRuc, A1029WebCFETipo, A1030WebCFESerie, A1031WebCFENumero, A1028WebEmpCodDGISucursal, n1032WebEmpCodigo, A1032WebEmpCodigo, n1035WebCFEFchEmision, A1035WebCFEFchEmision, A1048WebCFEFchEnvio, n1033WebCFERcpRazSocial, A1033WebCFERcpRazSocial, n1034WebCFETotMntPagar, A1034WebCFETotMntPagar, n1036WebCFEEstado, A1036WebCFEEstado, n1057WebCFEProcesamiento, A1057WebCFEProcesamiento, n1037WebCFECodSeguridad, A1037WebCFECodSeguridad, n1038WebCFEOrigem, A1038WebCFEOrigem, n1039WebCFEPublicar, A1039WebCFEPublicar, n1056WebCFENSU, A1056WebCFENSU, n1040WebCFEXMLEE, A1040WebCFEXMLEE, n1041WebCFEDatos, A1041WebCFEDatos});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TWEB001") ;
            // A status of 1 from the insert is reported as Gx_err 1 with the localized
            // GXM_noupdate message, and any other status clears both. The outcome is left only in
            // context.Gx_err and Gx_emsg; nothing is thrown to the caller.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before CloseCursors, so the update or insert made by ExecutePrivate is
         // committed here, including on a run where the insert reported status 1.
         context.CommitDataStores( "pweb003",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // A fresh SdtSDTCFE001 is created for each run, so fields from an earlier payload do not
         // carry over into the next parse.
         AV10SDTCFE001 = new SdtSDTCFE001(context);
         A1041WebCFEDatos = "";
         A1040WebCFEXMLEE = "";
         A1037WebCFECodSeguridad = "";
         A1033WebCFERcpRazSocial = "";
         A1048WebCFEFchEnvio = (DateTime)(DateTime.MinValue);
         A1035WebCFEFchEmision = (DateTime)(DateTime.MinValue);
         A1027WebEmpRuc = "";
         A1030WebCFESerie = "";
         Gx_emsg = "";
         // The provider gets one empty result buffer per cursor because neither statement returns
         // rows; for the same reason, getResults in pweb003__default has no cases.
         pr_default = new DataStoreProvider(context, new pweb003__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV11GXLvl11 ;
      private short A1038WebCFEOrigem ;
      private short A1057WebCFEProcesamiento ;
      private short A1036WebCFEEstado ;
      private short A1028WebEmpCodDGISucursal ;
      private short A1029WebCFETipo ;
      private int GX_INS156 ;
      private int A1031WebCFENumero ;
      private long A1056WebCFENSU ;
      private long A1032WebEmpCodigo ;
      private decimal A1034WebCFETotMntPagar ;
      private string A1027WebEmpRuc ;
      private string Gx_emsg ;
      private DateTime A1048WebCFEFchEnvio ;
      private DateTime A1035WebCFEFchEmision ;
      private bool n1041WebCFEDatos ;
      private bool n1040WebCFEXMLEE ;
      private bool n1056WebCFENSU ;
      private bool n1039WebCFEPublicar ;
      private bool n1038WebCFEOrigem ;
      private bool n1037WebCFECodSeguridad ;
      private bool n1057WebCFEProcesamiento ;
      private bool n1036WebCFEEstado ;
      private bool n1034WebCFETotMntPagar ;
      private bool n1033WebCFERcpRazSocial ;
      private bool n1035WebCFEFchEmision ;
      private bool n1032WebEmpCodigo ;
      private bool A1039WebCFEPublicar ;
      private string A1041WebCFEDatos ;
      private string A1040WebCFEXMLEE ;
      private string A1037WebCFECodSeguridad ;
      private string A1033WebCFERcpRazSocial ;
      private string A1030WebCFESerie ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTWEB001 AV8SDTWEB001 ;
      private SdtSDTWEB001 aP0_SDTWEB001 ;
      private SdtSDTCFE001 AV10SDTCFE001 ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the UPDATE and the INSERT for TWEB001. Indexes 0 and 1 from getCursors are the cursor
   /// numbers pweb003 passes to pr_default.execute, getStatus and close.
   /// </summary>
   public class pweb003__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built once and kept in the static field, so every instance shares
       // them.
       if ( def == null )
       {
          Object[] prmP00ER2;
          // This parameter order fixes the order of the values array in pweb003, and each Nullable
          // entry takes a bool null flag just before its value. WebCFEDatos and WebCFEXMLEE allow
          // up to 2097152 characters. The last four parameters are the WHERE key and are not
          // nullable.
          prmP00ER2 = new Object[] {
          new ParDef("@WebCFEDatos",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@WebCFEXMLEE",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@WebCFENSU",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WebCFEPublicar",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@WebCFEOrigem",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@WebCFECodSeguridad",GXType.NVarChar,6,0){Nullable=true} ,
          new ParDef("@WebCFEProcesamiento",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@WebCFEEstado",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@WebCFETotMntPagar",GXType.Decimal,18,2){Nullable=true} ,
          new ParDef("@WebCFERcpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@WebCFEFchEnvio",GXType.DateTime,8,5) ,
          new ParDef("@WebCFEFchEmision",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@WebEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WebEmpCodDGISucursal",GXType.Int16,4,0) ,
          new ParDef("@AV8SDTWEB001__Webempruc",GXType.NChar,12,0) ,
          new ParDef("@AV8SDTWEB001__Webcfetipo",GXType.Int16,3,0) ,
          new ParDef("@AV8SDTWEB001__Webcfeserie",GXType.NVarChar,2,0) ,
          new ParDef("@AV8SDTWEB001__Webcfenumero",GXType.Int32,7,0)
          };
          Object[] prmP00ER3;
          // The insert lists the four key columns first, then WebEmpCodDGISucursal, then the
          // remaining columns; pweb003 builds its values array in this same order, with null flags
          // only before the Nullable entries.
          prmP00ER3 = new Object[] {
          new ParDef("@WebEmpRuc",GXType.NChar,12,0) ,
          new ParDef("@WebCFETipo",GXType.Int16,3,0) ,
          new ParDef("@WebCFESerie",GXType.NVarChar,2,0) ,
          new ParDef("@WebCFENumero",GXType.Int32,7,0) ,
          new ParDef("@WebEmpCodDGISucursal",GXType.Int16,4,0) ,
          new ParDef("@WebEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WebCFEFchEmision",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@WebCFEFchEnvio",GXType.DateTime,8,5) ,
          new ParDef("@WebCFERcpRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
          new ParDef("@WebCFETotMntPagar",GXType.Decimal,18,2){Nullable=true} ,
          new ParDef("@WebCFEEstado",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@WebCFEProcesamiento",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@WebCFECodSeguridad",GXType.NVarChar,6,0){Nullable=true} ,
          new ParDef("@WebCFEOrigem",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@WebCFEPublicar",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@WebCFENSU",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WebCFEXMLEE",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@WebCFEDatos",GXType.NVarChar,2097152,0){Nullable=true}
          };
          // The UPDATE sets all fourteen non-key columns, including WebEmpCodDGISucursal, and
          // leaves the four key columns untouched; the INSERT writes all eighteen columns.
          def= new CursorDef[] {
              new CursorDef("P00ER2", "UPDATE [TWEB001] SET [WebCFEDatos]=@WebCFEDatos, [WebCFEXMLEE]=@WebCFEXMLEE, [WebCFENSU]=@WebCFENSU, [WebCFEPublicar]=@WebCFEPublicar, [WebCFEOrigem]=@WebCFEOrigem, [WebCFECodSeguridad]=@WebCFECodSeguridad, [WebCFEProcesamiento]=@WebCFEProcesamiento, [WebCFEEstado]=@WebCFEEstado, [WebCFETotMntPagar]=@WebCFETotMntPagar, [WebCFERcpRazSocial]=@WebCFERcpRazSocial, [WebCFEFchEnvio]=@WebCFEFchEnvio, [WebCFEFchEmision]=@WebCFEFchEmision, [WebEmpCodigo]=@WebEmpCodigo, [WebEmpCodDGISucursal]=@WebEmpCodDGISucursal  WHERE [WebEmpRuc] = @AV8SDTWEB001__Webempruc and [WebCFETipo] = @AV8SDTWEB001__Webcfetipo and [WebCFESerie] = @AV8SDTWEB001__Webcfeserie and [WebCFENumero] = @AV8SDTWEB001__Webcfenumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ER2)
             ,new CursorDef("P00ER3", "INSERT INTO [TWEB001]([WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero], [WebEmpCodDGISucursal], [WebEmpCodigo], [WebCFEFchEmision], [WebCFEFchEnvio], [WebCFERcpRazSocial], [WebCFETotMntPagar], [WebCFEEstado], [WebCFEProcesamiento], [WebCFECodSeguridad], [WebCFEOrigem], [WebCFEPublicar], [WebCFENSU], [WebCFEXMLEE], [WebCFEDatos]) VALUES(@WebEmpRuc, @WebCFETipo, @WebCFESerie, @WebCFENumero, @WebEmpCodDGISucursal, @WebEmpCodigo, @WebCFEFchEmision, @WebCFEFchEnvio, @WebCFERcpRazSocial, @WebCFETotMntPagar, @WebCFEEstado, @WebCFEProcesamiento, @WebCFECodSeguridad, @WebCFEOrigem, @WebCFEPublicar, @WebCFENSU, @WebCFEXMLEE, @WebCFEDatos)", GxErrorMask.GX_NOMASK,prmP00ER3)
          };
       }
    }

    /// <summary>
    /// Left empty because neither cursor returns a result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
