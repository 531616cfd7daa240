/*
 * Builds an XML authentication fragment for a caller's text. It first gets a path and an error
 * status from pdel010. It then stamps the current time from pnuc140 as date text followed by a
 * colon-free offset, appends that stamp to the text, and hands path and text to the HMAC call on
 * SdtMigrateDorraVia. On success the output is
 * "<XMLAuth><Fecha>stamp</Fecha><Hmac>value</Hmac></XMLAuth>". On either failure the output stays
 * empty and an entry is written through plog002. Inputs are stored before initialize runs, and
 * initialize leaves them untouched.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   public class pdel005 : GXProcedure
   {
      private short AV25ErrorCode ;
      private String AV24EmpRuc ;
      private String GXt_char2 ;
      private String AV30Pgmname ;
      private String AV9path ;
      private String AV10ErroDsc ;
      private String AV12DataStr ;
      private String AV26FusoHorarioStr ;
      private String AV18DataISO8601 ;
      private String AV20texto ;
      private String AV23XmlAuth ;
      private String AV19texto_data ;
      private String AV21retorno_Hmac ;
      private DateTime AV27Now ;
      private DateTime GXt_dtime1 ;
      private bool returnInSub ;
      private SdtMigrateDorraVia AV22MigrateDorraVia ;
      private String aP2_XmlAuth ;
      /// <summary>
      /// Standalone construction: the instance owns a new context, so cleanup closes its
      /// connections.
      /// </summary>
      public pdel005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction: the instance shares the caller's context and leaves closing its
      /// connections to the caller.
      /// </summary>
      public pdel005( IGxContext context )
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
         // Must come after the input assignments. It creates SdtMigrateDorraVia and sets the
         // program name used by the log, but it does not touch AV24EmpRuc, AV20texto or
         // AV23XmlAuth.
         initialize();
         executePrivate();
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      /// <summary>
      /// Same flow as execute, but the XML comes back as the function result instead of through an
      /// out parameter.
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
      /// Runs the procedure on a thread-pool worker using a fresh standalone instance that takes
      /// its initial setup from this context. The method returns without waiting for that run.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpdel005));
         aP2_XmlAuth=this.AV23XmlAuth;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is recorded in the event log before being rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdel005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A nonzero error code stops the run before any time is read, and the description from
         // pdel010 is what gets logged.
         new pdel010(context ).execute( out  AV9path, out  AV25ErrorCode, out  AV10ErroDsc) ;
         if ( ! (0==AV25ErrorCode) )
         {
            /* Execute user subroutine: 'LOG' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
            cleanup();
            if (true) return;
         }
         // GXt_dtime1 and GXt_char2 are scratch holders passed as out arguments; their values are
         // then copied into the named variables.
         GXt_dtime1 = AV27Now;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV27Now = GXt_dtime1;
         GXt_char2 = AV12DataStr;
         // AV27Now, together with the literal 2, is turned into the date text that forms the first
         // part of the stamp.
         new pcfe010(context ).execute(  AV27Now,  2, out  GXt_char2) ;
         AV12DataStr = GXt_char2;
         GXt_char2 = AV26FusoHorarioStr;
         new pnuc039(context ).execute(  AV27Now, out  GXt_char2) ;
         AV26FusoHorarioStr = GXt_char2;
         // Example: if pnuc039 yields "-03:00", the offset becomes "-0300" and is appended to the
         // trimmed date text.
         AV18DataISO8601 = StringUtil.Trim( AV12DataStr) + StringUtil.StringReplace( AV26FusoHorarioStr, ":", "");
         // The signed text is the caller's text directly followed by the same stamp that is later
         // placed in the Fecha element.
         AV19texto_data = AV20texto + AV18DataISO8601;
         AV21retorno_Hmac = AV22MigrateDorraVia.hmacsha1encode( AV9path, AV19texto_data);
         // Only the exact string "OK" counts as success. Any other return is treated as a message
         // and appended to the logged description.
         if ( StringUtil.StrCmp(AV21retorno_Hmac, "OK") == 0 )
         {
            AV23XmlAuth = "<XMLAuth>";
            AV23XmlAuth = AV23XmlAuth + "<Fecha>" + AV18DataISO8601 + "</Fecha>";
            // The HMAC value is read from the SdtMigrateDorraVia property, not from the return
            // value, which only carried the status.
            AV23XmlAuth = AV23XmlAuth + "<Hmac>" + AV22MigrateDorraVia.gxTpr_Hmacxmlauth + "</Hmac>";
            AV23XmlAuth += "</XMLAuth>";
         }
         else
         {
            // AV25ErrorCode is still 0 at this point, because the earlier check passed, so this
            // log entry carries code 0 with the HMAC message.
            AV10ErroDsc = "Error durante la generación de XMLAuth. Falla en la criptografía HMAC. Detalles: " + AV21retorno_Hmac;
            /* Execute user subroutine: 'LOG' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes one log entry holding the company code, the current error code, the description and
      /// the name "PDEL005" set in initialize. The two literal 1 arguments are passed unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG' Routine */
         new plog002(context ).execute(  AV24EmpRuc,  1,  AV25ErrorCode,  AV10ErroDsc,  AV30Pgmname,  1) ;
      }

      /// <summary>
      /// Called at the end of every path; connections are closed only when this is a standalone
      /// instance.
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

      public override void initialize( )
      {
         AV9path = "";
         AV10ErroDsc = "";
         AV27Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12DataStr = "";
         AV26FusoHorarioStr = "";
         GXt_char2 = "";
         AV18DataISO8601 = "";
         AV19texto_data = "";
         AV21retorno_Hmac = "";
         AV22MigrateDorraVia = new SdtMigrateDorraVia(context);
         AV30Pgmname = "";
         /* GeneXus formulas. */
         AV30Pgmname = "PDEL005";
         context.Gx_err = 0;
      }

   }

}
