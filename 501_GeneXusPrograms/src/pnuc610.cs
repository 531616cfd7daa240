/*
 * Checks a password against a password policy and returns either an empty string (accepted) or a
 * formatted error message. ExecutePrivate gets the policy and an in-use flag from pnuc613 and
 * skips every check when the policy is off. Otherwise it tests the minimum length and each enabled
 * character-class regex. While doing so it builds a comma-separated list of every enabled class,
 * then rewrites that list as "con A, B y C." and puts it into message 952 from pcfe025.
 */
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Security.Principal;
using Microsoft.Win32;
using System.Web.Compilation;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs {
   public class pnuc610 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates and owns its context, so IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pnuc610( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc610( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The caller reads an empty aP2_ErrorDsc as acceptance. initialize must run before
      /// ExecutePrivate so the policy object and the string accumulators exist.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           String aP1_UsrSenha ,
                           out String aP2_ErrorDsc )
      {
         this.AV16UsrCodigo = aP0_UsrCodigo;
         this.AV17UsrSenha = aP1_UsrSenha;
         this.AV12ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP2_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Returns the error text directly; the out value goes into a field that nothing else reads.
      /// </summary>
      public String executeUdp( long aP0_UsrCodigo ,
                                String aP1_UsrSenha )
      {
         execute(aP0_UsrCodigo, aP1_UsrSenha, out aP2_ErrorDsc);
         return AV12ErrorDsc ;
      }

      /// <summary>
      /// Stores the same inputs but hands the run to the base class's SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 String aP1_UsrSenha ,
                                 out String aP2_ErrorDsc )
      {
         this.AV16UsrCodigo = aP0_UsrCodigo;
         this.AV17UsrSenha = aP1_UsrSenha;
         this.AV12ErrorDsc = "" ;
         SubmitImpl();
         aP2_ErrorDsc=this.AV12ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc613 fills the policy parameters for this user and reports in AV14isUsar whether a
         // policy applies at all.
         new pnuc613(context ).execute(  AV16UsrCodigo, out  AV15SDTParametrosPoliticaSenha, out  AV14isUsar) ;
         // With no active policy every password is accepted and the error stays empty.
         if ( ! AV14isUsar )
         {
            AV12ErrorDsc = "";
            cleanup();
            return  ;
         }
         // StringUtil.Len counts the password as given. Example: with a minimum of 8, "abc12"
         // (length 5) sets the failure flag.
         if ( StringUtil.Len( AV17UsrSenha) < AV15SDTParametrosPoliticaSenha.gxTpr_Minimocaracteres )
         {
            AV20isErro = true;
         }
         // Each enabled class adds its label whether or not the password matched, so the message
         // always describes the whole policy. The regex is trimmed first so stored padding does
         // not become part of the pattern.
         if ( AV15SDTParametrosPoliticaSenha.gxTpr_Isminuscula )
         {
            AV22isMinuscula = GxRegex.IsMatch(AV17UsrSenha,StringUtil.Trim( AV15SDTParametrosPoliticaSenha.gxTpr_Minuscularegex));
            AV27ErrorParms = "minúsculas";
            if ( ! AV22isMinuscula )
            {
               AV20isErro = true;
            }
         }
         if ( AV15SDTParametrosPoliticaSenha.gxTpr_Ismaiuscula )
         {
            AV21isMaiuscula = GxRegex.IsMatch(AV17UsrSenha,StringUtil.Trim( AV15SDTParametrosPoliticaSenha.gxTpr_Maiuscularegex));
            // Puts a separator between labels only after the first one, giving, for example,
            // "minúsculas, mayúsculas".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27ErrorParms), "") != 0 )
            {
               AV27ErrorParms += ", ";
            }
            AV27ErrorParms += "mayúsculas";
            if ( ! AV21isMaiuscula )
            {
               AV20isErro = true;
            }
         }
         if ( AV15SDTParametrosPoliticaSenha.gxTpr_Isnumero )
         {
            AV23isNumero = GxRegex.IsMatch(AV17UsrSenha,StringUtil.Trim( AV15SDTParametrosPoliticaSenha.gxTpr_Numeroregex));
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27ErrorParms), "") != 0 )
            {
               AV27ErrorParms += ", ";
            }
            AV27ErrorParms += "números";
            if ( ! AV23isNumero )
            {
               AV20isErro = true;
            }
         }
         if ( AV15SDTParametrosPoliticaSenha.gxTpr_Isespeciais )
         {
            AV24isEspeciais = GxRegex.IsMatch(AV17UsrSenha,StringUtil.Trim( AV15SDTParametrosPoliticaSenha.gxTpr_Especiaisregex));
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27ErrorParms), "") != 0 )
            {
               AV27ErrorParms += ", ";
            }
            AV27ErrorParms += "caracteres especiales";
            if ( ! AV24isEspeciais )
            {
               AV20isErro = true;
            }
         }
         // Every enabled check passed, so the procedure ends with an empty error.
         if ( ! AV20isErro )
         {
            cleanup();
            return  ;
         }
         // Fetches message 952 as a template; the Format call below fills its placeholders.
         new pcfe025(context).execute(  952,  0, out  AV12ErrorDsc) ;
         if ( ! (0==AV27ErrorParms.Length) )
         {
            // Finds the last comma so the final label can be joined with "y". Example: in
            // "minúsculas, mayúsculas, números" the last comma is at 23. The first part is
            // Substring(1, 22), giving "minúsculas, mayúsculas". The second part starts at 25,
            // giving "números". The result is "con minúsculas, mayúsculas y números.".
            AV28IndexUltimaVirgula = (short)(StringUtil.StringSearchRev( AV27ErrorParms, ",", -1));
            if ( AV28IndexUltimaVirgula != 0 )
            {
               AV33fimPrimeiraParte = (short)(AV28IndexUltimaVirgula-1);
               AV29ErrorParmsPrimeiraParte = StringUtil.Substring( AV27ErrorParms, 1, AV33fimPrimeiraParte);
               AV32inicioParteDois = (short)(AV28IndexUltimaVirgula+2);
               AV30ErrorParmsSegundaParte = StringUtil.Substring( AV27ErrorParms, AV32inicioParteDois, StringUtil.Len( AV27ErrorParms));
               AV27ErrorParms = "con " + AV29ErrorParmsPrimeiraParte + " y " + AV30ErrorParmsSegundaParte;
            }
            else
            {
               // A single enabled class has no comma, so "números" becomes "con números.".
               AV27ErrorParms = "con " + AV27ErrorParms;
            }
            AV27ErrorParms += ".";
         }
         // The first argument is the minimum length; Str pads it to width 4 and Trim removes the
         // padding (8 becomes "8"). The second argument is the rule list.
         AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTParametrosPoliticaSenha.gxTpr_Minimocaracteres), 4, 0)), AV27ErrorParms, "", "", "", "", "", "", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            this.context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12ErrorDsc = "";
         AV15SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context);
         AV27ErrorParms = "";
         GXt_char1 = "";
         AV29ErrorParmsPrimeiraParte = "";
         AV30ErrorParmsSegundaParte = "";
      }

      /// <summary>
      /// 1-based positions used to split the rule list around its last comma.
      /// </summary>
      private short AV28IndexUltimaVirgula ;
      private short AV33fimPrimeiraParte ;
      private short AV32inicioParteDois ;
      private long AV16UsrCodigo ;
      private String GXt_char1 ;
      private bool AV14isUsar ;
      private bool AV20isErro ;
      private bool AV22isMinuscula ;
      private bool AV21isMaiuscula ;
      private bool AV23isNumero ;
      private bool AV24isEspeciais ;
      private String AV17UsrSenha ;
      private String AV12ErrorDsc ;
      private String AV27ErrorParms ;
      private String AV29ErrorParmsPrimeiraParte ;
      private String AV30ErrorParmsSegundaParte ;
      private String aP2_ErrorDsc ;
      private SdtSDTParametrosPoliticaSenha AV15SDTParametrosPoliticaSenha ;
   }

}
