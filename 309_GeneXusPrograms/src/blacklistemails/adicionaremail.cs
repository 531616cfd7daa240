/*
 * Inserts one row into the BlackList table for a given email, type and release date, and reports
 * whether the database rejected it and any exception text. The entry points copy their arguments
 * into AV fields, because ExecutePrivate takes no parameters. ExecutePrivate moves those values
 * into the A column fields and runs cursor 0 of pr_default. It then calls cleanup, which commits
 * and closes. execute calls initialize first, since pr_default is only built there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Web.Services;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremail : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and loads its own context and sets IsMain, so cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public adicionaremail( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public adicionaremail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: inputs go into fields, outputs are reset to false and empty, and
      /// after ExecutePrivate returns the outputs are read back from the same fields.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           short aP1_BlkTipo ,
                           DateTime aP2_BlkFechaLiberacion ,
                           out bool aP3_isEmailJaExistia ,
                           out string aP4_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV12isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         initialize();
         ExecutePrivate();
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      public string executeUdp( string aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                DateTime aP2_BlkFechaLiberacion ,
                                out bool aP3_isEmailJaExistia )
      {
         // Routes the exception text into the private aP4_Exception field, then returns
         // AV8Exception as the function result instead of as an out parameter.
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_isEmailJaExistia, out aP4_Exception);
         return AV8Exception ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 DateTime aP2_BlkFechaLiberacion ,
                                 out bool aP3_isEmailJaExistia ,
                                 out string aP4_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV12isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         SubmitImpl();
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV8Exception = "";
         AV12isEmailJaExistia = false;
         try
         {
            /*
               INSERT RECORD ON TABLE BlackList

            */
            A2068BlkEmail = AV9BlkEmail;
            A2069BlkTipo = AV10BlkTipo;
            // Each n-prefixed flag is sent just before its value in the parameter array; false
            // means the column receives the value given rather than NULL.
            n2069BlkTipo = false;
            A2072BlkFechaLiberacion = AV11BlkFechaLiberacion;
            n2072BlkFechaLiberacion = false;
            // A new entry always starts with a block count of 0, state "B", whitelist flag "N",
            // and the current time from the context as registration date.
            A2070BlkCantBloqueos = 0;
            n2070BlkCantBloqueos = false;
            A2071BlkFechaRegistro = DateTimeUtil.Now( context);
            A2197BlkEstado = "B";
            A2200BlkWhiteList = "N";
            // Values must follow the parameter order of cursor 0 in the helper: the email first,
            // then each nullable column's flag ahead of its value.
            pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("BlackList") ;
            // Status 1 after the insert is taken as the email already being listed: no row is
            // added, isEmailJaExistia becomes true and the exception text stays empty.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               AV12isEmailJaExistia = true;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // Failures come back to the caller as text instead of being thrown, and cleanup below
            // still runs.
            AV8Exception = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name after every run, including after a duplicate or a
         // caught exception.
         context.CommitDataStores( "blacklistemails.adicionaremail",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and creates pr_default over the generated cursor helper, which
      /// ExecutePrivate needs before it can insert.
      /// </summary>
      public override void initialize( )
      {
         AV8Exception = "";
         A2068BlkEmail = "";
         A2072BlkFechaLiberacion = DateTime.MinValue;
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         A2197BlkEstado = "";
         Gx_emsg = "";
         A2200BlkWhiteList = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.blacklistemails.adicionaremail__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV10BlkTipo ;
      private short A2069BlkTipo ;
      private int GX_INS267 ;
      private long A2070BlkCantBloqueos ;
      private string Gx_emsg ;
      private DateTime AV11BlkFechaLiberacion ;
      private DateTime A2072BlkFechaLiberacion ;
      private DateTime A2071BlkFechaRegistro ;
      private bool AV12isEmailJaExistia ;
      private bool n2069BlkTipo ;
      private bool n2072BlkFechaLiberacion ;
      private bool n2070BlkCantBloqueos ;
      private string AV8Exception ;
      private string AV9BlkEmail ;
      private string A2068BlkEmail ;
      private string A2197BlkEstado ;
      private string A2200BlkWhiteList ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP3_isEmailJaExistia ;
      private string aP4_Exception ;
   }

}
