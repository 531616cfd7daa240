/*
 * Adds one e-mail address to the BlackList table as a new row and reports back through out
 * parameters. A caller runs either execute or executeSubmit. execute copies the inputs into AV
 * fields, calls initialize to build the data-store provider, then calls executePrivate.
 * executeSubmit does the same on a fresh instance queued to the thread pool. executePrivate fills
 * the A fields and null flags, hands them to cursor 0 of the helper class, which binds them into
 * an INSERT, and then cleanup commits and ends the procedure. An exception from the insert is
 * caught inside executePrivate and returned as text instead of thrown.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class adicionaremail : GXProcedure
   {
      public adicionaremail( )
      {
         // Standalone run: the procedure creates and owns its context, which is why IsMain is true
         // and cleanup closes the connections.
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public adicionaremail( IGxContext context )
      {
         // Called from another program: the caller's context is shared, so cleanup commits but
         // leaves the connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      private short AV10BlkTipo ;
      private short A2069BlkTipo ;
      private int GX_INS267 ;
      private long A2070BlkCantBloqueos ;
      private String Gx_emsg ;
      private DateTime AV11BlkFechaLiberacion ;
      private DateTime A2072BlkFechaLiberacion ;
      private DateTime A2071BlkFechaRegistro ;
      private bool AV12isEmailJaExistia ;
      /// <summary>
      /// Null flags for the matching A columns; when one is true the helper binds SQL NULL for that
      /// column instead of the value.
      /// </summary>
      private bool n2069BlkTipo ;
      private bool n2072BlkFechaLiberacion ;
      private bool n2070BlkCantBloqueos ;
      private String AV8Exception ;
      private String AV9BlkEmail ;
      private String A2068BlkEmail ;
      private String A2197BlkEstado ;
      private String A2200BlkWhiteList ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP3_isEmailJaExistia ;
      private String aP4_Exception ;

      public void release( )
      {
      }

      public void execute( String aP0_BlkEmail ,
                           short aP1_BlkTipo ,
                           DateTime aP2_BlkFechaLiberacion ,
                           out bool aP3_isEmailJaExistia ,
                           out String aP4_Exception )
      {
         this.AV9BlkEmail = aP0_BlkEmail;
         this.AV10BlkTipo = aP1_BlkTipo;
         this.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV12isEmailJaExistia = false ;
         this.AV8Exception = "" ;
         // initialize must run before executePrivate because it creates pr_default, the provider
         // executePrivate uses for the insert.
         initialize();
         executePrivate();
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      public String executeUdp( String aP0_BlkEmail ,
                                short aP1_BlkTipo ,
                                DateTime aP2_BlkFechaLiberacion ,
                                out bool aP3_isEmailJaExistia )
      {
         // The result is the exception text, empty when the insert raised nothing.
         execute(aP0_BlkEmail, aP1_BlkTipo, aP2_BlkFechaLiberacion, out aP3_isEmailJaExistia, out aP4_Exception);
         return AV8Exception ;
      }

      public void executeSubmit( String aP0_BlkEmail ,
                                 short aP1_BlkTipo ,
                                 DateTime aP2_BlkFechaLiberacion ,
                                 out bool aP3_isEmailJaExistia ,
                                 out String aP4_Exception )
      {
         adicionaremail objadicionaremail;
         objadicionaremail = new adicionaremail();
         objadicionaremail.AV9BlkEmail = aP0_BlkEmail;
         objadicionaremail.AV10BlkTipo = aP1_BlkTipo;
         objadicionaremail.AV11BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         objadicionaremail.AV12isEmailJaExistia = false ;
         objadicionaremail.AV8Exception = "" ;
         // The new instance made its own context in the parameterless constructor; this copies the
         // caller's settings into it before it runs on a pool thread.
         objadicionaremail.context.SetSubmitInitialConfig(context);
         objadicionaremail.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), (Object)(objadicionaremail));
         aP3_isEmailJaExistia=this.AV12isEmailJaExistia;
         aP4_Exception=this.AV8Exception;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((adicionaremail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV8Exception = "" ;
         AV12isEmailJaExistia = false ;
         try
         {
            /*
               INSERT RECORD ON TABLE BlackList

            */
            A2068BlkEmail = AV9BlkEmail;
            A2069BlkTipo = AV10BlkTipo;
            n2069BlkTipo = false ;
            A2072BlkFechaLiberacion = AV11BlkFechaLiberacion;
            n2072BlkFechaLiberacion = false ;
            // A new row starts with zero blocks, a registration time of now, state "B" and
            // white-list flag "N"; these are fixed here and not taken from the caller.
            A2070BlkCantBloqueos = 0;
            n2070BlkCantBloqueos = false ;
            A2071BlkFechaRegistro = DateTimeUtil.Now( context);
            A2197BlkEstado = "B";
            A2200BlkWhiteList = "N";
            /* Using cursor P01CE2 */
            pr_default.execute(0, new Object[] {A2068BlkEmail, n2069BlkTipo, A2069BlkTipo, n2070BlkCantBloqueos, A2070BlkCantBloqueos, A2071BlkFechaRegistro, n2072BlkFechaLiberacion, A2072BlkFechaLiberacion, A2197BlkEstado, A2200BlkWhiteList});
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("BlackList") ;
            // A status of 1 from cursor 0 sets Gx_err to 1, loads the GXM_noupdate message and
            // sets the out flag AV12isEmailJaExistia; any other status clears the error and
            // message.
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
            // The exception becomes the returned text; cleanup still runs below, so the commit is
            // attempted after a failed insert too.
            AV8Exception = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits whatever the cursor did before any connection is closed; connections are closed
         // only when this instance owns its context.
         context.CommitDataStores( "blacklistemails.adicionaremail", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A2068BlkEmail = "";
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         A2071BlkFechaRegistro = (DateTime)(DateTime.MinValue);
         A2197BlkEstado = "";
         Gx_emsg = "";
         A2200BlkWhiteList = "";
         // Wires the provider to the helper class, whose getCursors supplies the single insert
         // cursor addressed here as index 0.
         pr_default = new DataStoreProvider(context, new blacklistemails.adicionaremail__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
