/*
 * Checks that the virtual directories for up to three modules already exist, with the modules
 * chosen by three input flags. It calls pwiz016 once per selected module with a fixed directory
 * name on the shared context. A name counts as present only when pwiz016 returns false with error
 * 838. Any other outcome, including an error caught inside pwiz016, adds the name to a list of
 * missing ones. If nothing is missing the output flag is true, which also happens when no module
 * is selected; otherwise error 836 (one missing) or 837 (two or more) is returned with a message
 * built from the list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Win.Forms;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pwiz017 : GXProcedure
   {
      public pwiz017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pwiz017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the six inputs into fields and clears the three outputs. It then runs initialize
      /// and ExecutePrivate and copies the results back.
      /// </summary>
      public void execute( bool aP0_isValidaModuloDorraVia ,
                           bool aP1_isValidaModuloWeb ,
                           bool aP2_isValidaModuloFirma ,
                           short aP3_WSCode ,
                           string aP4_WSName ,
                           string aP5_VDServerName ,
                           out bool aP6_DiretorioVirtuaisExistem ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc )
      {
         this.AV25isValidaModuloDorraVia = aP0_isValidaModuloDorraVia;
         this.AV26isValidaModuloWeb = aP1_isValidaModuloWeb;
         this.AV27isValidaModuloFirma = aP2_isValidaModuloFirma;
         this.AV22WSCode = aP3_WSCode;
         this.AV23WSName = aP4_WSName;
         this.AV21VDServerName = aP5_VDServerName;
         this.AV24DiretorioVirtuaisExistem = false ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP6_DiretorioVirtuaisExistem=this.AV24DiretorioVirtuaisExistem;
         aP7_ErrorCode=this.AV11ErrorCode;
         aP8_ErrorDsc=this.AV12ErrorDsc;
      }

      public string executeUdp( bool aP0_isValidaModuloDorraVia ,
                                bool aP1_isValidaModuloWeb ,
                                bool aP2_isValidaModuloFirma ,
                                short aP3_WSCode ,
                                string aP4_WSName ,
                                string aP5_VDServerName ,
                                out bool aP6_DiretorioVirtuaisExistem ,
                                out short aP7_ErrorCode )
      {
         // Returns the error description instead of passing it out. The private aP8_ErrorDsc field
         // absorbs execute's last out argument.
         execute(aP0_isValidaModuloDorraVia, aP1_isValidaModuloWeb, aP2_isValidaModuloFirma, aP3_WSCode, aP4_WSName, aP5_VDServerName, out aP6_DiretorioVirtuaisExistem, out aP7_ErrorCode, out aP8_ErrorDsc);
         return AV12ErrorDsc ;
      }

      public void executeSubmit( bool aP0_isValidaModuloDorraVia ,
                                 bool aP1_isValidaModuloWeb ,
                                 bool aP2_isValidaModuloFirma ,
                                 short aP3_WSCode ,
                                 string aP4_WSName ,
                                 string aP5_VDServerName ,
                                 out bool aP6_DiretorioVirtuaisExistem ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
      {
         this.AV25isValidaModuloDorraVia = aP0_isValidaModuloDorraVia;
         this.AV26isValidaModuloWeb = aP1_isValidaModuloWeb;
         this.AV27isValidaModuloFirma = aP2_isValidaModuloFirma;
         this.AV22WSCode = aP3_WSCode;
         this.AV23WSName = aP4_WSName;
         this.AV21VDServerName = aP5_VDServerName;
         this.AV24DiretorioVirtuaisExistem = false ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP6_DiretorioVirtuaisExistem=this.AV24DiretorioVirtuaisExistem;
         aP7_ErrorCode=this.AV11ErrorCode;
         aP8_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Each pwiz016 call overwrites AV11ErrorCode and AV12ErrorDsc. After the three blocks they
      /// hold only the outcome of the last call made, or the starting 0 and empty text if no module
      /// was selected.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas. */
            AV11ErrorCode = 0;
            AV12ErrorDsc = "";
            AV15IsExisteDVDorraVia = false;
            AV14IsExisteDVFirma = false;
            AV16IsExisteDVWeb = false;
            AV24DiretorioVirtuaisExistem = false;
            AV9CountDVCriados = 0;
            AV28CountDVValidar = 0;
            AV29VDNomeFaltante = "";
            if ( AV25isValidaModuloDorraVia )
            {
               AV8VDNome = "DorraVia";
               // Passing context makes pwiz016 run as a nested procedure with IsMain false, so its
               // cleanup leaves this context's connections open.
               new pwiz016(context ).execute(  AV8VDNome,  AV21VDServerName,  AV22WSCode,  AV23WSName, out  AV13isDiretorioVirtualDisponivel, out  AV11ErrorCode, out  AV12ErrorDsc) ;
               // False with 838 means the directory already exists. All other outcomes go to the
               // else branch and count as missing: a usable name, a manager error with code 0, or
               // a caught exception with code 101.
               if ( ( ! AV13isDiretorioVirtualDisponivel ) && ( AV11ErrorCode == 838 ) )
               {
                  AV15IsExisteDVDorraVia = true;
               }
               else
               {
                  // Because this is the first name checked, it starts the list with no separator.
                  AV9CountDVCriados = (short)(AV9CountDVCriados+1);
                  AV29VDNomeFaltante = "DorraVia";
                  AV15IsExisteDVDorraVia = false;
               }
            }
            if ( AV27isValidaModuloFirma )
            {
               AV8VDNome = "DorraViaFirma";
               new pwiz016(context ).execute(  AV8VDNome,  AV21VDServerName,  AV22WSCode,  AV23WSName, out  AV13isDiretorioVirtualDisponivel, out  AV11ErrorCode, out  AV12ErrorDsc) ;
               if ( ( ! AV13isDiretorioVirtualDisponivel ) && ( AV11ErrorCode == 838 ) )
               {
                  AV14IsExisteDVFirma = true;
               }
               else
               {
                  // A separator is needed only when an earlier name is already in the list.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29VDNomeFaltante)) )
                  {
                     AV29VDNomeFaltante = AV29VDNomeFaltante + " y ";
                  }
                  AV29VDNomeFaltante = AV29VDNomeFaltante + "DorraViaFirma";
                  AV9CountDVCriados = (short)(AV9CountDVCriados+1);
                  AV14IsExisteDVFirma = false;
               }
            }
            if ( AV26isValidaModuloWeb )
            {
               AV8VDNome = "DorraViaWeb";
               new pwiz016(context ).execute(  AV8VDNome,  AV21VDServerName,  AV22WSCode,  AV23WSName, out  AV13isDiretorioVirtualDisponivel, out  AV11ErrorCode, out  AV12ErrorDsc) ;
               if ( ( ! AV13isDiretorioVirtualDisponivel ) && ( AV11ErrorCode == 838 ) )
               {
                  AV16IsExisteDVWeb = true;
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29VDNomeFaltante)) )
                  {
                     // This keeps the list in the form "A, B y C". When two names are already
                     // joined by " y ", that joint becomes a comma before a new " y " is appended.
                     // For example, "DorraVia y DorraViaFirma" becomes "DorraVia, DorraViaFirma y
                     // DorraViaWeb".
                     if ( AV9CountDVCriados == 1 )
                     {
                        AV29VDNomeFaltante = AV29VDNomeFaltante + " y ";
                     }
                     else
                     {
                        AV29VDNomeFaltante = StringUtil.StringReplace( AV29VDNomeFaltante, " y", ",");
                        AV29VDNomeFaltante = AV29VDNomeFaltante + " y ";
                     }
                  }
                  AV9CountDVCriados = (short)(AV9CountDVCriados+1);
                  AV29VDNomeFaltante = AV29VDNomeFaltante + "DorraViaWeb";
                  AV16IsExisteDVWeb = false;
               }
            }
            // 838 only signals that the last checked directory exists, so it is cleared rather
            // than returned. Any other code from the last call also puts that name on the missing
            // list, so the branch below replaces it. On success the result is therefore 0 with an
            // empty description.
            if ( AV11ErrorCode == 838 )
            {
               AV11ErrorCode = 0;
               AV12ErrorDsc = "";
            }
            // An empty list means every selected directory exists, or that no module was selected.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29VDNomeFaltante)) )
            {
               AV24DiretorioVirtuaisExistem = true;
            }
            else
            {
               // AV9CountDVCriados counts the missing names: one gives 836, and two or three give
               // 837.
               if ( AV9CountDVCriados == 1 )
               {
                  AV11ErrorCode = 836;
               }
               else
               {
                  AV11ErrorCode = 837;
               }
               GXt_char1 = AV12ErrorDsc;
               new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
               AV12ErrorDsc = GXt_char1;
               // The pcfe025 text for the chosen code gets the joined name list as its first
               // format argument.
               AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, AV29VDNomeFaltante, "", "", "", "", "", "", "", "");
            }
         }
         catch ( Exception e )
         {
            // An exception here, for example from pcfe025, yields code 101 with text shaped as
            // "[PWIZ017] 101 - <text> [ <exception> ]". The output flag stays false, because it is
            // set to true only as the try block's last step.
            AV11ErrorCode = 101;
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
            AV30AuxErrorDsc = e.ToString();
            AV12ErrorDsc = "[" + StringUtil.Trim( AV31Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV12ErrorDsc) + " [ " + StringUtil.Trim( AV30AuxErrorDsc) + " ]";
         }
         this.cleanup();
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

      /// <summary>
      /// Clears the working strings and sets the program name that appears in the error text.
      /// </summary>
      public override void initialize( )
      {
         AV12ErrorDsc = "";
         AV29VDNomeFaltante = "";
         AV8VDNome = "";
         GXt_char1 = "";
         AV30AuxErrorDsc = "";
         AV31Pgmname = "";
         /* GeneXus formulas. */
         AV31Pgmname = "PWIZ017";
      }

      private short AV22WSCode ;
      private short AV11ErrorCode ;
      /// <summary>
      /// Number of selected modules whose directory was found missing. It decides the separator
      /// choice and whether 836 or 837 is returned.
      /// </summary>
      private short AV9CountDVCriados ;
      private short AV28CountDVValidar ;
      private string GXt_char1 ;
      private string AV31Pgmname ;
      private bool AV25isValidaModuloDorraVia ;
      private bool AV26isValidaModuloWeb ;
      private bool AV27isValidaModuloFirma ;
      private bool AV24DiretorioVirtuaisExistem ;
      private bool AV15IsExisteDVDorraVia ;
      private bool AV14IsExisteDVFirma ;
      private bool AV16IsExisteDVWeb ;
      private bool AV13isDiretorioVirtualDisponivel ;
      private string AV23WSName ;
      private string AV21VDServerName ;
      private string AV12ErrorDsc ;
      /// <summary>
      /// Missing names, joined in the form "A", "A y B" or "A, B y C".
      /// </summary>
      private string AV29VDNomeFaltante ;
      private string AV8VDNome ;
      private string AV30AuxErrorDsc ;
      private bool aP6_DiretorioVirtuaisExistem ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
   }

}
