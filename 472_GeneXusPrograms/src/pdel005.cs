/*
 * Produces an XMLAuth fragment holding a timestamp and an HMAC value for a given text.
 * executePrivate first calls pdel010 for a path and an error code. If that code is nonzero, it
 * logs through S111 and stops. Otherwise it gets the current time from pnuc140 and formats it with
 * pcfe010 and pnuc039. It appends that timestamp to the input text and asks SdtMigrateDorraVia for
 * an HMAC over that text, keyed by the path. On an "OK" result it builds the XML from the
 * timestamp and the resulting hash. On any other result it logs a description, and XmlAuth stays
 * empty.
 */
using System;
using System.Windows.Forms;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pdel005 : GXWinProcedure {
      /// <summary>
      /// This constructor builds its own context and loads data stores. Setting IsMain means
      /// cleanup will close those connections.
      /// </summary>
      public pdel005( int remoteHandle ,
                      ModelContext jContext ) : base(remoteHandle, jContext)
      {
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pdel005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pdel005( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pdel005( IGxContext context ,
                      int remoteHandle ,
                      ModelContext pModelContext ) : base(remoteHandle, pModelContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_EmpRuc ,
                           String aP1_texto ,
                           out String aP2_XmlAuth )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         this.AV20texto = aP1_texto;
         this.AV23XmlAuth = "" ;
         initialize();
         executePrivate();
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      /// <summary>
      /// Works like execute, but returns the XMLAuth string as the function result.
      /// </summary>
      public String executeUdp( String aP0_EmpRuc ,
                                String aP1_texto )
      {
         this.AV24EmpRuc = aP0_EmpRuc;
         this.AV20texto = aP1_texto;
         this.AV23XmlAuth = "" ;
         initialize();
         executePrivate();
         aP2_XmlAuth=this.AV23XmlAuth;
         return AV23XmlAuth ;
      }

      /// <summary>
      /// Runs the same work on a new instance queued to the thread pool and returns without
      /// waiting. The out value is read from this instance's field.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 String aP1_texto ,
                                 out String aP2_XmlAuth )
      {
         pdel005 objpdel005;
         objpdel005 = new pdel005();
         objpdel005.AV24EmpRuc = aP0_EmpRuc;
         objpdel005.AV20texto = aP1_texto;
         objpdel005.AV23XmlAuth = "" ;
         objpdel005.context.SetSubmitInitialConfig(context);
         objpdel005.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdel005);
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      /// <summary>
      /// Worker-thread entry point: any exception is written to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdel005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // pdel010 supplies both the path later passed to hmacsha1encode and the error code that
         // decides which branch runs.
         new pdel010(context, remoteHandle, jContext ).execute( out  AV9path, out  AV25ErrorCode, out  AV10ErroDsc) ;
         if ( ! ((AV25ErrorCode==0)) )
         {
            /* Execute user subroutine: 'WRITE_LOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return ;
            }
         }
         else
         {
            // The GXt_ temporaries receive each out parameter and are then copied into the named
            // fields.
            GXt_dtime1 = AV27Now;
            new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
            AV27Now = GXt_dtime1;
            GXt_char2 = AV12DataStr;
            new pcfe010(context, remoteHandle, jContext ).execute(  AV27Now,  2, out  GXt_char2) ;
            AV12DataStr = GXt_char2;
            GXt_char2 = AV26FusoHorarioStr;
            new pnuc039(context, remoteHandle, jContext ).execute(  AV27Now, out  GXt_char2) ;
            AV26FusoHorarioStr = GXt_char2;
            // Colons are stripped from the offset before it is appended to the trimmed date. For
            // example, an offset string "-03:00" becomes "-0300".
            AV18DataISO8601 = StringUtil.Trim( AV12DataStr) + StringUtil.StringReplace( AV26FusoHorarioStr, ":", "");
            // The signed text ends with the same timestamp that is written into Fecha.
            AV19texto_data = AV20texto + AV18DataISO8601;
            AV21retorno_Hmac = AV22MigrateDorraVia.hmacsha1encode( AV9path, AV19texto_data);
            // Only the exact string "OK" counts as success. Any other return value is treated as
            // error detail.
            if ( StringUtil.StrCmp(AV21retorno_Hmac, "OK") == 0 )
            {
               AV23XmlAuth = "<XMLAuth>";
               AV23XmlAuth = AV23XmlAuth + "<Fecha>" + AV18DataISO8601 + "</Fecha>";
               // The hash is read from the SDT's gxTpr_Hmacxmlauth property, which was filled by
               // the hmacsha1encode call above.
               AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
               AV23XmlAuth = AV23XmlAuth + "</XMLAuth>";
            }
            else
            {
               // This description is logged with the error code from pdel010, which is zero on
               // this path.
               AV10ErroDsc = "Error durante la generación de XMLAuth. Falla en la criptografía HMAC. Detalles: " + AV21retorno_Hmac;
               /* Execute user subroutine: 'WRITE_LOG' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes a log entry with the company RUC, the current error code and description, and the
      /// program name set in initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'WRITE_LOG' Routine */
         new plog002(context, remoteHandle, jContext ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  AV10ErroDsc,  AV30Pgmname,  1) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, but exitApplication is called in every
      /// case.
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
      /// Clears the working strings and dates, creates a new SdtMigrateDorraVia bound to the
      /// context, and sets the program name used by S111.
      /// </summary>
      public override void initialize( )
      {
         AV9path = "" ;
         AV10ErroDsc = "" ;
         AV27Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12DataStr = "" ;
         AV26FusoHorarioStr = "" ;
         GXt_char2 = "" ;
         AV18DataISO8601 = "" ;
         AV19texto_data = "" ;
         AV21retorno_Hmac = "" ;
         AV22MigrateDorraVia = new SdtMigrateDorraVia(context);
         AV30Pgmname = "" ;
         /* GeneXus formulas */
         AV30Pgmname = "PDEL005" ;
         AV30Pgmname = "PDEL005" ;
         context.Gx_err = 0;
      }

      private short AV25ErrorCode ;
      private String AV24EmpRuc ;
      private String GXt_char2 ;
      private String AV30Pgmname ;
      private DateTime AV27Now ;
      private DateTime GXt_dtime1 ;
      private bool returnInSub ;
      private String AV20texto ;
      private String AV23XmlAuth ;
      private String AV19texto_data ;
      private String AV21retorno_Hmac ;
      private String AV9path ;
      private String AV10ErroDsc ;
      private String AV12DataStr ;
      private String AV26FusoHorarioStr ;
      private String AV18DataISO8601 ;
      private String aP2_XmlAuth ;
      private SdtMigrateDorraVia AV22MigrateDorraVia ;
   }

}
