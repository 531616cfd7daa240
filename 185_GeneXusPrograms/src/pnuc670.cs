/*
 * Inserts one row into table TINH003 from the fields of an SdtSDT_TINH003 object, and reports
 * failures through an error code and description. ExecutePrivate copies each property into a
 * column field, runs the single INSERT defined by pnuc670__default, and records the statement
 * status on the context. An exception during that work is caught and turned into error code 101,
 * with a description from pcfe025 followed by the exception text. cleanup then commits the data
 * stores on both paths, closes cursors and, for an instance that created its own context, closes
 * the connections.
 */
using System;
using System.Runtime;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Webservices;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.Programs
{
	public class pnuc670 : GXProcedure
   {
      public pnuc670( )
		{
			/* Constructor for Web Procedure pnuc670 */
			context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

      /// <summary>
      /// Uses the caller's context and leaves its connections open; the data store handles are
      /// looked up from that context.
      /// </summary>
      public pnuc670( IGxContext context )
		{
			/* Constructor for Web Procedure context */
			this.context = context;
			IsMain = false ;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
		}

      public void execute( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                           out string aP1_ErrorDsc ,
                           out short aP2_ErrorCode )
      {
         this.AV21SDT_TINH003 = aP0_SDT_TINH003;
         this.AV17ErrorDsc = "" ;
         this.AV18ErrorCode = 0 ;
         initialize();
         ExecutePrivate() ;
         aP1_ErrorDsc=this.AV17ErrorDsc;
         aP2_ErrorCode=this.AV18ErrorCode;
      }

      public short executeUdp( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                               out string aP1_ErrorDsc )
      {
         // Returns the error code; the description still comes back through the out parameter,
         // while the code's out value goes into a private field used only as the out target.
         execute(aP0_SDT_TINH003, out aP1_ErrorDsc, out aP2_ErrorCode);
         return AV18ErrorCode ;
      }

      public void executeSubmit( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                                 out string aP1_ErrorDsc ,
                                 out short aP2_ErrorCode )
      {
         this.AV21SDT_TINH003 = aP0_SDT_TINH003;
         this.AV17ErrorDsc = "" ;
         this.AV18ErrorCode = 0 ;
         SubmitImpl();
         aP1_ErrorDsc=this.AV17ErrorDsc;
         aP2_ErrorCode=this.AV18ErrorCode;
      }

      protected override void ExecutePrivate( )
      {
         // Everything from reading the SDT properties to running the insert sits inside the try,
         // so a failure in any of these steps reaches the catch below.
         try
         {
            A2137LicEmpInhRUT = AV21SDT_TINH003.gxTpr_Licempinhrut ;
            A2138LicEmpInhCodDGI = AV21SDT_TINH003.gxTpr_Licempinhcoddgi ;
            A2139LicEmpInhEmpCodigo = AV21SDT_TINH003.gxTpr_Licempinhempcodigo ;
            A2140LicEmpInhNombreSucursal = AV21SDT_TINH003.gxTpr_Licempinhnombresucursal ;
            A2141LicEmpInhChaveSocio = AV21SDT_TINH003.gxTpr_Licempinhchavesocio ;
            A2145LicEmpInhCasaPrincipal = AV21SDT_TINH003.gxTpr_Licempinhcasaprincipal ;
            A2142LicEmpInhFechaActivacion = AV21SDT_TINH003.gxTpr_Licempinhfechaactivacion ;
            A2143LicEmpInhFechaInactivacion = AV21SDT_TINH003.gxTpr_Licempinhfechainactivacion ;
            // With the null flag false, the inactivation date is sent as a value rather than as
            // NULL, whatever date the SDT holds.
            n2143LicEmpInhFechaInactivacion = false ;
            A2144LicEmpInhFechaCambio = AV21SDT_TINH003.gxTpr_Licempinhfechacambio ;
            /* Using cursor P01ET2 */
            pr_default.execute(0, new Object[] {A2137LicEmpInhRUT, A2138LicEmpInhCodDGI, A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2145LicEmpInhCasaPrincipal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio});
            // The object array has ten entries for nine SQL parameters, because the null flag sits
            // just before the inactivation date it belongs to. The cursor is closed before its
            // status is read below.
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("TINH003") ;
            // Status 1 only sets Gx_err and the GXM_noupdate message on the context; in that case
            // the returned error code stays 0 and the description stays empty.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // Error code 101 is passed to pcfe025, with 0 as the second argument, to obtain the
            // matching description text.
            AV18ErrorCode = 101 ;
            GXt_char1 = AV17ErrorDsc;
            new pcfe025(context ).execute(  AV18ErrorCode,  0,  out GXt_char1) ;
            AV17ErrorDsc = GXt_char1;
            AV9AuxErrorDsc = e.ToString();
            // Example: a pcfe025 text of "Error" and an exception printing as "X" give "Error
            // [X]". The full exception string, stack trace included, is appended.
            AV17ErrorDsc = AV17ErrorDsc + " [" + AV9AuxErrorDsc + "]";
         }
         // Reached after both the success path and the exception path, so the CommitDataStores
         // call in cleanup runs either way.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit makes the insert permanent, and it happens before the cursors and
         // connections are closed.
         context.CommitDataStores( "pnuc670", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Gives every string and date field a starting value before ExecutePrivate overwrites
         // them from the SDT; the dates start at DateTime.MinValue.
         AV17ErrorDsc = "" ;
         A2137LicEmpInhRUT = "" ;
         A2140LicEmpInhNombreSucursal = "" ;
         A2141LicEmpInhChaveSocio = "" ;
         A2145LicEmpInhCasaPrincipal = "" ;
         A2142LicEmpInhFechaActivacion = (DateTime)(DateTime.MinValue) ;
         A2143LicEmpInhFechaInactivacion = (DateTime)(DateTime.MinValue) ;
         A2144LicEmpInhFechaCambio = (DateTime)(DateTime.MinValue) ;
         Gx_emsg = "" ;
         GXt_char1 = "" ;
         AV9AuxErrorDsc = "" ;
         // Only one cursor is registered, the insert, and it has no output buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc670__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV18ErrorCode ;
      private short A2138LicEmpInhCodDGI ;
      private int GX_INS284 ;
      private long A2139LicEmpInhEmpCodigo ;
      private string A2137LicEmpInhRUT ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private DateTime A2142LicEmpInhFechaActivacion ;
      private DateTime A2143LicEmpInhFechaInactivacion ;
      private DateTime A2144LicEmpInhFechaCambio ;
      /// <summary>
      /// Null indicator for the inactivation date column; false means a value is sent.
      /// </summary>
      private bool n2143LicEmpInhFechaInactivacion ;
      private string AV17ErrorDsc ;
      private string A2140LicEmpInhNombreSucursal ;
      private string A2141LicEmpInhChaveSocio ;
      private string A2145LicEmpInhCasaPrincipal ;
      private string AV9AuxErrorDsc ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDT_TINH003 AV21SDT_TINH003 ;
      private IDataStoreProvider pr_default ;
      private string aP1_ErrorDsc ;
      private short aP2_ErrorCode ;
   }

   public class pnuc670__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and stored in a static field shared by all instances.
         if ( def== null )
         {
             Object[] prmP01ET2;
             // Types and sizes bound to the insert, for example 12 fixed characters for
             // LicEmpInhRUT, 34 for LicEmpInhNombreSucursal and 1 for LicEmpInhCasaPrincipal; the
             // order matches the object array passed in ExecutePrivate.
             prmP01ET2 = new Object[] {
             new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
             new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0) ,
             new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
             new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
             new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
             new ParDef("@LicEmpInhCasaPrincipal",GXType.NVarChar,1,0) ,
             new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
             new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
             new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5)
             };
             def = new CursorDef[] {
                 new CursorDef("P01ET2", "INSERT INTO [TINH003]([LicEmpInhRUT], [LicEmpInhCodDGI], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhCasaPrincipal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio]) VALUES(@LicEmpInhRUT, @LicEmpInhCodDGI, @LicEmpInhEmpCodigo, @LicEmpInhNombreSucursal, @LicEmpInhChaveSocio, @LicEmpInhCasaPrincipal, @LicEmpInhFechaActivacion, @LicEmpInhFechaInactivacion, @LicEmpInhFechaCambio)", GxErrorMask.GX_NOMASK,prmP01ET2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an insert that returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
