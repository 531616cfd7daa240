/*
 * Groups the blacklist procedures behind single entry points. Each gxep_ method copies its
 * arguments into fields, resets state, runs one procedure on this object's context and copies the
 * results back to its out parameters. No logic of its own runs between those steps, since
 * executePrivate only calls cleanup. Whether connections are closed at the end depends on IsMain,
 * which the chosen constructor sets. The parameterless constructor builds its own context and owns
 * its connections; the context constructor borrows the caller's context and leaves its connections
 * open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class interfacebd : GXProcedure
   {
      /// <summary>
      /// Creates a fresh context and loads its data stores, so this instance owns the connections
      /// and cleanup closes them.
      /// </summary>
      public interfacebd( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, including its connections and Gx_err. Because IsMain is
      /// false, cleanup leaves those connections open.
      /// </summary>
      public interfacebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread pool thread through a separate instance with its own context, seeded from
      /// this context's submit settings. PropagateCulture carries the culture over, and the caller
      /// does not wait for completion.
      /// </summary>
      public void executeSubmit( )
      {
         interfacebd objinterfacebd;
         objinterfacebd = new interfacebd();
         objinterfacebd.context.SetSubmitInitialConfig(context);
         objinterfacebd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objinterfacebd);
      }

      /// <summary>
      /// Exceptions from the queued run are written to the event log and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Inputs are stored before initialize because initialize resets only the Exception, Email
      /// and Nome fields and Gx_err, never these input fields. The called procedure receives this
      /// object's context, so with the context constructor it runs inside the caller's context.
      /// </summary>
      public void gxep_adicionaremail( string aP0_BlkEmail ,
                                       short aP1_BlkTipo ,
                                       DateTime aP2_BlkFechaLiberacion ,
                                       out bool aP3_isEmailJaExistia ,
                                       out string aP4_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV9BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV11isEmailJaExistia = false ;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.adicionaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV11isEmailJaExistia, out  AV12Exception) ;
         executePrivate();
         aP3_isEmailJaExistia=this.AV11isEmailJaExistia;
         aP4_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Follows the same store, initialize, call, copy-back order as the other entries, with the
      /// email as the only input.
      /// </summary>
      public void gxep_removeremail( string aP0_BlkEmail ,
                                     out string aP1_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.removeremail(context ).execute(  AV10BlkEmail, out  AV12Exception) ;
         executePrivate();
         aP1_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_atualizaremail( string aP0_BlkEmail ,
                                       short aP1_BlkTipo ,
                                       DateTime aP2_BlkFechaLiberacion ,
                                       out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV9BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.atualizaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV12Exception) ;
         executePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// The count and the error text both come from incrementarbloqueos through its out
      /// parameters.
      /// </summary>
      public void gxep_incrementarbloqueos( string aP0_BlkEmail ,
                                            out long aP1_BlkCantBloqueos ,
                                            out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV13BlkCantBloqueos = 0 ;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.incrementarbloqueos(context ).execute(  AV10BlkEmail, out  AV13BlkCantBloqueos, out  AV12Exception) ;
         executePrivate();
         aP1_BlkCantBloqueos=this.AV13BlkCantBloqueos;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// The existence flag and type are reset to false and 0 before the call, then all three
      /// results from checaremail are returned together.
      /// </summary>
      public void gxep_checaremail( string aP0_BlkEmail ,
                                    out bool aP1_isExiste ,
                                    out short aP2_BlkTipo ,
                                    out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV14isExiste = false ;
         this.AV8BlkTipo = 0 ;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.checaremail(context ).execute(  AV10BlkEmail, out  AV14isExiste, out  AV8BlkTipo, out  AV12Exception) ;
         executePrivate();
         aP1_isExiste=this.AV14isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_tornarpermanente( string aP0_BlkEmail ,
                                         out string aP1_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.tornarpermanente(context ).execute(  AV10BlkEmail, out  AV12Exception) ;
         executePrivate();
         aP1_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// The log type and description are kept in their own fields, separate from the blacklist
      /// type used by the other entries.
      /// </summary>
      public void gxep_adicionarlog( string aP0_BlkEmail ,
                                     short aP1_BlkLogTipo ,
                                     string aP2_BlkLogDesc ,
                                     out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV15BlkLogTipo = aP1_BlkLogTipo;
         this.AV16BlkLogDesc = aP2_BlkLogDesc;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.adicionarlog(context ).execute(  AV10BlkEmail,  AV15BlkLogTipo,  AV16BlkLogDesc, out  AV12Exception) ;
         executePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// The blocked decision and any error text come from verificarseemailbloqueado, which is
      /// defined later in this document.
      /// </summary>
      public void gxep_verificarseemailbloqueado( string aP0_BlkEmail ,
                                                  out bool aP1_isBloqueado ,
                                                  out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV17isBloqueado = false ;
         this.AV12Exception = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.verificarseemailbloqueado(context ).execute(  AV10BlkEmail, out  AV17isBloqueado, out  AV12Exception) ;
         executePrivate();
         aP1_isBloqueado=this.AV17isBloqueado;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// This is the only entry without an Exception result. It passes the raw text to
      /// splitemailname and returns the email and name that procedure extracts.
      /// </summary>
      public void gxep_splitemailname( string aP0_String ,
                                       out string aP1_Email ,
                                       out string aP2_Nome )
      {
         this.AV18String = aP0_String;
         this.AV21Email = "" ;
         this.AV22Nome = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.blacklistemails.splitemailname(context ).execute(  AV18String, out  AV21Email, out  AV22Nome) ;
         executePrivate();
         aP1_Email=this.AV21Email;
         aP2_Nome=this.AV22Nome;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of each entry and also from executePrivate. Connections are closed only
      /// for an instance that created its own context, so a borrowed context stays usable by the
      /// caller.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Clears the output text fields and the context error code. Input fields keep their values,
      /// which is why the entries assign inputs before calling this.
      /// </summary>
      public override void initialize( )
      {
         AV12Exception = "" ;
         AV21Email = "" ;
         AV22Nome = "" ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// These AV fields carry one call's arguments and results. Several entries share AV10BlkEmail
      /// and AV12Exception, so each call overwrites what the previous one left.
      /// </summary>
      private short AV8BlkTipo ;
      private short initialized ;
      private short AV15BlkLogTipo ;
      private long AV13BlkCantBloqueos ;
      private DateTime AV9BlkFechaLiberacion ;
      private bool AV11isEmailJaExistia ;
      private bool AV14isExiste ;
      private bool AV17isBloqueado ;
      private string AV12Exception ;
      private string AV16BlkLogDesc ;
      private string AV10BlkEmail ;
      private string AV18String ;
      private string AV21Email ;
      private string AV22Nome ;
   }

}
