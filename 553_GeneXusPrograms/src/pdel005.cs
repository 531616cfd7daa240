/*
 * Builds an XMLAuth fragment holding a timestamp and an HMAC computed over the caller's text
 * followed by that timestamp. executePrivate first asks pdel010 for a certificate path. It then
 * gets the current time from pnuc140, formats its date with pcfe010 and its time-zone offset with
 * pnuc039, and signs the joined text through SdtMigrateDorraVia. Failures go to the S111 routine,
 * which logs the RUC, error code, message and program name through plog002, and the output stays
 * empty. initialize must run first, since it creates the signing object and sets the program name
 * used in logs.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Windows;
using com.genexus;
 
namespace GeneXus.Programs
{
  public class pdel005 : GXWinProcedure
  {
    /// <summary>
    /// The first two constructors own a new context (IsMain true), so cleanup closes its
    /// connections. The other two reuse a caller's context and leave its connections open.
    /// </summary>
    public pdel005( int hnd ,
                    ModelContext jContext ) :
      base( hnd,
            jContext )
    {
      IsMain = true;
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank"  );
    }
    public pdel005( )
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank"  );
    }
    public pdel005( IGxContext context ) :
      base( -1,
            null )
    {
      this.context = context;
      IsMain = false;
    }
    public pdel005( IGxContext context ,
                    int hnd ,
                    ModelContext jContext ) :
      base( hnd,
            jContext )
    {
      this.context = context;
      IsMain = false;
    }
    public void release( )
    {
    }
    public override int getOutputType( )
    {
      return GxReportUtils.OUTPUT_RVIEWER_DLL ;
    }
    public override void initialize( )
    {
      sPathCertificado = "";
      sMensajeDelError = "";
      AV27Now = (DateTime)(DateTime.MinValue);
      GXt_dtime1 = (DateTime)(DateTime.MinValue);
      sDatas = "";
      sFusoHorario = "";
      GXt_char2 = "";
      sDataISO8601 = "";
      sTexto = "";
      sRetornoHMAC = "";
      AV22MigrateDorraVia = new SdtMigrateDorraVia(context);
      AV30Pgmname = "" ;
      // Program name passed to plog002 so that log entries name this procedure.
      AV30Pgmname = "PDEL005";
      AV30Pgmname = "PDEL005";
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
    }

    #region Class Members

    short AV25ErrorCode ;
    string AV24EmpRuc ;
    string sPathCertificado ;
    string sMensajeDelError ;
    DateTime AV27Now ;
    DateTime GXt_dtime1 ;
    string sDatas ;
    string sFusoHorario ;
    bool returnInSub ;
    string AV20texto ;
    string GXt_char2 ;
    string sDataISO8601 ;
    string sTexto ;
    string AV23XmlAuth ;
    string sRetornoHMAC ;
    SdtMigrateDorraVia AV22MigrateDorraVia ;
    string AV30Pgmname ;
    string aP2_XmlAuth ;
    #endregion

    void executePrivate( )
    {
      new pdel010(context, remoteHandle, jContext ).execute( out  sPathCertificado, out  AV25ErrorCode, out  sMensajeDelError) ;
      // A nonzero code from the certificate lookup stops the procedure after logging, and the
      // returned XmlAuth stays the empty string set by the entry point.
      if ( ! (0==AV25ErrorCode) )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         cleanup();
         return  ;
      }
      // Each GXt_ temporary is seeded with the field's current value, receives the out result, and
      // is copied back to the field.
      GXt_dtime1 = AV27Now;
      new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
      AV27Now = GXt_dtime1;
      GXt_char2 = sDatas;
      new pcfe010(context, remoteHandle, jContext ).execute(  AV27Now,  2, out  GXt_char2) ;
      sDatas = GXt_char2;
      GXt_char2 = sFusoHorario;
      new pnuc039(context, remoteHandle, jContext ).execute(  AV27Now, out  GXt_char2) ;
      sFusoHorario = GXt_char2;
      // Colons are stripped only from the offset, so an offset of -03:00 is appended as -0300 to
      // the trimmed date text.
      sDataISO8601 = StringUtil.Trim( sDatas) + StringUtil.StringReplace( sFusoHorario, ":", "");
      sTexto = AV20texto + sDataISO8601;
      // hmacsha1encode returns OK on success and leaves the hash in gxTpr_Hmacxmlauth, which is
      // read below. Any other return value is treated as error detail.
      sRetornoHMAC = AV22MigrateDorraVia.hmacsha1encode(sPathCertificado, sTexto);
      if ( StringUtil.StrCmp(sRetornoHMAC, "OK") == 0 )
      {
         AV23XmlAuth = "<XMLAuth>";
         AV23XmlAuth = AV23XmlAuth + "<Fecha>" + sDataISO8601 + "</Fecha>";
         AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
         AV23XmlAuth = AV23XmlAuth + "</XMLAuth>" ;
      }
      else
      {
         // AV25ErrorCode is still 0 here because the earlier check passed, so the log entry
         // carries code 0 with this message.
         sMensajeDelError = "Error durante la generación de XMLAuth. Falla en la criptografía HMAC. Detalles: " + sRetornoHMAC;
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
      }
      cleanup();
   }

   protected void S111( )
   {
      /* 'REGISTRARERROR' Routine */
      new plog002(context, remoteHandle, jContext ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  sMensajeDelError,  AV30Pgmname,  1) ;
   }

   public void execute( string aP0_EmpRuc ,
                        string aP1_texto ,
                        out string aP2_XmlAuth )
   {
      this.AV24EmpRuc = aP0_EmpRuc;
      this.AV20texto = aP1_texto;
      this.AV23XmlAuth = "" ;
      initialize();
      executePrivate();
      aP2_XmlAuth=this.AV23XmlAuth;
   }

   public string executeUdp( string aP0_EmpRuc ,
                             string aP1_texto )
   {
      this.AV24EmpRuc = aP0_EmpRuc;
      this.AV20texto = aP1_texto;
      this.AV23XmlAuth = "" ;
      initialize();
      executePrivate();
      aP2_XmlAuth=this.AV23XmlAuth;
      return AV23XmlAuth ;
   }

   public void executeSubmit( string aP0_EmpRuc ,
                              string aP1_texto ,
                              out string aP2_XmlAuth )
   {
      pdel005 objpdel005;
      objpdel005 = new pdel005();
      objpdel005.AV24EmpRuc = aP0_EmpRuc;
      objpdel005.AV20texto = aP1_texto;
      objpdel005.AV23XmlAuth = "" ;
      objpdel005.context.SetSubmitInitialConfig(context);
      objpdel005.initialize();
      // Runs on a pool thread against a fresh instance whose context copies this one's submit
      // configuration.
      ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpdel005);
      aP2_XmlAuth=this.AV23XmlAuth;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pdel005)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Exceptions from the pool thread are logged to the event log and rethrown.
         GXUtil.SaveToEventLog("Design", e);
         throw e ;
      }
   }
   }

}
