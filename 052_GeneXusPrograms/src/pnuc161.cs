/*
 * Tests nothing itself: it turns the error state of an SdtMigrateSMTP object that has already
 * failed into a numeric error code and a description for its caller. The caller passes the object
 * to execute, executeUdp or executeSubmit. ExecutePrivate compares the object's error code against
 * the SdtMigrateSMTPErrorCodes values to pick a number. It then takes the object's last exception
 * text as the description. Both results leave through the out parameters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc161 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and sets IsMain, so cleanup also closes the database
      /// connections.
      /// </summary>
      public pnuc161( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program, it shares that caller's context; IsMain stays false, so the
      /// caller's connections stay open.
      /// </summary>
      public pnuc161( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs are reset before ExecutePrivate runs and copied out after it returns, so a
      /// caller always gets 0 and "" unless a mapping sets them.
      /// </summary>
      public void execute( SdtMigrateSMTP aP0_MigrateSMTP ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV8MigrateSMTP = aP0_MigrateSMTP;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorCode=this.AV9ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the description comes back as the return value; the out field
      /// aP2_ErrorDsc only receives it.
      /// </summary>
      public string executeUdp( SdtMigrateSMTP aP0_MigrateSMTP ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_MigrateSMTP, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV10ErrorDsc ;
      }

      public void executeSubmit( SdtMigrateSMTP aP0_MigrateSMTP ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         this.AV8MigrateSMTP = aP0_MigrateSMTP;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP1_ErrorCode=this.AV9ErrorCode;
         aP2_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // A fresh SdtMigrateSMTPErrorCodes is built for each comparison just to read its
         // constant, and the first match wins; any code matching none of the five falls through to
         // 805.
         if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Dnshost )
         {
            AV9ErrorCode = 806;
         }
         else
         {
            if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Invalidhost )
            {
               AV9ErrorCode = 807;
            }
            else
            {
               if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Connectiontimeout )
               {
                  AV9ErrorCode = 808;
               }
               else
               {
                  if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Communicationfailed )
                  {
                     AV9ErrorCode = 809;
                  }
                  else
                  {
                     if ( AV8MigrateSMTP.gxTpr_Errorcode == new SdtMigrateSMTPErrorCodes(context).gxTpr_Unespectedresponse )
                     {
                        AV9ErrorCode = 810;
                     }
                     else
                     {
                        AV9ErrorCode = 805;
                     }
                  }
               }
            }
         }
         // Whitespace-only exception text counts as empty after RTrim; only then is the
         // description replaced by the string pcfe025 returns for the chosen code, called with 0L
         // as its second argument.
         AV10ErrorDsc = AV8MigrateSMTP.getlastexception();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
         {
            GXt_char1 = AV10ErrorDsc;
            new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
            AV10ErrorDsc = GXt_char1;
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed, but connections only when this instance owns the context.
      /// </summary>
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
         AV10ErrorDsc = "" ;
         GXt_char1 = "" ;
      }

      private short AV9ErrorCode ;
      private string GXt_char1 ;
      private string AV10ErrorDsc ;
      private SdtMigrateSMTP AV8MigrateSMTP ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
