/*
               File: PostMarkWebhookAPI
        Description: PostMarkWebhookAPI
       Program type: Main program
          Main DBMS: SQL Server
*/
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data;
   using GeneXus.Search;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.Webservices;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using System.Net;
   using System.ComponentModel;
   using System.IO;
   using System.Web;
   using GeneXus.Encryption;
   using GeneXus.Procedure;
   using GeneXus.XMLSerializable;
   using GeneXus.Reorg;
   using GeneXus.Metadata;
   using GeneXus.Utils.Helpers;
   using GeneXus.Cryptography;
   using System.ServiceModel;
   using System.ServiceModel.Activation;
   using System.ServiceModel.Web;
   /// <summary>
   /// Handles bounce payloads posted to the REST endpoint defined below. It checks the
   /// Authorization header against the TokenPostMark config value and forwards the payload to
   /// postmarkbounce. The outcome is carried back as an HTTP status in Gx_restcode.
   /// </summary>
   public class postmarkwebhookapi : GXProcedure
   {
      public postmarkwebhookapi( )
      {
         context = new GxContext( );
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         IsApiObject = true;
      }

      /// <summary>
      /// Gx_restmethod is filled only when an HTTP context exists; outside a request it stays null.
      /// </summary>
      public postmarkwebhookapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         IsApiObject = true;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         if ( this.context.HttpContext != null)
         {
            Gx_restmethod = this.context.HttpContext.Request.HttpMethod;
         }
      }

      /// <summary>
      /// Only runs cleanup; the actual work happens in gxep_postmarkbounce.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Sets Gx_restcode to 401 when the header is missing, 400 when it does not match, and 200
      /// when it matches. Each failure adds one type-1 message and sets returnInSub so the caller
      /// stops.
      /// </summary>
      protected void E11012( )
      {
         /* 'AUTHENTICATE' Routine */
         returnInSub = false;
         AV9token = AV13Httprequest.GetHeader("Authorization");
         // A header made only of spaces counts as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV9token))) )
         {
            AV11Message.gxTpr_Type = 1;
            AV11Message.gxTpr_Description = "Token no informado. Verifique que los \"headers\" de la request contengan la información de \"Authorization\"";
            AV12Messages.Add(AV11Message, 0);
            Gx_restcode = 401;
            returnInSub = true;
            return;
         }
         // The configured token is trimmed before the comparison; the header is compared as
         // received.
         if ( StringUtil.StrCmp(AV9token, StringUtil.Trim( GxConfigs.getconfigs("TokenPostMark"))) != 0 )
         {
            AV11Message.gxTpr_Type = 1;
            AV11Message.gxTpr_Description = "Token Invalido";
            AV12Messages.Add(AV11Message, 0);
            Gx_restcode = 400;
            returnInSub = true;
            return;
         }
         Gx_restcode = 200;
      }

      /// <summary>
      /// Example: a first message with Id "422" sets the status to 422. Item(1) refers to the first
      /// element. With no messages, Gx_restcode keeps the 200 set by authentication.
      /// </summary>
      protected void E12012( )
      {
         /* 'CHECK MESSAGES STATUS' Routine */
         returnInSub = false;
         if ( AV12Messages.Count != 0 )
         {
            Gx_restcode = (short)(NumberUtil.Val( ((SdtMessages_Message)AV12Messages.Item(1)).gxTpr_Id, ".")) ;
            returnInSub = true;
         }
      }

      /// <summary>
      /// Order matters here: authentication runs before postmarkbounce, and E12012 runs only after
      /// it, so a failed token never reaches the business call.
      /// </summary>
      public void gxep_postmarkbounce( SdtSDT_PostMark_Bounce aP0_SDT_PostMark_Bounce ,
                                       out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         this.AV7SDT_PostMark_Bounce = aP0_SDT_PostMark_Bounce;
         this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         /* Execute user event: E11012 */
         E11012 ();
         // Authentication failed, so the messages are returned without calling postmarkbounce.
         if ( returnInSub )
         {
            if ((null == AV12Messages) )
            {
               AV12Messages = new GXBaseCollection<SdtMessages_Message>();
            }
            aP1_Messages=this.AV12Messages;
            return;
         }
         // postmarkbounce replaces AV12Messages with its own output collection, which E12012 then
         // inspects.
         new postmarkbounce(context ).execute(  AV7SDT_PostMark_Bounce, out  AV12Messages) ;
         /* Execute user event: E12012 */
         E12012 ();
         aP1_Messages=this.AV12Messages;
      }

      /// <summary>
      /// Read by the REST wrapper after the call to set the response status.
      /// </summary>
      public short getrestcode( )
      {
         return Gx_restcode ;
      }

      /// <summary>
      /// Only closes cursors; unlike the other procedures, it neither commits nor closes
      /// connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
      }

      public override void initialize( )
      {
         AV9token = "";
         AV13Httprequest = new GxHttpRequest( context);
         AV11Message = new SdtMessages_Message(context);
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         GxConfigs = new SdtGxConfigs(context);
         // The helper defines no cursors, so this provider has nothing to open.
         pr_default = new DataStoreProvider(context, new postmarkwebhookapi__default(),
            new Object[][] {
            }
         );
      }

      /// <summary>
      /// Stays 0 until the authentication routine sets it.
      /// </summary>
      protected short Gx_restcode ;
      protected String Gx_restmethod ;
      /// <summary>
      /// Set by each routine so the caller can stop right after it.
      /// </summary>
      protected bool returnInSub ;
      private string AV9token ;
      protected GxHttpRequest AV13Httprequest ;
      IGxDataStore dsLogs ;
      IGxDataStore dsDefault ;
      protected GXBaseCollection<SdtMessages_Message> AV12Messages ;
      protected SdtSDT_PostMark_Bounce AV7SDT_PostMark_Bounce ;
      protected GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private SdtMessages_Message AV11Message ;
      private SdtGxConfigs GxConfigs ;
      private IDataStoreProvider pr_default ;
   }

   public class postmarkwebhookapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           def= new CursorDef[] {
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

  }

  /// <summary>
  /// WCF service that exposes the worker as a JSON POST endpoint.
  /// </summary>
  [ServiceContract(Namespace = "GeneXus.Programs.postmarkwebhookapi_services")]
  [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
  [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
  public class postmarkwebhookapi_services : GxRestService
  {
     /// <summary>
     /// Accepts a POST to /PostmarkWebhookAPI/PostMarkBounce whose wrapped body member is
     /// SDT_PostMark_Bounce, and replies in JSON.
     /// </summary>
     [OperationContract]
     [WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/PostmarkWebhookAPI/PostMarkBounce")]

     public GxGenericCollection<SdtMessages_Message_RESTInterface> gxep_postmarkbounce( SdtSDT_PostMark_Bounce_RESTInterface SDT_PostMark_Bounce )
     {
        GxGenericCollection<SdtMessages_Message_RESTInterface> gxrResult = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
        try
        {
           permissionPrefix = "";
           // The method returns null without running the worker when the base class rejects
           // authentication or headers.
           if ( ! IsAuthenticated() )
           {
              return null;
           }
           if ( ! ProcessHeaders("postmarkwebhookapi") )
           {
              return null;
           }
           // The worker shares this service's context, and its IsMain follows RunAsMain.
           postmarkwebhookapi worker = new postmarkwebhookapi(context);
           worker.IsMain = RunAsMain;
           SdtSDT_PostMark_Bounce sdtSDT_PostMark_Bounce = SDT_PostMark_Bounce.sdt;
           GXBaseCollection<SdtMessages_Message> messages_Bc = new GXBaseCollection<SdtMessages_Message>();
           worker.gxep_postmarkbounce( sdtSDT_PostMark_Bounce, out  messages_Bc) ;
           // The response status comes from the worker's Gx_restcode, for example 401 when the
           // header is missing.
           SetStatusCode((HttpStatusCode)worker.getrestcode());
           worker.cleanup();
           // The worker's messages are wrapped into the REST interface collection returned to the
           // client.
           gxrResult = new GxGenericCollection<SdtMessages_Message_RESTInterface>((IGxCollection)messages_Bc);
           return gxrResult ;
        }
        catch(Exception e)
        {
                // Exceptions are passed to WebException, and the method then returns null.
                WebException(e);
        }
        finally
        {
                // Cleanup runs on every path, including the early null returns.
                Cleanup();
        }
  return null;
  }

  }

}
