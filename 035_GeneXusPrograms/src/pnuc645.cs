/*
 * Runs a monthly job for the previous calendar month, but only when pnuc547 returns type 2. It
 * takes a reference date from pnuc140 and moves it back one month. From that it derives the
 * month's year and month, its first instant and its last second. It then passes the same range to
 * pnuc671 and then to pnuc672, in that order.
 */
using System;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pnuc645 : GXProcedure
{
   public pnuc645( )
   {
      /* Constructor for standalone use */
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   public pnuc645( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( )
   {
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( )
   {
      SubmitImpl();
   }

   protected override void ExecutePrivate( )
   {
      // GXt_int1 receives pnuc547's out value before it is stored in AV8TipoDorraVia.
      GXt_int1 = AV8TipoDorraVia;
      new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
      AV8TipoDorraVia = GXt_int1;
      // Any value other than 2 skips all the work.
      if ( ( AV8TipoDorraVia == 2 ) )
      {
         // The value passed in is replaced by the out parameter, so only pnuc140's result is used,
         // with its time of day cleared.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV9DataExecucao ) ;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
         AV9DataExecucao = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
         // Example: a reference date of 15 March becomes 15 February, so the period runs from 1
         // February 00:00:00 to the last day of February at 23:59:59.
         AV9DataExecucao = DateTimeUtil.AddMth( AV9DataExecucao, -1);
         AV10Mes = (short)(DateTimeUtil.Month( AV9DataExecucao));
         AV20LicAno = (short)(DateTimeUtil.Year( AV9DataExecucao));
         AV21LicMes = AV10Mes;
         AV15UltimoDia = DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV9DataExecucao)) ;
         // The three additions total 82800 + 3540 + 59 = 86399 seconds, which moves midnight to
         // 23:59:59 on the month's last day.
         AV15UltimoDia = DateTimeUtil.TAdd(AV15UltimoDia, 82800);
         AV15UltimoDia = DateTimeUtil.TAdd(AV15UltimoDia, 3540);
         AV15UltimoDia = DateTimeUtil.TAdd(AV15UltimoDia, 59);
         // The first day is built from the derived year and month at 00:00:00, so the range covers
         // the whole month.
         AV16PrimeiroDia = context.localUtil.YMDHMSToT( (int)(AV20LicAno), (int)(AV10Mes), 1, 0, 0, 0);
         new GeneXus.Programs.pnuc671(context ).execute(  AV16PrimeiroDia,  AV15UltimoDia,  AV20LicAno,  AV21LicMes) ;
         new GeneXus.Programs.pnuc672(context ).execute(  AV16PrimeiroDia,  AV15UltimoDia,  AV20LicAno,  AV21LicMes) ;
         cleanup();
         return;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV9DataExecucao = (DateTime)(DateTime.MinValue);
      GXt_dtime2 = (DateTime)(DateTime.MinValue);
      AV15UltimoDia = (DateTime)(DateTime.MinValue);
      AV16PrimeiroDia = (DateTime)(DateTime.MinValue);
   }

   private short AV8TipoDorraVia ;
   private short GXt_int1 ;
   private short AV10Mes ;
   private short AV20LicAno ;
   private short AV21LicMes ;
   private DateTime GXt_dtime2 ;
   private DateTime AV15UltimoDia ;
   private DateTime AV16PrimeiroDia ;
   private DateTime AV9DataExecucao ;
}
}
