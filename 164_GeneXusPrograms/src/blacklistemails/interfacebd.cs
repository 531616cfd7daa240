/*
 * Gathers the blacklist operations behind gxep_ entry points, each of which forwards to a separate
 * procedure or data provider. Every entry point follows the same order: copy the inputs into
 * fields, preset the outputs, call initialize, build the target with this object's context and run
 * its execute, call executePrivate, copy the results to the out parameters and call cleanup. Each
 * target receives the shared context, and connections are closed here by cleanup only when this
 * object was built standalone. execute on its own runs no operation and only reaches cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.blacklistemails
{
   public  class interfacebd : GXProcedure
   {
      /// <summary>
      /// Standalone construction with its own context and data stores; IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public interfacebd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup leaves the connections open for that caller.
      /// </summary>
      public interfacebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Chooses no operation; this path only initializes and reaches cleanup through
      /// executePrivate.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a fresh standalone instance on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( )
      {
         interfacebd objinterfacebd;
         objinterfacebd = new interfacebd();
         objinterfacebd.context.SetSubmitInitialConfig(context);
         objinterfacebd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objinterfacebd);
      }

      /// <summary>
      /// Logs a failure of the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" , e);
            throw e;
         }
      }

      /// <summary>
      /// Does no work of its own; each entry point calls it after its delegate, so cleanup follows
      /// the delegate's work.
      /// </summary>
      void executePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Adds an email through adicionaremail and passes back its existence flag and exception
      /// text.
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
         // initialize resets only outputs and collections, so the input fields copied above
         // survive it.
         initialize();
         initialized=1;
         // The delegate is built with this object's context rather than a new one, so its work
         // runs on the same context.
         new adicionaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV11isEmailJaExistia, out  AV12Exception );
         executePrivate();
         aP3_isEmailJaExistia=this.AV11isEmailJaExistia;
         aP4_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Works like gxep_adicionaremail but also passes BlkCantBloqueos, BlkFechaRegistro,
      /// BlkEstado and BlkWhiteList to adicionaremailtodoscampos, in the order the delegate's
      /// execute expects.
      /// </summary>
      public void gxep_adicionaremailtodoscampos( string aP0_BlkEmail ,
                                                  short aP1_BlkTipo ,
                                                  long aP2_BlkCantBloqueos ,
                                                  DateTime aP3_BlkFechaRegistro ,
                                                  string aP4_BlkEstado ,
                                                  string aP5_BlkWhiteList ,
                                                  DateTime aP6_BlkFechaLiberacion ,
                                                  out bool aP7_isEmailJaExistia ,
                                                  out string aP8_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV13BlkCantBloqueos = aP2_BlkCantBloqueos;
         this.AV29BlkFechaRegistro = aP3_BlkFechaRegistro;
         this.AV23BlkEstado = aP4_BlkEstado;
         this.AV28BlkWhiteList = aP5_BlkWhiteList;
         this.AV9BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         this.AV11isEmailJaExistia = false ;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         new adicionaremailtodoscampos(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV13BlkCantBloqueos,  AV29BlkFechaRegistro,  AV23BlkEstado,  AV28BlkWhiteList,  AV9BlkFechaLiberacion, out  AV11isEmailJaExistia, out  AV12Exception );
         executePrivate();
         aP7_isEmailJaExistia=this.AV11isEmailJaExistia;
         aP8_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Forwards to adicionaremovewhitelist, which updates the flag of the row with this email;
      /// IsEmailExiste comes back false when no row has that email.
      /// </summary>
      public void gxep_adicionaremovewhitelist( string aP0_BlkEmail ,
                                                string aP1_BlkWhiteList ,
                                                out bool aP2_IsEmailExiste ,
                                                out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV28BlkWhiteList = aP1_BlkWhiteList;
         this.AV31IsEmailExiste = false ;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         // Built with this context, that procedure has IsMain false, so its cleanup commits the
         // update but leaves the connections to this object.
         new adicionaremovewhitelist(context ).execute(  AV10BlkEmail,  AV28BlkWhiteList, out  AV31IsEmailExiste, out  AV12Exception );
         executePrivate();
         aP2_IsEmailExiste=this.AV31IsEmailExiste;
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Forwards the email to removeremail and returns only its exception text.
      /// </summary>
      public void gxep_removeremail( string aP0_BlkEmail ,
                                     out string aP1_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         new removeremail(context ).execute(  AV10BlkEmail, out  AV12Exception );
         executePrivate();
         aP1_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Forwards the email, BlkTipo and BlkFechaLiberacion to atualizaremail; this call returns no
      /// existence flag.
      /// </summary>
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
         initialized=1;
         new atualizaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV12Exception );
         executePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Returns the BlkCantBloqueos value that incrementarbloqueos produces for this email.
      /// </summary>
      public void gxep_incrementarbloqueos( string aP0_BlkEmail ,
                                            out long aP1_BlkCantBloqueos ,
                                            out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         // Preset to 0; the delegate's out parameter replaces it.
         this.AV13BlkCantBloqueos = 0 ;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         new incrementarbloqueos(context ).execute(  AV10BlkEmail, out  AV13BlkCantBloqueos, out  AV12Exception );
         executePrivate();
         aP1_BlkCantBloqueos=this.AV13BlkCantBloqueos;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Asks checaremail whether the email exists and what its BlkTipo is; both values come
      /// straight from the delegate's outputs.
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
         initialized=1;
         new checaremail(context ).execute(  AV10BlkEmail, out  AV14isExiste, out  AV8BlkTipo, out  AV12Exception );
         executePrivate();
         aP1_isExiste=this.AV14isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Forwards the email to tornarpermanente and returns its exception text.
      /// </summary>
      public void gxep_tornarpermanente( string aP0_BlkEmail ,
                                         out string aP1_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         new tornarpermanente(context ).execute(  AV10BlkEmail, out  AV12Exception );
         executePrivate();
         aP1_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Passes the email, BlkLogTipo and BlkLogDesc to adicionarlog and returns its exception
      /// text.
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
         initialized=1;
         new adicionarlog(context ).execute(  AV10BlkEmail,  AV15BlkLogTipo,  AV16BlkLogDesc, out  AV12Exception );
         executePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Returns the isBloqueado flag that verificarseemailbloqueado computes for the email.
      /// </summary>
      public void gxep_verificarseemailbloqueado( string aP0_BlkEmail ,
                                                  out bool aP1_isBloqueado ,
                                                  out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV17isBloqueado = false ;
         this.AV12Exception = "" ;
         initialize();
         initialized=1;
         new verificarseemailbloqueado(context ).execute(  AV10BlkEmail, out  AV17isBloqueado, out  AV12Exception );
         executePrivate();
         aP1_isBloqueado=this.AV17isBloqueado;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

      /// <summary>
      /// Hands the raw string to splitemailname and returns the two parts it yields, Email and
      /// Nome; this entry point takes no BlkEmail.
      /// </summary>
      public void gxep_splitemailname( string aP0_String ,
                                       out string aP1_Email ,
                                       out string aP2_Nome )
      {
         this.AV18String = aP0_String;
         this.AV21Email = "" ;
         this.AV22Nome = "" ;
         initialize();
         initialized=1;
         new splitemailname(context ).execute(  AV18String, out  AV21Email, out  AV22Nome );
         executePrivate();
         aP1_Email=this.AV21Email;
         aP2_Nome=this.AV22Nome;
         cleanup();
      }

      /// <summary>
      /// Forwards the four filter values to dp_countblacklistemails and returns the collection it
      /// fills.
      /// </summary>
      public void gxep_countemailsbl( string aP0_BlkEmail ,
                                      short aP1_BlkTipo ,
                                      string aP2_BlkEstado ,
                                      string aP3_BlkWhiteList ,
                                      out GXBaseCollection<SdtSDTEmailsBlackList_item> aP4_SDTEmailsBlackList )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV23BlkEstado = aP2_BlkEstado;
         this.AV28BlkWhiteList = aP3_BlkWhiteList;
         // The caller receives the collection that the delegate's out parameter supplies.
         this.AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         initialize();
         initialized=1;
         new dp_countblacklistemails(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV23BlkEstado,  AV28BlkWhiteList, out  AV24SDTEmailsBlackList);
         executePrivate();
         aP4_SDTEmailsBlackList=this.AV24SDTEmailsBlackList;
         cleanup();
      }

      /// <summary>
      /// Takes the same filters as gxep_countemailsbl plus QntdItens and Pagina, and passes all of
      /// them unchanged to dp_blacklistemails.
      /// </summary>
      public void gxep_buscatodosemails( string aP0_BlkEmail ,
                                         short aP1_BlkTipo ,
                                         string aP2_BlkEstado ,
                                         string aP3_BlkWhiteList ,
                                         short aP4_QntdItens ,
                                         short aP5_Pagina ,
                                         out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_SDTEmailsBlackList )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV23BlkEstado = aP2_BlkEstado;
         this.AV28BlkWhiteList = aP3_BlkWhiteList;
         this.AV25QntdItens = aP4_QntdItens;
         this.AV26Pagina = aP5_Pagina;
         this.AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         initialize();
         initialized=1;
         new dp_blacklistemails(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV23BlkEstado,  AV28BlkWhiteList,  AV25QntdItens,  AV26Pagina, out  AV24SDTEmailsBlackList);
         executePrivate();
         aP6_SDTEmailsBlackList=this.AV24SDTEmailsBlackList;
         cleanup();
      }

      /// <summary>
      /// Returns the log collection that dp_blacklistlogsemail builds for the email.
      /// </summary>
      public void gxep_buscalogsemail( string aP0_BlkEmail ,
                                       out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_SDTBlkEmailLogs )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV27SDTBlkEmailLogs = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
         initialize();
         initialized=1;
         new dp_blacklistlogsemail(context ).execute(  AV10BlkEmail, out  AV27SDTBlkEmailLogs);
         executePrivate();
         aP1_SDTBlkEmailLogs=this.AV27SDTBlkEmailLogs;
         cleanup();
      }

      /// <summary>
      /// Forwards the email to alterastatus; with no outputs, the caller learns nothing of the
      /// outcome.
      /// </summary>
      public void gxep_alterastatus( string aP0_BlkEmail )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         initialize();
         initialized=1;
         new alterastatus(context ).execute(  AV10BlkEmail );
         executePrivate();
         cleanup();
      }

      /// <summary>
      /// Returns the BlkEstado value that retornastatus produces for the email.
      /// </summary>
      public void gxep_retornastatus( string aP0_BlkEmail ,
                                      out string aP1_BlkEstado )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV23BlkEstado = "" ;
         initialize();
         initialized=1;
         new retornastatus(context ).execute(  AV10BlkEmail, out  AV23BlkEstado );
         executePrivate();
         aP1_BlkEstado=this.AV23BlkEstado;
         cleanup();
      }

      /// <summary>
      /// Commits nothing itself; it closes connections only when standalone and then exits.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the exception text, the split outputs and both collections; inputs an entry point
      /// set before this call are left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV12Exception = "" ;
         AV21Email = "" ;
         AV22Nome = "" ;
         AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "");
         AV27SDTBlkEmailLogs = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Entry points reuse the same fields: for example, AV10BlkEmail carries the email in every
      /// entry point that takes one.
      /// </summary>
      private short AV8BlkTipo ;
      private short initialized ;
      private short AV15BlkLogTipo ;
      private short AV25QntdItens ;
      private short AV26Pagina ;
      private long AV13BlkCantBloqueos ;
      private DateTime AV9BlkFechaLiberacion ;
      private DateTime AV29BlkFechaRegistro ;
      private bool AV11isEmailJaExistia ;
      private bool AV31IsEmailExiste ;
      private bool AV14isExiste ;
      private bool AV17isBloqueado ;
      /// <summary>
      /// A single exception slot is reused by every entry point that reports exception text.
      /// </summary>
      private string AV12Exception ;
      private string AV16BlkLogDesc ;
      private string AV10BlkEmail ;
      private string AV23BlkEstado ;
      private string AV28BlkWhiteList ;
      private string AV18String ;
      private string AV21Email ;
      private string AV22Nome ;
      private GXBaseCollection<SdtSDTEmailsBlackList_item> AV24SDTEmailsBlackList ;

      private GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> AV27SDTBlkEmailLogs ;
   }

}
