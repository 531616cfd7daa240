/*
 * Writes one BlackList entry from caller-supplied values for every column. It reports whether the
 * email was already present, and it returns any exception as text instead of throwing. execute and
 * executeSubmit copy their arguments into AV fields. execute then calls initialize, which builds
 * the pr_default provider, and then ExecutePrivate, which copies the AV fields into the A column
 * fields and runs cursor 0. cleanup commits and releases cursors, and it closes connections only
 * when this instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GxWebSearch;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremailtodoscampos : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns a fresh context and loads its data stores, so
      /// IsMain is true and cleanup will close the connections.
      /// </summary>
      public adicionaremailtodoscampos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public adicionaremailtodoscampos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_BlkEmail ,
                           short aP1_BlkTipo ,
                           long aP2_BlkCantBloqueos ,
                           DateTime aP3_BlkFechaRegistro ,
                           string aP4_BlkEstado ,
                           string aP5_BlkWhiteList ,
                           DateTime aP6_BlkFechaLiberacion ,
                           out bool aP7_isEmailJaExistia ,
                           out string aP8_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
         this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
         this.AV13BlkEstado = aP4_BlkEstado;
         this.AV15BlkWhiteList = aP5_BlkWhiteList;
         this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         // Outputs are reset first, so a reused instance never returns the flag or message of a
         // previous call.
         this.AV16isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         // initialize must run before ExecutePrivate because it creates pr_default. It resets only
         // the A fields and AV8Exception, so the input AV fields just assigned survive.
         initialize();
         ExecutePrivate();
         aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
         aP8_Exception=this.AV8Exception;
      }

      /// <summary>
      /// Returns the exception text directly, where an empty string means nothing was caught. The
      /// out exception argument goes to the class field aP8_Exception.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                long aP2_BlkCantBloqueos ,
                                DateTime aP3_BlkFechaRegistro ,
                                string aP4_BlkEstado ,
                                string aP5_BlkWhiteList ,
                                DateTime aP6_BlkFechaLiberacion ,
                                out bool aP7_isEmailJaExistia )
      {
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkCantBloqueos, aP3_BlkFechaRegistro, aP4_BlkEstado, aP5_BlkWhiteList, aP6_BlkFechaLiberacion, out aP7_isEmailJaExistia, out aP8_Exception);
         return AV8Exception ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 long aP2_BlkCantBloqueos ,
                                 DateTime aP3_BlkFechaRegistro ,
                                 string aP4_BlkEstado ,
                                 string aP5_BlkWhiteList ,
                                 DateTime aP6_BlkFechaLiberacion ,
                                 out bool aP7_isEmailJaExistia ,
                                 out string aP8_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkCantBloqueos = aP2_BlkCantBloqueos;
         this.AV12BlkFechaRegistro = aP3_BlkFechaRegistro;
         this.AV13BlkEstado = aP4_BlkEstado;
         this.AV15BlkWhiteList = aP5_BlkWhiteList;
         this.AV14BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         this.AV16isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         // Hands the run to SubmitImpl rather than calling initialize and ExecutePrivate directly.
         // The out values are read from the fields once it returns.
         SubmitImpl();
         aP7_isEmailJaExistia=this.AV16isEmailJaExistia;
         aP8_Exception=this.AV8Exception;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV8Exception = "" ;
         AV16isEmailJaExistia = false;
         try
         {
            A2068BlkEmail = AV9BlkEmail;
            A2069BlkTipo = AV10BlkTipo;
            // False n flags mark BlkTipo, BlkCantBloqueos and BlkFechaLiberacion as non-null, so
            // zero or DateTime.MinValue is written as a real value. The other columns have no null
            // flag.
            n2069BlkTipo = false;
            A2070BlkCantBloqueos = AV11BlkCantBloqueos;
            n2070BlkCantBloqueos = false;
            A2071BlkFechaRegistro = AV12BlkFechaRegistro;
            A2072BlkFechaLiberacion = AV14BlkFechaLiberacion;
            n2072BlkFechaLiberacion = false;
            A2197BlkEstado = AV13BlkEstado;
            A2200BlkWhiteList = AV15BlkWhiteList;
            // The array order must match the cursor's parameter definitions in
            // adicionaremailtodoscampos__default, with each nullable column preceded by its null
            // flag.
            pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
            pr_default.close(0);
            // Marks BlackList as updated in the smart cache whether or not the write succeeded.
            pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
            // Status 1 from cursor 0 is treated as a duplicate: Gx_emsg gets the GXM_noupdate
            // message and isEmailJaExistia becomes true. Any other status clears the error state.
            if (pr_default.getStatus(0) == 1)
            {
               context.Gx_err = 1 ;
               Gx_emsg = (String)((String)context.GetMessage( "GXM_noupdate", "")) ;
               AV16isEmailJaExistia = true;
            }
            else
            {
               context.Gx_err = (short)(0) ;
               Gx_emsg = "" ;
            }
         }
         catch ( Exception e )
         {
            // The full ToString text goes to AV8Exception and isEmailJaExistia stays false, so
            // callers must check the string rather than catch.
            AV8Exception = e.ToString();
         }
         // Runs after both the normal path and a caught exception, so the commit in cleanup
         // happens in either case.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("blacklistemails.adicionaremailtodoscampos",pr_default);
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Exception = "";
         A2068BlkEmail = "";
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         A2197BlkEstado = "";
         A2200BlkWhiteList = "";
         Gx_emsg = "";
         // A new provider over adicionaremailtodoscampos__default is built on every initialize, so
         // each execute works with its own cursors.
         pr_default = new DataStoreProvider(context, new adicionaremailtodoscampos__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV10BlkTipo ;
      private short A2069BlkTipo ;
      private int GX_INS267 ;
      private long AV11BlkCantBloqueos ;
      private long A2070BlkCantBloqueos ;
      private string Gx_emsg ;
      private DateTime AV12BlkFechaRegistro ;
      private DateTime AV14BlkFechaLiberacion ;
      private DateTime A2071BlkFechaRegistro ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool AV16isEmailJaExistia ;
      private bool n2069BlkTipo ;
      private bool n2070BlkCantBloqueos ;
      private bool n2072BlkFechaLiberacion ;
      private string AV8Exception ;
      private string AV9BlkEmail ;
      private string AV13BlkEstado ;
      private string AV15BlkWhiteList ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private string A2200BlkWhiteList ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP7_isEmailJaExistia ;
      private string aP8_Exception ;
   }

}
