/*
 * Exposes blacklist email operations as one procedure with a gxep_ entry point per operation, each
 * forwarding to a separate procedure that runs on this instance's context. Every entry point
 * follows the same order: copy inputs into AV fields, reset outputs, call initialize, run the
 * target procedure, call ExecutePrivate, copy results to out parameters, then call cleanup.
 * Because ExecutePrivate only calls cleanup, cleanup runs twice per entry point. The AV fields are
 * shared, with AV10BlkEmail, AV8BlkTipo, AV23BlkEstado and AV28BlkWhiteList used by several entry
 * points.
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
   public class interfacebd : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context, so IsMain is true and cleanup closes its
      /// connections after each entry point.
      /// </summary>
      public interfacebd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses a caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public interfacebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// With no operation selected, execute only resets the output fields and releases cursors.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Only calls cleanup; each gxep_ method reaches it after its target procedure has returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_adicionaremail( string aP0_BlkEmail ,
                                       short aP1_BlkTipo ,
                                       DateTime aP2_BlkFechaLiberacion ,
                                       out bool aP3_isEmailJaExistia ,
                                       out string aP4_Exception )
      {
         // Inputs are assigned before initialize, which works only because initialize resets
         // output fields alone. Adding an input field to initialize would wipe the argument before
         // it reaches the procedure.
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV8BlkTipo = aP1_BlkTipo;
         this.AV9BlkFechaLiberacion = aP2_BlkFechaLiberacion;
         this.AV11isEmailJaExistia = false ;
         this.AV12Exception = "" ;
         initialize();
         new adicionaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV11isEmailJaExistia, out  AV12Exception) ;
         ExecutePrivate();
         aP3_isEmailJaExistia=this.AV11isEmailJaExistia;
         aP4_Exception=this.AV12Exception;
         // cleanup already ran inside ExecutePrivate, so this second call repeats cursor closing
         // and, for a standalone instance, connection closing.
         cleanup();
      }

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
         // AV23BlkEstado and AV28BlkWhiteList also serve as filters for the list operations, and
         // gxep_retornastatus uses AV23BlkEstado as an output. Each entry point assigns them
         // before use, so no value carries over meaningfully.
         this.AV23BlkEstado = aP4_BlkEstado;
         this.AV28BlkWhiteList = aP5_BlkWhiteList;
         this.AV9BlkFechaLiberacion = aP6_BlkFechaLiberacion;
         this.AV11isEmailJaExistia = false ;
         this.AV12Exception = "" ;
         initialize();
         // Given this context, adicionaremailtodoscampos runs with IsMain false. It commits its
         // own write but leaves connection closing to this class's cleanup.
         new adicionaremailtodoscampos(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV13BlkCantBloqueos,  AV29BlkFechaRegistro,  AV23BlkEstado,  AV28BlkWhiteList,  AV9BlkFechaLiberacion, out  AV11isEmailJaExistia, out  AV12Exception) ;
         ExecutePrivate();
         // The flag is true when that procedure saw status 1 on its write. The exception text is
         // whatever it caught, or empty.
         aP7_isEmailJaExistia=this.AV11isEmailJaExistia;
         aP8_Exception=this.AV12Exception;
         cleanup();
      }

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
         // AV31IsEmailExiste is used by no other entry point; it and the exception text come from
         // adicionaremovewhitelist.
         new adicionaremovewhitelist(context ).execute(  AV10BlkEmail,  AV28BlkWhiteList, out  AV31IsEmailExiste, out  AV12Exception) ;
         ExecutePrivate();
         aP2_IsEmailExiste=this.AV31IsEmailExiste;
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_removeremail( string aP0_BlkEmail ,
                                     out string aP1_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV12Exception = "" ;
         initialize();
         // AV12Exception starts empty from initialize, so any text present afterwards came from
         // removeremail.
         new removeremail(context ).execute(  AV10BlkEmail, out  AV12Exception) ;
         ExecutePrivate();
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
         new atualizaremail(context ).execute(  AV10BlkEmail,  AV8BlkTipo,  AV9BlkFechaLiberacion, out  AV12Exception) ;
         ExecutePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_incrementarbloqueos( string aP0_BlkEmail ,
                                            out long aP1_BlkCantBloqueos ,
                                            out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV13BlkCantBloqueos = 0 ;
         this.AV12Exception = "" ;
         initialize();
         // The count is returned through an out argument, so the value reaching
         // aP1_BlkCantBloqueos is the one incrementarbloqueos assigned.
         new incrementarbloqueos(context ).execute(  AV10BlkEmail, out  AV13BlkCantBloqueos, out  AV12Exception) ;
         ExecutePrivate();
         aP1_BlkCantBloqueos=this.AV13BlkCantBloqueos;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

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
         // checaremail writes into AV8BlkTipo, the field other entry points use as an input type,
         // so the value returned here is the procedure's output.
         new checaremail(context ).execute(  AV10BlkEmail, out  AV14isExiste, out  AV8BlkTipo, out  AV12Exception) ;
         ExecutePrivate();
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
         new tornarpermanente(context ).execute(  AV10BlkEmail, out  AV12Exception) ;
         ExecutePrivate();
         aP1_Exception=this.AV12Exception;
         cleanup();
      }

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
         // AV15BlkLogTipo and AV16BlkLogDesc belong to this entry point alone.
         new adicionarlog(context ).execute(  AV10BlkEmail,  AV15BlkLogTipo,  AV16BlkLogDesc, out  AV12Exception) ;
         ExecutePrivate();
         aP3_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_verificarseemailbloqueado( string aP0_BlkEmail ,
                                                  out bool aP1_isBloqueado ,
                                                  out string aP2_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV17isBloqueado = false ;
         this.AV12Exception = "" ;
         initialize();
         new verificarseemailbloqueado(context ).execute(  AV10BlkEmail, out  AV17isBloqueado, out  AV12Exception) ;
         ExecutePrivate();
         aP1_isBloqueado=this.AV17isBloqueado;
         aP2_Exception=this.AV12Exception;
         cleanup();
      }

      public void gxep_splitemailname( string aP0_String ,
                                       out string aP1_Email ,
                                       out string aP2_Nome )
      {
         this.AV18String = aP0_String;
         this.AV21Email = "" ;
         this.AV22Nome = "" ;
         initialize();
         // AV18String, AV21Email and AV22Nome are used only here, and initialize clears both
         // outputs first.
         new splitemailname(context ).execute(  AV18String, out  AV21Email, out  AV22Nome) ;
         ExecutePrivate();
         aP1_Email=this.AV21Email;
         aP2_Nome=this.AV22Nome;
         cleanup();
      }

      public void gxep_countemailsbl( string aP0_BlkEmail ,
                                      DateTime aP1_filtroIniBlkFechaRegistro ,
                                      DateTime aP2_filtroFinBlkFechaRegistro ,
                                      short aP3_BlkTipo ,
                                      string aP4_BlkEstado ,
                                      string aP5_BlkWhiteList ,
                                      out GXBaseCollection<SdtSDTEmailsBlackList_item> aP6_SDTEmailsBlackList )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV32filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV33filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV8BlkTipo = aP3_BlkTipo;
         this.AV23BlkEstado = aP4_BlkEstado;
         this.AV28BlkWhiteList = aP5_BlkWhiteList;
         // initialize then replaces this collection, and the out call assigns
         // AV24SDTEmailsBlackList again, so the caller gets what dp_countblacklistemails returns.
         this.AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         initialize();
         // The filters pass through unchanged: email, registration date range from filtroIni to
         // filtroFin, type, status and whitelist value.
         new dp_countblacklistemails(context ).execute(  AV10BlkEmail,  AV32filtroIniBlkFechaRegistro,  AV33filtroFinBlkFechaRegistro,  AV8BlkTipo,  AV23BlkEstado,  AV28BlkWhiteList, out  AV24SDTEmailsBlackList) ;
         ExecutePrivate();
         aP6_SDTEmailsBlackList=this.AV24SDTEmailsBlackList;
         cleanup();
      }

      public void gxep_buscatodosemails( string aP0_BlkEmail ,
                                         DateTime aP1_filtroIniBlkFechaRegistro ,
                                         DateTime aP2_filtroFinBlkFechaRegistro ,
                                         short aP3_BlkTipo ,
                                         string aP4_BlkEstado ,
                                         string aP5_BlkWhiteList ,
                                         short aP6_QntdItens ,
                                         short aP7_Pagina ,
                                         out GXBaseCollection<SdtSDTEmailsBlackList_item> aP8_SDTEmailsBlackList )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV32filtroIniBlkFechaRegistro = aP1_filtroIniBlkFechaRegistro;
         this.AV33filtroFinBlkFechaRegistro = aP2_filtroFinBlkFechaRegistro;
         this.AV8BlkTipo = aP3_BlkTipo;
         this.AV23BlkEstado = aP4_BlkEstado;
         this.AV28BlkWhiteList = aP5_BlkWhiteList;
         this.AV25QntdItens = aP6_QntdItens;
         this.AV26Pagina = aP7_Pagina;
         this.AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         initialize();
         // Uses the same six filters as gxep_countemailsbl, plus AV25QntdItens and AV26Pagina
         // handed on unchanged.
         new dp_blacklistemails(context ).execute(  AV10BlkEmail,  AV32filtroIniBlkFechaRegistro,  AV33filtroFinBlkFechaRegistro,  AV8BlkTipo,  AV23BlkEstado,  AV28BlkWhiteList,  AV25QntdItens,  AV26Pagina, out  AV24SDTEmailsBlackList) ;
         ExecutePrivate();
         aP8_SDTEmailsBlackList=this.AV24SDTEmailsBlackList;
         cleanup();
      }

      public void gxep_buscalogsemail( string aP0_BlkEmail ,
                                       out GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem> aP1_SDTBlkEmailLogs )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         // The log collection uses SDTBlkEmailLogsItem as its element name, unlike the item name
         // of the email list.
         this.AV27SDTBlkEmailLogs = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
         initialize();
         new dp_blacklistlogsemail(context ).execute(  AV10BlkEmail, out  AV27SDTBlkEmailLogs) ;
         ExecutePrivate();
         aP1_SDTBlkEmailLogs=this.AV27SDTBlkEmailLogs;
         cleanup();
      }

      /// <summary>
      /// Neither this entry point nor gxep_desbloquearemail has outputs, so callers get no result
      /// or exception text back.
      /// </summary>
      public void gxep_alterastatus( string aP0_BlkEmail )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         initialize();
         new alterastatus(context ).execute(  AV10BlkEmail) ;
         ExecutePrivate();
         cleanup();
      }

      public void gxep_retornastatus( string aP0_BlkEmail ,
                                      out string aP1_BlkEstado )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV23BlkEstado = "" ;
         initialize();
         // Here AV23BlkEstado is an output and takes whatever retornastatus assigns.
         new retornastatus(context ).execute(  AV10BlkEmail, out  AV23BlkEstado) ;
         ExecutePrivate();
         aP1_BlkEstado=this.AV23BlkEstado;
         cleanup();
      }

      public void gxep_desbloquearemail( string aP0_BlkEmail )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         initialize();
         new desbloquearemail(context ).execute(  AV10BlkEmail) ;
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// This cleanup issues no commit of its own, unlike the one in adicionaremailtodoscampos.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets only output fields and recreates both collections empty; the input fields keep what
      /// the calling entry point assigned.
      /// </summary>
      public override void initialize( )
      {
         AV12Exception = "" ;
         AV21Email = "" ;
         AV22Nome = "" ;
         AV24SDTEmailsBlackList = new GXBaseCollection<SdtSDTEmailsBlackList_item>( context, "item", "") ;
         AV27SDTBlkEmailLogs = new GXBaseCollection<SdtSDTBlkEmailLogs_SDTBlkEmailLogsItem>( context, "SDTBlkEmailLogsItem", "") ;
      }

      private short AV8BlkTipo ;
      private short AV15BlkLogTipo ;
      private short AV25QntdItens ;
      private short AV26Pagina ;
      private long AV13BlkCantBloqueos ;
      private DateTime AV9BlkFechaLiberacion ;
      private DateTime AV29BlkFechaRegistro ;
      private DateTime AV32filtroIniBlkFechaRegistro ;
      private DateTime AV33filtroFinBlkFechaRegistro ;
      private bool AV11isEmailJaExistia ;
      private bool AV31IsEmailExiste ;
      private bool AV14isExiste ;
      private bool AV17isBloqueado ;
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
