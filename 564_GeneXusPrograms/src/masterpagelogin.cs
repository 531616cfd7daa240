using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page of the login page (jallaren, which loads it by name): a plain frame with the
   /// site's style sheets and the content placeholder, without the menu, user data and
   /// notifications of masterpage, which need a logged user.
   /// </summary>
   public class masterpagelogin : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      public masterpagelogin( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public masterpagelogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// Same steps as masterpage: the content page's Start, its events, then the frame with the
      /// content page inside; an ajax call of the content page skips the drawing.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA012( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS012( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE012( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         getDataAreaObject().RenderHtmlHeaders();
      }

      protected void RenderHtmlOpenForm( )
      {
         getDataAreaObject().RenderHtmlOpenForm();
      }

      /// <summary>
      /// The content page's head calls this while it writes its style sheets.
      /// </summary>
      public override void master_styles( )
      {
         AddStyleSheetFile("Resources/icofont/style.css", "?"+GetCacheInvalidationToken( ));
         AddStyleSheetFile("Resources/Spanish/DorraVia.css", "?"+GetCacheInvalidationToken( ));
      }

      protected void PA012( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            nDonePA = 1;
         }
      }

      protected void WS012( )
      {
         START012( ) ;
         EVT012( ) ;
      }

      protected void START012( )
      {
         wbLoad = false;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( getDataAreaObject().ExecuteStartEvent() != 0 )
         {
            setAjaxCallMode();
         }
      }

      /// <summary>
      /// The frame has no events of its own: a posted event goes to the content page.
      /// </summary>
      protected void EVT012( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               sEvt = cgiGet( "_EventName");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  if ( context.wbHandled == 0 )
                  {
                     getDataAreaObject().DispatchEvents();
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE012( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RF012( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm012( ) ;
            }
         }
      }

      protected void RF012( )
      {
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB010( ) ;
         }
      }

      protected void WB010( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "MasterPageLogin", "start", "top", "", "", "div");
            DrawHeader( ) ;
            /* Content placeholder */
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-content-placeholder");
            context.WriteHtmlText( ">") ;
            Contholder1.Render(context);
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// What a frame draws above the content page (masterpageweb's issuer header); this one, none.
      /// </summary>
      protected virtual void DrawHeader( )
      {
      }

      protected void RenderHtmlCloseForm012( )
      {
         getDataAreaObject().RenderHtmlCloseForm();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override String GetPgmname( )
      {
         return "MasterPageLogin" ;
      }

      public override String GetPgmdesc( )
      {
         return "Master Page Login" ;
      }

      public override void initialize_properties( )
      {
         divMaintable_Internalname = "MAINTABLE_MPAGE";
         Form.Internalname = "FORM_MPAGE";
         Contholder1.setDataArea(this.getDataAreaObject());
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         Contholder1 = new GXDataAreaControl();
         Form = new GXWebForm();
         GXKey = "";
         sEvt = "";
      }

      private short GxWebError ;
      private short nDonePA ;
      private string GXKey ;
      private string sEvt ;
      private string divMaintable_Internalname ;
      private bool wbLoad ;
      private GXDataAreaControl Contholder1 ;
      private GXWebForm Form ;
   }

}
