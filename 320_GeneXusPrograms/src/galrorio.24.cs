/*
 * Server-side validation for a Google SSO on/off combo on a web page, kept in one part of a
 * partial class. The four mode helpers test the shared Gx_mode field, and Valid_Parssogoogle uses
 * IsIns among them. Valid_Parssogoogle reads the combo's current value and gives a blank one the
 * default "N". It reports any other value besides "S" or "N" as an error, then shows or hides six
 * related user and domain controls. Finally it sends the value, the combo's item list and each
 * visibility flag to the client. The visibility fields must be set before the AssignProp calls at
 * the end, which read them.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Images.Drawing.Gif;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Workings

      /// <summary>
      /// Each mode test is true only when Gx_mode equals its own code, and the four codes differ,
      /// so at most one of these helpers returns true for a given mode.
      /// </summary>
      protected bool IsIns( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  ;
      }

      protected bool IsDlt( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )  ;
      }

      protected bool IsUpd( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )  ;
      }

      protected bool IsDsp( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )  ;
      }

      public void Valid_Parssogoogle( )
      {
         // The n-prefixed flag paired with A2321ParSsoGoogle is cleared so the attribute counts as
         // holding a value; it is cleared again after every later assignment to keep the pair in
         // step.
         n2321ParSsoGoogle = false ;
         A2321ParSsoGoogle = cmbParSsoGoogle.CurrentValue ;
         n2321ParSsoGoogle = false ;
         cmbParSsoGoogle.CurrentValue = A2321ParSsoGoogle;
         // A blank or whitespace-only choice is stored as "N". After this step the switch is
         // never left empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) )
         {
            A2321ParSsoGoogle = "N" ;
            n2321ParSsoGoogle = false ;
            cmbParSsoGoogle.CurrentValue = A2321ParSsoGoogle;
         }
         else
         {
            if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) ) && ( Gx_BScreen == 0 ) )
            {
               A2321ParSsoGoogle = "N" ;
               n2321ParSsoGoogle = false ;
               cmbParSsoGoogle.CurrentValue = A2321ParSsoGoogle;
            }
         }
         // Any non-blank value other than "S" or "N", for example "X", adds an OutOfRange message
         // tied to PARSSOGOOGLE, sets AnyError and moves focus to the combo, but the value is
         // kept, so the steps below still run.
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) && ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) )
         {
            GX_msglist.addItem("Campo Autenticação SSO Google ativo fuera de rango", "OutOfRange", 1, "PARSSOGOOGLE");
            AnyError = 1 ;
            GX_FocusControl = cmbParSsoGoogle_Internalname ;
         }
         // Only the exact value "S" makes the user combo, the two domain inputs and their three
         // labels visible (1); "N", an out-of-range value such as "X", or anything else sets all
         // six to 0.
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            cmbParSsoGoogleUsuarios.Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               cmbParSsoGoogleUsuarios.Visible = 1 ;
            }
         }
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            lblTxtparssogoogleusuarios_Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               lblTxtparssogoogleusuarios_Visible = 1 ;
            }
         }
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            lblTxtparssogoogledominios_Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               lblTxtparssogoogledominios_Visible = 1 ;
            }
         }
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            edtParSsoGoogleDominios_Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               edtParSsoGoogleDominios_Visible = 1 ;
            }
         }
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            lblTxtparssogoogledominios2_Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               lblTxtparssogoogledominios2_Visible = 1 ;
            }
         }
         if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 )
         {
            edtParSsoGoogleDominiosBloqueados_Visible = 0 ;
         }
         else
         {
            if ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 )
            {
               edtParSsoGoogleDominiosBloqueados_Visible = 1 ;
            }
         }
         // Runs after every visibility flag has been decided and before the value is checked
         // against the combo's item list.
         dynload_actions( ) ;
         // With at least one item in the combo, the value is replaced by whatever getValidValue
         // returns for it; with an empty list the value computed above is sent unchanged.
         if ( cmbParSsoGoogle.ItemCount > 0 )
         {
            A2321ParSsoGoogle = cmbParSsoGoogle.getValidValue(A2321ParSsoGoogle) ;
            n2321ParSsoGoogle = false ;
            cmbParSsoGoogle.CurrentValue = A2321ParSsoGoogle;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
         // The combo gets the right-trimmed value before its items are serialized by
         // ToJavascriptSource, so the client receives the list together with the value it should
         // show.
         cmbParSsoGoogle.CurrentValue = StringUtil.RTrim( A2321ParSsoGoogle);
         AssignProp("", false, cmbParSsoGoogle_Internalname, "Values", cmbParSsoGoogle.ToJavascriptSource(), true);
         // Each flag is 0 or 1 and is sent as text built by LTrimStr with length 5 and no
         // decimals, so 1 goes out as "1".
         AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Visible), 5, 0), true);
         AssignProp("", false, lblTxtparssogoogleusuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogleusuarios_Visible), 5, 0), true);
         AssignProp("", false, lblTxtparssogoogledominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios_Visible), 5, 0), true);
         AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Visible), 5, 0), true);
         AssignProp("", false, lblTxtparssogoogledominios2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios2_Visible), 5, 0), true);
         AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
      }

      /// <summary>
      /// This page answers false to the single-page-app support query, overriding the base class.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      #endregion
   }
}
